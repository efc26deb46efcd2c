/*
 * Does the scenes' steps out of turn or only part way and checks that nothing moves on: no sound
 * or particles, readouts unchanged, draggables kept and later buttons still disabled.
 */
using UnityEngine;
using Xunit;

public class MistakeTests
{
	[Fact]
	public void A_button_tapped_before_its_turn_does_nothing()
	{
		Game.Load("scene4_measurement");
		Game.Tap("frill_button");
		Engine.Wait(7f);
		Assert.False(Game.Logged("particles: hit3"));
		Assert.Equal("0", Game.Find("digits").GetComponent<tk2dTextMesh>().text);

		Game.Load("scene5_washing");
		Game.Tap("mdoor");
		Engine.Wait(4f);
		Game.Tap("mon");
		Engine.Wait(1f);
		Assert.False(Game.Logged("sound: washsound"));
	}

	[Fact]
	public void Clothes_dragged_before_the_door_is_open_stay_out()
	{
		Game.Load("scene5_washing");
		Game.Drag("cloths", "machine");
		Engine.Wait(2f);
		Assert.True(Game.Find("cloths").GetComponent<SpriteRenderer>().enabled);
		Assert.NotNull(Game.Find("cloths").GetComponent<Drag>());
		Assert.False(Game.Enabled<tk2dButton>("mon"));
	}

	[Fact]
	public void Letting_go_of_the_pedal_early_stops_the_ride_where_it_is()
	{
		Game.Load("scene3_cycle");
		Engine.Wait(0.5f);
		Engine.Press(Game.Find("Button"));
		Engine.Wait(2f);
		Engine.Release(Game.Find("Button"));
		float x = Game.Find("Character").transform.position.x;
		Engine.Wait(3f);
		// A full ride ends at x 40.5 (see StoryTests), so a value from 0 to 40 shows the ride was
		// cut short, and the same x three seconds later shows it stays put.
		Assert.InRange(x, 0f, 40f);
		Assert.Equal(x, Game.Find("Character").transform.position.x);
		Assert.True(Game.Find("Button").activeSelf);
		// A y of 0 means next has not come down; finished scenes drop it to values such as -2.4.
		Assert.Equal(0f, Game.Y("next"));
	}

	[Fact]
	public void A_drop_that_misses_the_board_counts_for_nothing()
	{
		Game.Load("scene8_kitchen");
		Game.Tap("botel");
		Engine.Wait(10f);
		Game.Tap("bowl");
		Engine.Wait(6f);
		Game.Drag("bowl", "oven");
		Engine.Wait(2f);
		Assert.NotNull(Game.Find("bowl").GetComponent<Drag1>());
		Assert.True(Game.Find("hand1").GetComponent<SpriteRenderer>().enabled);
		Assert.False(Game.Enabled<tk2dButton>("bowl1"));
	}

	[Fact]
	public void A_cut_dot_that_the_cutter_passes_again_counts_once()
	{
		Game.Load("scene7_sketching1");
		StoryTests.Sketch(new[] { 182, 140, 115 });
		StoryTests.SketchAndStartCutting(1, 93);
		// Forty-eight sweeps of two contacts add up to 96, the cut count that finishes this round
		// in StoryTests, yet they keep passing the same dots, so the stitching button must stay
		// disabled.
		for (int pass = 0; pass < 48; pass++) Game.Sweep("cutting_machine", "dotss3", 2);
		Engine.Wait(1.5f);
		Assert.False(Game.Enabled<tk2dButton>("stiching_button1"));
	}
}
