using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests
{
	[Fact]
	public void Play_goes_through_loading_to_selection_keeping_the_music_and_the_store_buttons_open_two_addresses()
	{
		Game.Load("mainscene");
		Game.Tap("play");
		GameObject music = Game.Find("bgsound");
		// The music object is taken before the scenes change, so Assert.Same below shows that the
		// same object is still found after two loads.
		Engine.Wait(2.1f);
		Assert.Equal(new[] { "scene: mainscene", "scene: LoadingScene", "scene: scene1_selection" }, Engine.Logged.Where(l => l.StartsWith("scene: ")));
		Assert.Same(music, Game.Find("bgsound"));

		Game.Load("mainscene");
		Game.Tap("rateus");
		Game.Tap("moregames");
		Engine.Wait(0.6f);
		// Both taps open store pages, and counting distinct lines requires the two buttons to open
		// two different addresses.
		string[] opened = Engine.Logged.Where(l => l.StartsWith("open: https://play.google.com/store/apps/")).ToArray();
		Assert.Equal(2, opened.Distinct().Count());
	}

	[Fact]
	public void Escape_opens_the_exit_popup_no_closes_it_and_yes_quits()
	{
		Game.Load("mainscene");
		ExitPopUp exit = Game.Find("ExitPopUp").GetComponent<ExitPopUp>();
		Engine.Key(KeyCode.Escape);
		Assert.True(exit.ExitPopBg.activeSelf);
		Assert.Contains(exit.ExitPopBg.GetComponent<Image>().color, exit.arrayOfColors);
		Assert.False(exit.playOfMainPage.activeSelf || exit.rateOfMainPage.activeSelf || exit.moreFunOfMainPage.activeSelf);

		Game.Tap("no");
		Assert.False(exit.ExitPopBg.activeSelf);
		Assert.True(exit.playOfMainPage.activeSelf && exit.rateOfMainPage.activeSelf && exit.moreFunOfMainPage.activeSelf);

		Game.Tap("rate");
		Assert.True(Game.Logged("open: " + exit.RateUs_Android));
		Engine.Key(KeyCode.Escape);
		Game.Tap("yes");
		Assert.True(Application.quit);
		Assert.True(Game.Logged("quit"));
	}

	[Fact]
	public void Escape_held_down_keeps_the_popup_as_it_opened()
	{
		Game.Load("mainscene");
		Engine.Key(KeyCode.Escape, 1f);
		// Escape is held for a whole second of frames, yet the exit message must be logged exactly
		// once.
		Assert.Single(Engine.Logged, "log: Exit Button Pressed");
	}

	[Fact]
	public void Escape_on_the_selection_screen_goes_back_to_the_title()
	{
		Game.Load("scene1_selection");
		Engine.Key(KeyCode.Escape);
		Assert.Equal("mainscene", Game.LastScene());
	}

	[Fact]
	public void Each_scene_number_loads_its_scene()
	{
		// Index 0 is left empty so that scenes[number] gives the scene for numbers 1 to 12.
		string[] scenes = { null, "scene1_selection", "scene2_hotel", "scene3_cycle", "scene4_measurement", "scene5_washing", "scene6_pressing",
			"scene7_sketching", "scene7_sketching1", "scene8_kitchen", "scen8", "mainscene", "scene9_serving" };
		// Runs the numbers 1 to 12, then jumps from 12 to 100 and stops after it; 100 is the one
		// number outside the table and leads to mainscene.
		for (int number = 1; number <= 100; number = number == 12 ? 100 : number + 1)
		{
			Game.Load("LoadingScene");
			LoadingScene.SceneNumber = number;
			Engine.Wait(1.9f);
			// At 1.9 seconds the loading screen must still be the last scene logged; by 2.1
			// seconds the chosen scene has loaded.
			Assert.Equal("LoadingScene", Game.LastScene());
			Engine.Wait(0.2f);
			Assert.Equal(number == 100 ? "mainscene" : scenes[number], Game.LastScene());
		}
	}

	[Fact]
	public void Each_frame_sets_the_index_and_loads_the_hotel()
	{
		foreach (int index in new[] { 1, 2 })
		{
			Game.Load("scene1_selection");
			Game.Tap(index == 1 ? "frame1" : "frame");
			Engine.Wait(2.1f);
			Assert.Equal(index, GameManager.Instance.index);
			Assert.Equal("scene2_hotel", Game.LastScene());
		}
	}

	[Fact]
	public void ReverseNormals_turns_the_mesh_inside_out_and_gives_it_to_the_collider()
	{
		Game.Load("mainscene");
		GameObject sky = new GameObject("sky");
		sky.AddComponent<ReverseNormals>();
		Engine.Frame();
		Mesh mesh = sky.GetComponent<MeshFilter>().mesh;
		Assert.All(mesh.normals, n => Assert.Equal(1f, n.z));
		Assert.Equal(new[] { 1, 0, 2, 1, 2, 3 }, mesh.GetTriangles(0));
		Assert.Same(mesh, sky.GetComponent<MeshCollider>().sharedMesh);
	}
}
