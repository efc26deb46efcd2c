using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in is one static world, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Plays the scenes as the start builds them, by object name.</summary>
static class Game
{
	static Game() { Scenes.Register(); }

	public static void Load(string scene)
	{
		Engine.Logged.Clear();
		Engine.LoadScene(scene);
		Engine.Frame();
	}

	public static GameObject Find(string name) { return Engine.Named(name); }

	public static void Tap(string name) { Engine.Tap(Find(name)); }

	public static void Drag(string name, string onto) { Engine.Drag(Find(name), Find(onto)); }

	public static void Sweep(string name, string tag, int count) { Engine.Sweep(Find(name), tag, count); }

	public static bool Logged(string line) { return Engine.Logged.Contains(line); }

	public static string LastScene() { return Engine.Logged.Last(line => line.StartsWith("scene: ")).Substring(7); }

	/// <summary>Taps next and lets the loading screen pass.</summary>
	public static string Next()
	{
		Tap("next");
		Engine.Wait(2.1f);
		return LastScene();
	}

	public static bool Enabled<T>(string name) where T : Behaviour { return Find(name).GetComponent<T>().enabled; }

	public static float Y(string name) { return Find(name).transform.position.y; }
}
