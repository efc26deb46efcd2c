// Stand-in for the Unity engine (not Unity itself): the built-in components that the scripts use.
// Nothing is drawn or heard; what plays is logged.
using System.Collections.Generic;

namespace UnityEngine
{
	public abstract class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = Color.white;
		public Sprite sprite;

		/// <summary>A blank sprite named after its object, so a copied sprite shows where it came from.</summary>
		internal override void Added() { sprite = new Sprite { name = gameObject.name }; }
	}

	public class MeshRenderer : Renderer { }

	public class Sprite : Object { }

	public abstract class Collider : Component
	{
		public bool enabled = true;
	}

	public class BoxCollider : Collider { }

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh;
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = Mesh.Quad();
	}

	public class Mesh : Object
	{
		Vector3[] normalList = new Vector3[0];
		readonly List<int[]> triangleLists = new List<int[]>();

		public Vector3[] normals
		{
			get { return (Vector3[])normalList.Clone(); }
			set { normalList = (Vector3[])value.Clone(); }
		}

		public int subMeshCount { get { return triangleLists.Count; } }

		public int[] GetTriangles(int submesh) { return (int[])triangleLists[submesh].Clone(); }

		public void SetTriangles(int[] triangles, int submesh)
		{
			while (triangleLists.Count <= submesh) triangleLists.Add(new int[0]);
			triangleLists[submesh] = (int[])triangles.Clone();
		}

		/// <summary>A blank quad facing the camera.</summary>
		internal static Mesh Quad()
		{
			Mesh quad = new Mesh { name = "Quad" };
			Vector3 back = new Vector3(0f, 0f, -1f);
			quad.normals = new[] { back, back, back, back };
			quad.SetTriangles(new[] { 0, 1, 2, 2, 1, 3 }, 0);
			return quad;
		}
	}

	public class AudioClip : Object { }

	public class AudioSource : Behaviour
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Engine.Log("sound: " + name);
		}

		public void Stop() { isPlaying = false; }

		public void PlayOneShot(AudioClip clip) { Engine.Log("sound: " + name + " plays " + clip.name); }
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play()
		{
			isPlaying = true;
			Engine.Log("particles: " + name);
		}

		public void Stop() { isPlaying = false; }
	}

	public class Animator : Behaviour
	{
		/// <summary>The state last played; the stand-in has no clips.</summary>
		public string state;

		public void Play(string stateName) { state = stateName; }

		public void Rebind() { state = null; }
	}

	public class Camera : Behaviour
	{
		public float aspect = 1.5f;

		/// <summary>The Camera on the object named "Main Camera", made when missing.</summary>
		public static Camera main { get { return GameObject.Find("Main Camera").GetComponent<Camera>(); } }

		/// <summary>One screen unit is one world unit here.</summary>
		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }

		public Vector3 WorldToScreenPoint(Vector3 position) { return position; }
	}
}
