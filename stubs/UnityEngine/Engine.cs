// Stand-in for the Unity engine (not Unity itself): the player loop, and the host calls through
// which the start (player/) and the tests load scenes, run frames and pass on the player's input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		public const int FramesPerSecond = 30;
		/// <summary>Scene name to the builder that makes its objects.</summary>
		public static readonly Dictionary<string, Action> Scenes = new Dictionary<string, Action>();
		/// <summary>What happened, a line each, in order.</summary>
		public static readonly List<string> Logged = new List<string>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly HashSet<KeyCode> keysHeld = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();
		internal static string pendingScene;
		internal static int frameCount;
		static readonly List<Routine> routines = new List<Routine>();
		static GameObject pressed;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float resumeAt;
		}

		public static void Log(string line)
		{
			Logged.Add(line);
			Console.WriteLine(line);
		}

		/// <summary>Every object not kept by DontDestroyOnLoad leaves, then the scene is built.</summary>
		public static void LoadScene(string name)
		{
			Action build;
			pendingScene = null;
			if (!Scenes.TryGetValue(name, out build))
			{
				Log("error: no scene named " + name);
				return;
			}
			foreach (GameObject go in objects.ToArray()) if (!go.kept) Object.Destroy(go);
			pressed = null;
			Log("scene: " + name);
			build();
		}

		/// <summary>The object of that name, active ones first, or null; nothing is made blank.</summary>
		public static GameObject Named(string name)
		{
			return objects.FirstOrDefault(go => go.name == name && go.activeSelf) ?? objects.FirstOrDefault(go => go.name == name);
		}

		/// <summary>One frame: Start, Update, the coroutines that are due, then a pending scene load.</summary>
		public static void Frame()
		{
			frameCount++;
			if (pressed != null && Clickable(pressed)) Send(pressed, "OnMouseDrag");
			foreach (MonoBehaviour b in Behaviours())
				if (!b.started && b.enabled && b.gameObject.activeSelf && !b.destroyed)
				{
					b.started = true;
					Send(b, "Start");
				}
			foreach (MonoBehaviour b in Behaviours())
				if (b.started && b.enabled && b.gameObject.activeSelf && !b.destroyed) Send(b, "Update");
			foreach (Routine r in routines.ToArray()) if (Time.time >= r.resumeAt - 0.0001f) Step(r);
			keysDown.Clear();
			if (pendingScene != null) LoadScene(pendingScene);
		}

		/// <summary>Runs frames until that much game time has passed.</summary>
		public static void Wait(float seconds)
		{
			for (int i = 0; i < FramesFor(seconds); i++) Frame();
		}

		static int FramesFor(float seconds) { return (int)Math.Ceiling(seconds * FramesPerSecond - 0.001); }

		static MonoBehaviour[] Behaviours()
		{
			return objects.ToArray().SelectMany(go => go.components.OfType<MonoBehaviour>()).ToArray();
		}

		internal static void Send(GameObject go, string method, params object[] args)
		{
			foreach (MonoBehaviour b in go.components.OfType<MonoBehaviour>().ToArray()) Send(b, method, args);
		}

		/// <summary>Calls the method of that name whatever its access; an IEnumerator result runs as a coroutine.</summary>
		static void Send(MonoBehaviour b, string method, params object[] args)
		{
			if (b.destroyed) return;
			for (Type t = b.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
			{
				MethodInfo m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.FirstOrDefault(x => x.Name == method && x.GetParameters().Length == args.Length);
				if (m == null) continue;
				object result = null;
				try { result = m.Invoke(b, args); }
				catch (TargetInvocationException e) { Log("error: " + e.InnerException); }
				if (result is IEnumerator) StartCoroutine(b, (IEnumerator)result);
				return;
			}
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			routines.Add(r);
			Step(r);
		}

		/// <summary>Runs a coroutine to its next yield; a destroyed owner stops it.</summary>
		static void Step(Routine r)
		{
			bool more = false;
			try { more = !r.owner.destroyed && r.body.MoveNext(); }
			catch (Exception e) { Log("error: " + e); }
			if (!more)
			{
				routines.Remove(r);
				return;
			}
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.resumeAt = Time.time + (wait != null ? wait.seconds : Time.deltaTime);
		}

		/// <summary>Mouse messages reach an object only while it is active and has an enabled Collider.</summary>
		static bool Clickable(GameObject go)
		{
			return go.activeSelf && go.components.Any(c => c is Collider && ((Collider)c).enabled);
		}

		static void Down(GameObject go)
		{
			Input.mousePosition = Camera.main.WorldToScreenPoint(go.transform.position);
			if (!Clickable(go)) return;
			pressed = go;
			Send(go, "OnMouseDown");
		}

		static void Up(GameObject go)
		{
			if (Clickable(go)) Send(go, "OnMouseUp");
			pressed = null;
		}

		public static void Press(GameObject go)
		{
			Down(go);
			Frame();
		}

		public static void Release(GameObject go)
		{
			Up(go);
			Frame();
		}

		/// <summary>Mouse down and up on the object, and a click on its UI Button, in one frame.</summary>
		public static void Tap(GameObject go)
		{
			Down(go);
			Up(go);
			if (go.activeSelf) foreach (UI.Button b in go.components.OfType<UI.Button>().ToArray()) b.onClick.Invoke();
			Frame();
		}

		/// <summary>Drags obj onto the other's point; if it now stands there, the two touch.</summary>
		public static void Drag(GameObject obj, GameObject onto)
		{
			Down(obj);
			Input.mousePosition = Camera.main.WorldToScreenPoint(onto.transform.position);
			Frame();
			Up(obj);
			Vector3 gap = obj.transform.position - onto.transform.position;
			if (Math.Abs(gap.x) <= 0.5f && Math.Abs(gap.y) <= 0.5f) Touch(obj, onto);
			Frame();
		}

		/// <summary>OnTriggerEnter on both, each with the other's collider, when both can be touched.</summary>
		public static void Touch(GameObject a, GameObject b)
		{
			Collider ca = a.components.OfType<Collider>().FirstOrDefault(c => c.enabled);
			Collider cb = b.components.OfType<Collider>().FirstOrDefault(c => c.enabled);
			if (!a.activeSelf || !b.activeSelf || ca == null || cb == null) return;
			Send(a, "OnTriggerEnter", cb);
			Send(b, "OnTriggerEnter", ca);
		}

		/// <summary>What an animation clip carrying obj over its dots does: n frames, one contact each.</summary>
		public static void Sweep(GameObject obj, string tag, int n)
		{
			for (int i = 0; i < n; i++)
			{
				GameObject[] targets = GameObject.FindGameObjectsWithTag(tag);
				if (targets.Length > 0) Touch(obj, targets[i % targets.Length]);
				Frame();
			}
		}

		/// <summary>The key goes down for one frame, or is held for that long.</summary>
		public static void Key(KeyCode code, float seconds = 0f)
		{
			keysHeld.Add(code);
			keysDown.Add(code);
			for (int i = 0; i < Math.Max(1, FramesFor(seconds)); i++) Frame();
			keysHeld.Remove(code);
		}
	}
}
