// Replacement for 2D Toolkit's tk2dButton and tk2dTextMesh: own code, written from the calls in
// src/. Nothing is drawn.
using UnityEngine;

/// <summary>A click (mouse down, then up) while it is enabled sends messageName to targetObject.</summary>
public class tk2dButton : MonoBehaviour
{
	public GameObject targetObject;
	public string messageName;
	bool down;

	void OnMouseDown() { down = enabled; }

	void OnMouseUp()
	{
		if (down && enabled && targetObject != null) targetObject.SendMessage(messageName);
		down = false;
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text = "";
}
