using UnityEngine;

/// <summary>
/// While the pointer holds this object, its x and y follow the pointer's world point and its z
/// stays. Destroying the component ends the dragging.
/// </summary>
public class Drag : MonoBehaviour {
	void OnMouseDown () {
		Follow ();
	}

	void OnMouseDrag () {
		Follow ();
	}

	void OnMouseUp () {
		Follow ();
	}

	void Follow () {
		Vector3 point = Camera.main.ScreenToWorldPoint (Input.mousePosition);
		transform.position = new Vector3 (point.x, point.y, transform.position.z);
	}
}
