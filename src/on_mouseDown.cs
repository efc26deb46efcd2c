/*
 * Handles presses on colour-picker sprites, with one copy of this component on each such object,
 * branching on its own name. Every press plays the click sound. A press on circle-1 to circle-5
 * starts a 360-degree spin that OnMouseUp stops. A press on a swatch named red_, green_, blue_,
 * purple_ or pink_ followed by 1 to 6 copies that swatch's SpriteRenderer colour onto frok1.
 */
using UnityEngine;

public class on_mouseDown : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}

		public void OnMouseDown ()

	
		{ 
			// Played before any name check, so objects whose name matches nothing still click.
			GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
			if (this.gameObject.transform.name == "circle-1") {
				// RotateBy with z -360, speed 50 and linear easing turns the circle one full
				// revolution about z. Releasing the mouse stops it mid-turn.
				iTween.RotateBy (gameObject, iTween.Hash ("z", -360, "speed", 50, "easetype", iTween.EaseType.linear));
			}

			// k runs 1 to 6, so red_1 through red_6 match and red_0 or red_7 would not. The
			// assignment replaces frok1's colour outright rather than blending it.
			for (int k=1; k<7; k++) {
				if (this.gameObject.transform.name == "red_" + k) {
					GameObject.Find ("frok1").GetComponent<SpriteRenderer> ().color = this.gameObject.GetComponent<SpriteRenderer> ().color;
				} 
			}
			if (this.gameObject.transform.name == "circle-2") {
				iTween.RotateBy (gameObject, iTween.Hash ("z", -360, "speed", 50, "easetype", iTween.EaseType.linear));
			}

			for (int k=1; k<7; k++) {
				if (this.gameObject.transform.name == "green_" + k) {
					GameObject.Find ("frok1").GetComponent<SpriteRenderer> ().color = this.gameObject.GetComponent<SpriteRenderer> ().color;
				} 
			}
			if (this.gameObject.transform.name == "circle-3") {
				iTween.RotateBy (gameObject, iTween.Hash ("z", -360, "speed", 50, "easetype", iTween.EaseType.linear));
			}

			for (int k=1; k<7; k++) {
				if (this.gameObject.transform.name == "blue_" + k) {
					GameObject.Find ("frok1").GetComponent<SpriteRenderer> ().color = this.gameObject.GetComponent<SpriteRenderer> ().color;
				} 
			}
			if (this.gameObject.transform.name == "circle-4") {
				iTween.RotateBy (gameObject, iTween.Hash ("z", -360, "speed", 50, "easetype", iTween.EaseType.linear));
			}

			for (int k=1; k<7; k++) {
				if (this.gameObject.transform.name == "purple_" + k) {
					GameObject.Find ("frok1").GetComponent<SpriteRenderer> ().color = this.gameObject.GetComponent<SpriteRenderer> ().color;
				}
			}
			if (this.gameObject.transform.name == "circle-5") {
				iTween.RotateBy (gameObject, iTween.Hash ("z", -360, "speed", 50, "easetype", iTween.EaseType.linear));
			}

			for (int k=1; k<7; k++) {
				if (this.gameObject.transform.name == "pink_" + k) {
					GameObject.Find ("frok1").GetComponent<SpriteRenderer> ().color = this.gameObject.GetComponent<SpriteRenderer> ().color;
				} 
			}
		}
		public void OnMouseUp ()
		{
			// Only the circles start a tween on press, so only they stop one here. iTween.Stop
			// halts every iTween running on this object.
			if (this.gameObject.transform.name == "circle-1") {
				iTween.Stop (gameObject);
			}else if (this.gameObject.transform.name == "circle-2") {
				iTween.Stop (gameObject);
			}else if (this.gameObject.transform.name == "circle-3") {
				iTween.Stop (gameObject);
			}else if (this.gameObject.transform.name == "circle-4") {
				iTween.Stop (gameObject);
			}else if (this.gameObject.transform.name == "circle-5") {
				iTween.Stop (gameObject);
			}
		}
}
