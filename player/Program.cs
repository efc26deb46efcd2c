// The start: plays Unity's part. Loads a scene (mainscene when none is given), then reads commands
// from standard input, one a line, and turns them into taps, drags and keys through the engine
// stand-in's host calls; what happens is printed as it happens.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public static class Program
{
	const string Help = "commands: tap NAME, press NAME, release NAME, drag NAME ONTO, sweep NAME TAG COUNT, key KEY, wait SECONDS, show NAME, add NAME SCRIPT";

	public static void Main(string[] args)
	{
		// Builders must be registered first: LoadScene logs an error and builds nothing for an
		// unregistered name.
		Scenes.Register();
		Engine.LoadScene(args.Length > 0 ? args[0] : "mainscene");
		// One frame before any command gives the loaded scene's scripts their Start.
		Engine.Frame();
		string line;
		// Stops once a script calls Application.Quit or input ends.
		while (!Application.quit && (line = Console.ReadLine()) != null)
		{
			// Runs of spaces collapse, and a blank line gives no words, so it is skipped.
			string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length > 0) Run(words);
		}
	}

	/// <summary>Object names may hold spaces ("texture1 (3)"), so a name is every word before the command's trailing arguments.</summary>
	static void Run(string[] words)
	{
		string command = words[0];
		string[] rest = words.Skip(1).ToArray();
		float seconds;
		int count;
		KeyCode key;
		// A wrong or missing argument falls through to the unknown-command message. wait 2 runs 60
		// frames, and key names ignore case.
		if (command == "wait" && rest.Length == 1 && float.TryParse(rest[0], out seconds)) Engine.Wait(seconds);
		else if (command == "key" && rest.Length == 1 && Enum.TryParse(rest[0], true, out key)) Engine.Key(key);
		else if (command == "tap" || command == "press" || command == "release" || command == "show")
		{
			GameObject go = Object(string.Join(" ", rest));
			if (go == null) return;
			if (command == "tap") Engine.Tap(go);
			else if (command == "press") Engine.Press(go);
			else if (command == "release") Engine.Release(go);
			else Show(go);
		}
		else if (command == "drag" && rest.Length >= 2)
		{
			// All words but the last name the dragged object, and the last word alone names the
			// target, so the target name cannot hold a space.
			GameObject go = Object(string.Join(" ", rest.Take(rest.Length - 1))), onto = go == null ? null : Object(rest[rest.Length - 1]);
			if (onto != null) Engine.Drag(go, onto);
		}
		else if (command == "sweep" && rest.Length >= 3 && int.TryParse(rest[rest.Length - 1], out count))
		{
			// The last word is the frame count and the one before it is the tag: sweep
			// sketching_hand dotss2 115 touches the dotss2 objects in turn, one per frame.
			GameObject go = Object(string.Join(" ", rest.Take(rest.Length - 2)));
			if (go != null) Engine.Sweep(go, rest[rest.Length - 2], count);
		}
		else if (command == "add" && rest.Length >= 2)
		{
			GameObject go = Object(string.Join(" ", rest.Take(rest.Length - 1)));
			// Takes the first concrete Component type with that simple name, searching the
			// scripts' assembly before the engine's.
			Type script = new[] { typeof(mainscene).Assembly, typeof(GameObject).Assembly }.SelectMany(a => a.GetTypes())
				.FirstOrDefault(t => t.Name == rest[rest.Length - 1] && typeof(Component).IsAssignableFrom(t) && !t.IsAbstract);
			// The script is checked even for an unknown object, so both messages can print.
			if (script == null) Console.WriteLine("unknown script: " + rest[rest.Length - 1]);
			else if (go != null)
			{
				go.AddComponent(script);
				// Lets a new MonoBehaviour get its Start before the next command.
				Engine.Frame();
			}
		}
		else Console.WriteLine("unknown command: " + string.Join(" ", words) + "\n" + Help);
	}

	static GameObject Object(string name)
	{
		// Active objects win over inactive ones of the same name, so callers only test for null.
		GameObject go = Engine.Named(name);
		if (go == null) Console.WriteLine("unknown object: " + name);
		return go;
	}

	static void Show(GameObject go)
	{
		Console.WriteLine(go.name + ": active " + go.activeSelf + ", position " + go.transform.position + ", rotation " + go.transform.eulerAngles
			+ ", scale " + go.transform.localScale + (go.tag == "Untagged" ? "" : ", tag " + go.tag));
		// A component that matches several checks lists each entry, e.g. a SpriteRenderer shows
		// enabled, colour and sprite.
		foreach (Component c in go.GetComponents<Component>())
		{
			List<string> state = new List<string>();
			if (c is Behaviour) state.Add("enabled " + ((Behaviour)c).enabled);
			if (c is Renderer) state.Add("enabled " + ((Renderer)c).enabled);
			if (c is Collider) state.Add("enabled " + ((Collider)c).enabled);
			if (c is SpriteRenderer) state.Add("colour " + ((SpriteRenderer)c).color + ", sprite " + ((SpriteRenderer)c).sprite.name);
			if (c is UnityEngine.UI.Image) state.Add("colour " + ((UnityEngine.UI.Image)c).color);
			if (c is tk2dTextMesh) state.Add("text " + ((tk2dTextMesh)c).text);
			if (c is AudioSource) state.Add("playing " + ((AudioSource)c).isPlaying);
			if (c is ParticleSystem) state.Add("playing " + ((ParticleSystem)c).isPlaying);
			if (c is Animator) state.Add("state " + ((Animator)c).state);
			if (c is MeshFilter) state.Add(Mesh(((MeshFilter)c).mesh));
			if (c is MeshCollider) state.Add(((MeshCollider)c).sharedMesh == null ? "no mesh" : Mesh(((MeshCollider)c).sharedMesh));
			Console.WriteLine("  " + c.GetType().Name + (state.Count == 0 ? "" : ": " + string.Join(", ", state)));
		}
	}

	static string Mesh(Mesh mesh)
	{
		// The default quad gives: mesh Quad, normals (0, 0, -1) four times, then one triangles
		// entry per submesh, here 0 1 2 2 1 3.
		string text = "mesh " + mesh.name + ", normals " + string.Join(" ", mesh.normals);
		for (int i = 0; i < mesh.subMeshCount; i++) text += ", triangles " + string.Join(" ", mesh.GetTriangles(i));
		return text;
	}
}
