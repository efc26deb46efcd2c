// Stand-in for the Unity engine (not Unity itself): objects, components and behaviours, with the
// members that the scripts in src/ call. Scenes are not written, so a name or a component that a
// script looks up and the scene lacks comes blank.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		string ownName;
		internal bool destroyed;

		public virtual string name { get { return ownName; } set { ownName = value; } }

		/// <summary>A component leaves its object; a GameObject leaves the scene with its components.</summary>
		public static void Destroy(Object obj)
		{
			if (obj == null || obj.destroyed) return;
			obj.destroyed = true;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				foreach (Component c in go.components.ToArray()) Destroy(c);
				Engine.objects.Remove(go);
			}
			else ((Component)obj).gameObject.components.Remove((Component)obj);
		}

		public static void DontDestroyOnLoad(Object obj)
		{
			(obj as GameObject ?? ((Component)obj).gameObject).kept = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public bool activeSelf { get; private set; }

		public void SetActive(bool value) { activeSelf = value; }

		public T GetComponent<T>() where T : Component { return (T)GetComponent(typeof(T)); }

		/// <summary>The first component of that type; a missing stand-in type is added blank.</summary>
		public Component GetComponent(Type type)
		{
			foreach (Component c in components) if (type.IsInstanceOfType(c)) return c;
			return type.Assembly != typeof(GameObject).Assembly || type.IsAbstract ? null : AddComponent(type);
		}

		public T[] GetComponents<T>() where T : Component { return components.OfType<T>().ToArray(); }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			c.Added();
			return c;
		}

		public void SendMessage(string methodName) { Engine.Send(this, methodName); }

		/// <summary>The active object of that name; null while it is inactive; a blank one when the scene has none.</summary>
		public static GameObject Find(string name)
		{
			bool inactive = false;
			foreach (GameObject go in Engine.objects)
				if (go.name == name)
				{
					if (go.activeSelf) return go;
					inactive = true;
				}
			return inactive ? null : new GameObject(name);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.Where(go => go.activeSelf && go.tag == tag).ToArray();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } set { gameObject.tag = value; } }
		public override string name { get { return gameObject.name; } set { gameObject.name = value; } }

		public T GetComponent<T>() where T : Component { return gameObject.GetComponent<T>(); }

		/// <summary>Sets the blank state that depends on the object the component joined.</summary>
		internal virtual void Added() { }
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);
		/// <summary>The stand-in has no parenting, so local and world values are one.</summary>
		public Vector3 localPosition { get { return position; } set { position = value; } }
		public Vector3 localEulerAngles { get { return eulerAngles; } set { eulerAngles = value; } }
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine) { Engine.StartCoroutine(this, routine); }

		public static void print(object message) { Debug.Log(message); }
	}
}
