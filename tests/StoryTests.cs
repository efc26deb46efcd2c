using System.Linq;
using UnityEngine;
using Xunit;

public class StoryTests
{
	[Fact]
	public void Hotel_dialogue_drops_the_next_button_which_loads_the_cycle_ride()
	{
		Game.Load("scene2_hotel");
		Engine.Wait(15f);
		Assert.True(Game.Find("man2").activeSelf);
		Assert.True(Game.Logged("sound: call4"));
		Assert.Equal(-0.68f, Game.Y("next"), 3);
		Assert.Equal("scene3_cycle", Game.Next());
	}

	[Fact]
	public void Holding_the_pedal_to_the_end_drops_the_next_button_which_loads_the_measuring()
	{
		Game.Load("scene3_cycle");
		Engine.Wait(0.5f);
		Engine.Press(Game.Find("Button"));
		// The pedal is held for 11 seconds, long enough for the ride to reach its end at x 40.5; a
		// shorter hold stops it early, as MistakeTests shows.
		Engine.Wait(11f);
		Engine.Release(Game.Find("Button"));
		Engine.Wait(2.5f);
		Assert.Equal(40.5f, Game.Find("Character").transform.position.x, 3);
		Assert.False(Game.Find("cycle").activeSelf);
		Assert.Equal(-2.4f, Game.Y("next"), 3);
		Assert.Equal("scene4_measurement", Game.Next());
	}

	[Fact]
	public void Measuring_in_turn_ends_with_the_readouts_at_34_42_and_45()
	{
		Game.Load("scene4_measurement");
		foreach (string button in new[] { "inches_button", "frill_button", "shoulder_button", "shirt_button" })
		{
			Game.Tap(button);
			// Each measuring button gets seven seconds to finish before the next one is tapped; a
			// button tapped before its turn does nothing (see MistakeTests).
			Engine.Wait(7f);
		}
		Engine.Wait(2f);
		Assert.Equal(new[] { "34", "42", "45" }, new[] { "digits", "digits1", "digits2" }.Select(d => Game.Find(d).GetComponent<tk2dTextMesh>().text));
		Assert.True(Game.Find("digits2").GetComponent<MeshRenderer>().enabled);
		Assert.Equal("scene5_washing", Game.Next());
	}

	[Fact]
	public void Washing_door_clothes_on_off_and_dryer_then_next_loads_the_pressing()
	{
		Game.Load("scene5_washing");
		Game.Tap("mdoor");
		Engine.Wait(4f);
		Game.Drag("cloths", "machine");
		Engine.Wait(2f);
		Assert.False(Game.Find("cloths").GetComponent<SpriteRenderer>().enabled);
		Assert.Null(Game.Find("cloths").GetComponent<Drag>());
		Game.Tap("mon");
		Engine.Wait(6f);
		Game.Tap("moff");
		Engine.Wait(3f);
		Assert.False(Game.Find("clothd1").GetComponent<SpriteRenderer>().enabled);
		Game.Tap("don");
		Engine.Wait(8f);
		Assert.True(Game.Logged("sound: drysound"));
		Assert.Equal(-1.74f, Game.Y("next"), 3);
		Assert.Equal("scene6_pressing", Game.Next());
	}

	[Fact]
	public void Pressing_sprays_a_dot_brings_the_iron_irons_and_next_follows_the_chosen_frame()
	{
		Game.Load("scene6_pressing");
		Engine.Wait(1f);
		Game.Tap("water_on");
		Game.Sweep("water_machine", "dotss", 30);
		Engine.Wait(3f);
		Assert.Equal(-2.84f, Game.Find("iron").transform.position.x, 3);
		Assert.Contains(GameObject.FindGameObjectsWithTag("dotss"), dot => dot.GetComponent<SpriteRenderer>().color.a >= 1.5f);
		Game.Tap("iron_on");
		Game.Sweep("iron", "dotss", 40);
		Engine.Wait(3f);
		Assert.Equal(-2.4f, Game.Y("next"), 3);
		// The frame index chosen on the selection screen picks the sketching scene: 1 gives
		// scene7_sketching1 and 2 gives scene7_sketching.
		GameManager.Instance.index = 1;
		Assert.Equal("scene7_sketching1", Game.Next());

		Game.Load("scene6_pressing");
		GameManager.Instance.index = 2;
		Assert.Equal("scene7_sketching", Game.Next());
		Game.Load("scene6_pressing");
		// With index 0 no scene is loaded, so the last scene logged is still the scene6_pressing
		// that Game.Load logged after clearing the log.
		GameManager.Instance.index = 0;
		Assert.Equal("scene6_pressing", Game.Next());
	}

	/// <summary>
	/// The dot tag that each round sketches and cuts, indexed by round 0 to 2.
	/// </summary>
	static readonly string[] Dots = { "dotss2", "dotss3", "dotss4" };

	/// <summary>Sketches a garment (round 0 to 2) and switches the cutter on over it.</summary>
	internal static void SketchAndStartCutting(int round, int sketch)
	{
		// Round 0 uses the bare object names, and rounds 1 and 2 add their number, as in
		// sketch_button2.
		string suffix = round == 0 ? "" : round.ToString();
		Game.Tap("sketch_button" + suffix);
		Game.Sweep("sketching_hand", Dots[round], sketch);
		Engine.Wait(1f);
		Game.Tap("cutting_button" + suffix);
		Engine.Wait(6f);
		Game.Tap("cuttingmachine_on" + suffix);
	}

	/// <summary>
	/// Sketches, cuts and stitches a garment for each three contact counts, one contact a frame;
	/// after the third garment, next comes down.
	/// </summary>
	internal static void Sketch(int[] contacts)
	{
		string[] crosses = { "cross", "cross2", "cross3" };
		// Each round takes three counts in order (sketch, cut and stitch); an array of three plays
		// round 0 only, and any leftover count below three is ignored.
		for (int round = 0; round < contacts.Length / 3; round++)
		{
			string suffix = round == 0 ? "" : round.ToString();
			SketchAndStartCutting(round, contacts[round * 3]);
			Game.Sweep("cutting_machine", Dots[round], contacts[round * 3 + 1]);
			Engine.Wait(1.5f);
			Game.Tap("stiching_button" + suffix);
			Engine.Wait(4f);
			Game.Tap("stichmachine_on" + suffix);
			Game.Sweep("stiching_machine", crosses[round], contacts[round * 3 + 2]);
			Engine.Wait(1.5f);
		}
		// Only nine counts finish all three garments, so shorter arrays return before the checks
		// on apparel1 and next.
		if (contacts.Length < 9) return;
		Engine.Wait(2f);
		Assert.True(Game.Find("apparel1").activeSelf);
		Assert.Equal(-0.31f, Game.Y("next"), 3);
	}

	[Fact]
	public void Sketching_finishes_three_garments_then_next_loads_the_kitchen()
	{
		Game.Load("scene7_sketching");
		Sketch(new[] { 115, 115, 118, 108, 108, 91, 118, 118, 110 });
		Assert.Equal("scene8_kitchen", Game.Next());
	}

	[Fact]
	public void Sketching_with_the_cutting_machine_finishes_three_garments_then_next_loads_the_dress_up()
	{
		Game.Load("scene7_sketching1");
		// This scene needs its own counts for each round; the 96 cut contacts that finish round 1
		// here are the total MistakeTests reaches with repeated passes.
		Sketch(new[] { 182, 140, 115, 93, 96, 82, 175, 185, 153 });
		Assert.Equal("scen8", Game.Next());
	}

	[Fact]
	public void Kitchen_sauce_five_toppings_oven_and_pizza_then_next_loads_the_serving()
	{
		Game.Load("scene8_kitchen");
		Game.Tap("botel");
		Engine.Wait(10f);
		Assert.Equal(1f, Game.Find("kechup").transform.localScale.x, 3);
		// The toppings go in this order: each is tapped, given six seconds, then dragged onto
		// colliderd.
		foreach (string bowl in new[] { "bowl", "bowl1", "bowl2", "bowl4", "bowl5" })
		{
			Game.Tap(bowl);
			Engine.Wait(6f);
			Game.Drag(bowl, "colliderd");
			Engine.Wait(2f);
		}
		Assert.True(new[] { "chee", "tom", "oli", "oni", "cap" }.All(topping => Game.Find(topping).activeSelf));
		Game.Tap("oven");
		Engine.Wait(2f);
		Game.Drag("pizza_try", "colliderd1");
		Engine.Wait(7f);
		Assert.False(Game.Find("pizza").activeSelf);
		Game.Tap("open_oven");
		Engine.Wait(2f);
		Game.Drag("piza", "colliderd2");
		Engine.Wait(4f);
		Assert.False(Game.Find("piza").GetComponent<SpriteRenderer>().enabled);
		Assert.Equal(-2.4f, Game.Y("next"), 3);
		Assert.Equal("scene9_serving", Game.Next());
	}

	[Fact]
	public void Dress_up_items_land_a_swatch_tints_a_category_brings_its_panel_and_home_leads_to_the_menu()
	{
		Game.Load("scen8");
		string[] items = { "texture1 (3)", "hair2", "ear5", "neck12" };
		foreach (string item in items) Game.Tap(item);
		Engine.Wait(0.3f);
		// Each body part must show the sprite whose name matches the item tapped, in the same
		// order.
		Assert.Equal(items, new[] { "sprite", "sprite_hair", "sprite_earing", "sprite_necklace" }.Select(part => Game.Find(part).GetComponent<SpriteRenderer>().sprite.name));
		Game.Tap("green_3");
		Assert.Equal(Game.Find("green_3").GetComponent<SpriteRenderer>().color, Game.Find("frok1").GetComponent<SpriteRenderer>().color);
		Game.Tap("hair_button");
		Assert.Equal(-1.38f, Game.Find("GameObject_earing").transform.position.x, 3);
		Game.Tap("home");
		Engine.Wait(2.1f);
		Assert.Equal("mainscene", Game.LastScene());
	}

	[Fact]
	public void Serving_hands_the_pizza_over_starts_the_parade_and_next_leads_to_the_menu()
	{
		Game.Load("scene9_serving");
		Engine.Wait(16f);
		Assert.False(Game.Find("armarm").GetComponent<SpriteRenderer>().enabled);
		Assert.True(Game.Logged("sound: band"));
		Assert.True(Game.Find("characters").transform.position.x < 0f);
		Assert.Equal(-2.4f, Game.Y("next"), 3);
		Assert.Equal("mainscene", Game.Next());
	}
}
