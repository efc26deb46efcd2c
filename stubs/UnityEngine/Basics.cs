// Stand-in for the Unity engine (not Unity itself): values, input, time, the application, the log,
// and the UI and scene namespaces that the scripts import.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public float magnitude { get { return (float)Math.Sqrt(x * x + y * y + z * z); } }

		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }

		/// <summary>Adding 0 turns -0 into 0 for printing.</summary>
		public override string ToString() { return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", x + 0f, y + 0f, z + 0f); }
	}

	/// <summary>Channels are not clamped.</summary>
	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color white { get { return new Color(1f, 1f, 1f, 1f); } }

		public override string ToString() { return string.Format("RGBA({0:0.##}, {1:0.##}, {2:0.##}, {3:0.##})", r, g, b, a); }
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static Vector3 mousePosition;

		public static bool GetKey(KeyCode key) { return Engine.keysHeld.Contains(key); }

		public static bool GetKeyDown(KeyCode key) { return Engine.keysDown.Contains(key); }
	}

	public static class Time
	{
		public static float deltaTime { get { return 1f / Engine.FramesPerSecond; } }
		public static float time { get { return (float)Engine.frameCount / Engine.FramesPerSecond; } }
	}

	public static class Application
	{
		/// <summary>The load happens at the end of the current frame.</summary>
		public static void LoadLevel(string name) { Engine.pendingScene = name; }

		public static void OpenURL(string url) { Engine.Log("open: " + url); }

		public static bool quit { get; private set; }

		public static void Quit()
		{
			quit = true;
			Engine.Log("quit");
		}
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Log("log: " + message); }
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random();

		/// <summary>The maximum is excluded.</summary>
		public static int Range(int min, int max) { return source.Next(min, max); }

		public static float Range(float min, float max) { return min + (float)source.NextDouble() * (max - min); }
	}

	public class WaitForSeconds
	{
		public readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public class RequireComponent : Attribute
	{
		public RequireComponent(Type type) { }
	}
}

namespace UnityEngine.SceneManagement
{
	public enum LoadSceneMode { Single }

	public static class SceneManager
	{
		public static void LoadSceneAsync(string name, LoadSceneMode mode) { Application.LoadLevel(name); }
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color = Color.white;
	}

	/// <summary>Its onClick listeners run when it is tapped; the start wires them as the Inspector would.</summary>
	public class Button : Behaviour
	{
		public readonly ButtonClickedEvent onClick = new ButtonClickedEvent();

		public class ButtonClickedEvent
		{
			readonly List<Action> listeners = new List<Action>();

			public void AddListener(Action call) { listeners.Add(call); }

			public void Invoke() { foreach (Action call in listeners.ToArray()) call(); }
		}
	}
}

namespace UnityEngine.Advertisements
{
	/// <summary>The namespace only: ExitPopUp imports it, and the ad service is not rebuilt.</summary>
	internal static class Advertisement { }
}
