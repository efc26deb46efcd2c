// The engine scenes are not written: for each scene that the scripts load, a builder makes only
// what the engine stand-in cannot make blank (the objects that carry scripts, the Inspector's
// references and values, the buttons, the starting state the scripts rely on, the tagged dots).
using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each builder runs inside Engine.LoadScene after the previous scene's unkept objects are
/// destroyed; the names given here are the ones that commands and Engine.Named look up.
/// </summary>
public static class Scenes
{
	public static void Register()
	{
		// Keys match the names LoadingScene passes to Application.LoadLevel.
		Engine.Scenes["mainscene"] = Title;
		Engine.Scenes["LoadingScene"] = () => Script<LoadingScene>("LoadingScene");
		Engine.Scenes["scene1_selection"] = Selection;
		Engine.Scenes["scene2_hotel"] = Hotel;
		Engine.Scenes["scene3_cycle"] = Cycle;
		Engine.Scenes["scene4_measurement"] = Measurement;
		Engine.Scenes["scene5_washing"] = Washing;
		Engine.Scenes["scene6_pressing"] = Pressing;
		// The first sketching scene gives the cutter the hand's collider type; the second gives
		// the hand collider_scene7_1 and the cutter collider_cuttingmachineonly.
		Engine.Scenes["scene7_sketching"] = () => Sketching<scene7_sketching, collider_scene7, collider_scene7>(new[] { 115, 108, 118, 118, 91, 110 });
		Engine.Scenes["scene7_sketching1"] = () => Sketching<scene7_sketching1, collider_scene7_1, collider_cuttingmachineonly>(new[] { 140, 96, 185, 115, 82, 153 });
		Engine.Scenes["scene8_kitchen"] = Kitchen;
		Engine.Scenes["scen8"] = DressUp;
		Engine.Scenes["scene9_serving"] = () => Button("next", Script<scene9_serving>("scene9_serving").gameObject, "next1");
	}

	/// <summary>
	/// Returns the component so the builder can fill its fields; its Start comes with the next
	/// Engine.Frame, after they are set.
	/// </summary>
	static T Script<T>(string name) where T : MonoBehaviour
	{
		return new GameObject(name).AddComponent<T>();
	}

	/// <summary>
	/// Deactivated at once: its scripts get no Start or Update, and it takes no mouse messages
	/// until something activates it.
	/// </summary>
	static GameObject Inactive(string name)
	{
		GameObject go = new GameObject(name);
		go.SetActive(false);
		return go;
	}

	/// <summary>An object that can be tapped, dragged or touched.</summary>
	static GameObject Solid(string name, bool colliderOn = true)
	{
		GameObject go = new GameObject(name);
		// With colliderOn false, Clickable and Touch ignore the object until a script enables the
		// collider.
		go.AddComponent<BoxCollider>().enabled = colliderOn;
		return go;
	}

	/// <summary>A tk2dButton that sends message to target when clicked.</summary>
	static GameObject Button(string name, GameObject target, string message, bool on = true, bool colliderOn = true)
	{
		// Clicks arrive only through the collider, so with colliderOn false Engine.Tap sends no
		// mouse messages even when on is true.
		GameObject go = Solid(name, colliderOn);
		tk2dButton button = go.AddComponent<tk2dButton>();
		button.targetObject = target;
		button.messageName = message;
		button.enabled = on;
		return go;
	}

	/// <summary>A UI Button whose onClick runs call, as the Inspector would wire it.</summary>
	static GameObject UIButton(string name, Action call)
	{
		GameObject go = Solid(name);
		// Engine.Tap runs the listeners, and only while the object is active; press and release do
		// not.
		go.AddComponent<UnityEngine.UI.Button>().onClick.AddListener(call);
		return go;
	}

	static void Dots(string tag, int count, float alpha = 1f)
	{
		for (int i = 0; i < count; i++)
		{
			// Names run from tag (0) to tag (count-1), e.g. dotss (4); Engine.Sweep finds the dots
			// by this tag, and each dot's enabled collider lets Touch reach it.
			GameObject dot = Solid(tag + " (" + i + ")");
			dot.tag = tag;
			dot.AddComponent<SpriteRenderer>().color = new Color(1f, 1f, 1f, alpha);
		}
	}

	static void Title()
	{
		GameObject main = Script<mainscene>("mainscene").gameObject;
		ExitPopUp exit = Script<ExitPopUp>("ExitPopUp");
		exit.ExitPopBg = new GameObject("ExitPopBg");
		exit.ExitPopBg.AddComponent<Image>();
		exit.playOfMainPage = Button("play", main, "play1");
		exit.rateOfMainPage = Button("rateus", main, "rateus1");
		exit.moreFunOfMainPage = Button("moregames", main, "moregames1");
		exit.buttonAudioSource = new GameObject("buttonAudioSource").AddComponent<AudioSource>();
		exit.buttonClickSound = new AudioClip { name = "buttonClickSound" };
		exit.arrayOfColors = new[] { new Color(1f, 0f, 0f, 1f), new Color(0f, 1f, 0f, 1f), new Color(0f, 0f, 1f, 1f), new Color(1f, 1f, 0f, 1f),
			new Color(1f, 0f, 1f, 1f), new Color(0f, 1f, 1f, 1f), new Color(1f, 0.5f, 0f, 1f) };
		// Placeholders for the two store addresses.
		exit.RateUs_Android = "market://details";
		exit.MoreFun_Android = "market://developer";
		// Each UI button calls the ExitPopUp method directly, as a parameterless Action.
		UIButton("yes", exit.YesButton);
		UIButton("no", exit.NoButton);
		UIButton("rate", exit.rateButton);
		UIButton("morefun", exit.moreFunButton);
	}

	static void Selection()
	{
		GameObject selection = Script<scene1_selection>("scene1_selection").gameObject;
		Button("frame1", selection, "frame1_fun");
		Button("frame", selection, "frame_fun");
		Script<BackButton>("BackButton").goToScene = "mainscene";
	}

	static void Hotel()
	{
		scene2_hotel hotel = Script<scene2_hotel>("scene2_hotel");
		hotel.man1 = new GameObject("man1");
		hotel.man2 = Inactive("man2");
		Button("next", hotel.gameObject, "next1");
	}

	/// <summary>The pedal's event trigger: pressing calls down, letting go calls up.</summary>
	class Pedal : MonoBehaviour
	{
		public scene3_cycle cycle;

		/// <summary>
		/// Mouse messages reach the pedal only while its object is active with an enabled collider,
		/// so press and release do nothing until btn is activated.
		/// </summary>
		void OnMouseDown() { cycle.down(); }

		void OnMouseUp() { cycle.up(); }
	}

	static void Cycle()
	{
		scene3_cycle cycle = Script<scene3_cycle>("scene3_cycle");
		cycle.btn = Solid("Button");
		cycle.btn.AddComponent<Pedal>().cycle = cycle;
		cycle.btn.SetActive(false);
		cycle.cycle = new GameObject("cycle");
		cycle.eye = new GameObject("eye");
		Button("next", cycle.gameObject, "next1");
	}

	static void Measurement()
	{
		scene4_measurement measurement = Script<scene4_measurement>("scene4_measurement");
		measurement.mac = new GameObject("mac");
		measurement.arm = Inactive("arm");
		GameObject target = measurement.gameObject;
		Button("inches_button", target, "inches11");
		Button("frill_button", target, "frill11", false);
		Button("shoulder_button", target, "shoulder11", false);
		Button("shirt_button", target, "shirt11", false);
		// The three readouts start at 0, and only the renderer of digits starts enabled.
		foreach (string name in new[] { "digits", "digits1", "digits2" })
		{
			GameObject digits = new GameObject(name);
			digits.AddComponent<tk2dTextMesh>().text = "0";
			digits.AddComponent<MeshRenderer>().enabled = name == "digits";
		}
		Button("next", target, "next1");
	}

	static void Washing()
	{
		GameObject washing = Script<scene5_washing>("scene5_washing").gameObject;
		Button("mdoor", washing, "mdoor11");
		Button("mon", washing, "mon11", false);
		Button("moff", washing, "moff11", false);
		Button("don", washing, "don11", false);
		// The machine and the clothes start with their colliders off, so the clothes can be
		// dragged, and the two can touch, only after both colliders are enabled.
		Solid("machine", false).AddComponent<collider_scene5>();
		// Once the clothes are clickable, Engine.Drag moves the pointer to the target and runs a
		// frame, so Drag.Follow sets the clothes' x and y to the target's. A gap of 0.5 or less on
		// both axes then counts as a touch.
		Solid("cloths", false).AddComponent<Drag>();
		Button("next", washing, "next1");
	}

	static void Pressing()
	{
		GameObject pressing = Script<scene6_pressing>("scene6_pressing").gameObject;
		Button("water_on", pressing, "water_on11", false);
		Button("iron_on", pressing, "iron_on11");
		Solid("water_machine", false).AddComponent<collider_scene6>();
		Solid("iron", false).AddComponent<collider_scene6>();
		Dots("dotss", 5, 0f);
		Button("next", pressing, "next1");
	}

	/// <summary>
	/// Both sketching scenes: the hand, the cutter and the stitcher over their dots, three garments
	/// with a button row each. dots holds the counts of dotss2, dotss3, dotss4, cross, cross2, cross3.
	/// </summary>
	static void Sketching<TScene, THands, TCutter>(int[] dots) where TScene : MonoBehaviour where THands : MonoBehaviour where TCutter : MonoBehaviour
	{
		GameObject scene = Script<TScene>(typeof(TScene).Name).gameObject;
		// One set of garments is shared by all three colliders, and only cap1 starts active.
		GameObject apparel = Inactive("apparel1"), cap = new GameObject("cap1"), frok = Inactive("frok1");
		// The hand and the stitcher get the same collider type, and the cutter gets its own.
		Garments(Solid("sketching_hand", false).AddComponent<THands>(), apparel, cap, frok);
		Garments(Solid("cutting_machine", false).AddComponent<TCutter>(), apparel, cap, frok);
		Garments(Solid("stiching_machine", false).AddComponent<THands>(), apparel, cap, frok);
		string[][] messages = {
			new[] { "cap_sketch", "cap_cutting", "cutting_on", "cap_stiching", "stich_on" },
			new[] { "frok_sketch", "frok_cutting", "cutting_on1", "frok_stiching", "stich_on1" },
			new[] { "apparel_sketch", "apparel_cutting", "cutting_on2", "apparel_stiching", "stich_on2" } };
		for (int row = 0; row < 3; row++)
		{
			// Row 0 has no suffix and rows 1 and 2 use their number, e.g. sketch_button1 sends
			// frok_sketch.
			string suffix = row == 0 ? "" : row.ToString();
			// Only the first sketch button starts enabled, and each row's two machine switches
			// also start with their colliders off.
			Button("sketch_button" + suffix, scene, messages[row][0], row == 0);
			Button("cutting_button" + suffix, scene, messages[row][1], false);
			Button("cuttingmachine_on" + suffix, scene, messages[row][2], false, false);
			Button("stiching_button" + suffix, scene, messages[row][3], false);
			Button("stichmachine_on" + suffix, scene, messages[row][4], false, false);
		}
		Button("next", scene, "next1");
		string[] tags = { "dotss2", "dotss3", "dotss4", "cross", "cross2", "cross3" };
		// With the first scene's counts this makes dotss2 (0) to dotss2 (114), and so on for each
		// tag.
		for (int i = 0; i < tags.Length; i++) Dots(tags[i], dots[i]);
	}

	/// <summary>Sets the three garment references that the Inspector gives each sketching collider.</summary>
	static void Garments(MonoBehaviour collider, GameObject apparel, GameObject cap, GameObject frok)
	{
		// Set by reflection: each collider type passed in must declare public instance fields
		// apparel1, cap1 and frok1, or GetField returns null and SetValue throws.
		foreach (string field in new[] { "apparel1", "cap1", "frok1" })
			collider.GetType().GetField(field).SetValue(collider, field == "apparel1" ? apparel : field == "cap1" ? cap : frok);
	}

	static void Kitchen()
	{
		scene8_kitchen kitchen = Script<scene8_kitchen>("scene8_kitchen");
		// The ingredients and their h objects start inactive, and their b objects start active.
		kitchen.tom = Inactive("tom");
		kitchen.cap = Inactive("cap");
		kitchen.oli = Inactive("oli");
		kitchen.oni = Inactive("oni");
		kitchen.chee = Inactive("chee");
		kitchen.btom = new GameObject("btom");
		kitchen.bcap = new GameObject("bcap");
		kitchen.boli = new GameObject("boli");
		kitchen.boni = new GameObject("boni");
		kitchen.bchee = new GameObject("bchee");
		kitchen.htom = Inactive("htom");
		kitchen.hcap = Inactive("hcap");
		kitchen.holi = Inactive("holi");
		kitchen.honi = Inactive("honi");
		kitchen.hchee = Inactive("hchee");
		GameObject target = kitchen.gameObject;
		GameObject board = Solid("colliderd", false);
		board.AddComponent<collider_scene8>();
		// colliderd is the only object in this scene given a position.
		board.transform.position = new Vector3(2.96f, -1.82f, 0f);
		GameObject pizza = new GameObject("pizza");
		Solid("colliderd1", false).AddComponent<collider_scene8>().piz = pizza;
		Solid("colliderd2", false).AddComponent<collider_scene8>();
		Button("botel", target, "botel11");
		// Each bowl sends its own name plus _fun, e.g. bowl4 sends bowl4_fun, and starts disabled
		// with its collider off.
		foreach (string bowl in new[] { "bowl", "bowl1", "bowl2", "bowl4", "bowl5" }) Button(bowl, target, bowl + "_fun", false, false);
		Button("oven", target, "oven11", false, false);
		Button("open_oven", target, "open_oven11", false, false);
		Solid("pizza_try", false).AddComponent<Drag1>();
		Solid("piza", false).AddComponent<Drag1>();
		new GameObject("kechup").transform.localScale = new Vector3(0f, 0f, 0f);
		Button("next", target, "next1");
	}

	/// <summary>
	/// Colour prefixes, each with six swatches, from red_1 to red_6 and so on.
	/// </summary>
	static readonly string[] Swatches = { "red_", "green_", "blue_", "purple_", "pink_" };

	static void DressUp()
	{
		scen8 dressUp = Script<scen8>("scen8");
		UIButton("dress_buuton", dressUp.button_color);
		UIButton("necklace_button", dressUp.button_press_2);
		UIButton("hair_button", dressUp.button_press_hair);
		UIButton("earing_button", dressUp.button_press_earing);
		UIButton("home", dressUp.button_press_home);
		for (int num = 1; num <= 48; num++)
		{
			// A copy per pass: otherwise the lambdas would share the loop variable and all pass
			// 49.
			int item = num;
			// Items come in four groups of twelve: num 14 gives k 1 and group 1, so the button
			// hair2 calls select_texture(14).
			int k = (num - 1) % 12;
			string[] names = { "texture1 (" + k + ")", "hair" + (k + 1), "ear" + (k + 1), "neck" + (k + 1) };
			UIButton(names[(num - 1) / 12], () => dressUp.select_texture(item));
		}
		for (int i = 1; i <= 5; i++) Solid("circle-" + i).AddComponent<on_mouseDown>();
		for (int s = 0; s < Swatches.Length; s++)
			for (int k = 1; k <= 6; k++)
			{
				GameObject swatch = Solid(Swatches[s] + k);
				swatch.AddComponent<on_mouseDown>();
				// Each swatch gets its own colour from s and k: red_1 is RGBA(0, 0.17, 1, 1) and
				// pink_6 is RGBA(1, 1, 0, 1).
				swatch.AddComponent<SpriteRenderer>().color = new Color(s / 4f, k / 6f, 1f - s / 4f, 1f);
			}
		new GameObject("frok1").AddComponent<SpriteRenderer>();
	}
}
