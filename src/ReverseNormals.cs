/*
 * Turns the attached mesh inside out at start by negating every normal and flipping each
 * triangle's winding, then gives the result to the MeshCollider.
 */
using UnityEngine;
[RequireComponent(typeof(MeshFilter))]
public class ReverseNormals : MonoBehaviour
{
	private void Start()
	{
		MeshFilter meshFilter = base.GetComponent<MeshFilter>();
		if (meshFilter != null)
		{
			// Reading mesh gives this object its own mesh instance, so the shared asset is left
			// unchanged.
			Mesh mesh = meshFilter.mesh;
			Vector3[] normals = mesh.normals;
			for (int i = 0; i < normals.Length; i++)
			{
				normals[i] = -normals[i];
			}
			mesh.normals = normals;
			for (int j = 0; j < mesh.subMeshCount; j++)
			{
				int[] triangles = mesh.GetTriangles(j);
				for (int k = 0; k < triangles.Length; k += 3)
				{
					// Swapping indices k and k+1 turns triangle (a, b, c) into (b, a, c),
					// reversing its winding.
					int num = triangles[k];
					triangles[k] = triangles[k + 1];
					triangles[k + 1] = num;
				}
				mesh.SetTriangles(triangles, j);
			}
		}
		
		base.GetComponent<MeshCollider>().sharedMesh = meshFilter.mesh;
		
	}
}
