/*
 * Runs a step-by-step drag-and-drop sequence. When a dragged object enters one of the trigger
 * zones colliderd, colliderd1 or colliderd2, OnTriggerEnter runs as a coroutine: it removes Drag1
 * from the dropped object, slides objects with iTween, and then usually enables the tk2dButton and
 * BoxCollider of the next item. The items pass along the chain bowl, bowl1, bowl2, bowl4, bowl5,
 * then oven, then pizza_try, then piza. Every object is looked up by name with GameObject.Find, so
 * renaming a scene object breaks the step that uses it.
 */
using UnityEngine;
using System.Collections;

public class collider_scene8 : MonoBehaviour
{
		/// <summary>
		/// Assigned in the Inspector and deactivated in the colliderd1 step just before the sprite
		/// on piza is made visible.
		/// </summary>
		public GameObject piz;
		// Use this for initialization
		void Start ()
		{

		}
		
		/// <summary>
		/// Unity starts this as a coroutine because it returns IEnumerator, so the waits delay only
		/// this sequence and not the frame. The branch is chosen by the exact, case-sensitive names
		/// of this zone and of the entering object. Any other pair of names does nothing.
		/// </summary>
		IEnumerator OnTriggerEnter (Collider col)
		{
				if (this.gameObject.transform.name == "colliderd" && col.gameObject.transform.name == "bowl") {
						Debug.Log ("colliderrrrr chal rha hai");
			
						// Drag1 is removed from the bowl so that component no longer runs on it.
						// The zone's and the bowl's BoxColliders are then disabled so the same
						// contact cannot start this branch again during the waits.
						Destroy (GameObject.Find ("bowl").GetComponent<Drag1> ());
						GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
						this.gameObject.GetComponent<BoxCollider> ().enabled = false;
						GameObject.Find ("bowl").GetComponent<BoxCollider> ().enabled = false;
						yield return new WaitForSeconds (0.1f);
						// With speed 4 and a linear ease, travel time grows with distance. islocal
						// makes the x/y target relative to the parent.
						iTween.MoveTo (GameObject.Find ("bowl"), iTween.Hash ("x", 2.96f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
			
			
						yield return new WaitForSeconds (1f);
						// bowl1 and bowl2 move into the two queue slots at x -1.94 and -3.79 (y
						// -2.19). Each later branch moves the next items through these same two
						// slots.
						iTween.MoveTo (GameObject.Find ("bowl1"), iTween.Hash ("x", -1.94f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl2"), iTween.Hash ("x", -3.79f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
						// Shows the hand hint and makes bowl1 interactive. Enabling its
						// BoxCollider lets it reach colliderd, which fires the bowl1 branch below.
						GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("bowl1").GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("bowl1").GetComponent<tk2dButton> ().enabled = true;
				}
				// bowl1 step: the dropped items shift right along y -1.82 (botel to 6.30, bowl to
				// 6.26, bowl1 to 3.76), and the queue advances so bowl2 takes slot -1.94 and bowl4
				// takes slot -3.79.
				if (this.gameObject.transform.name == "colliderd" && col.gameObject.transform.name == "bowl1") {
						Debug.Log ("colliderrrrr chal rha hai");
						Destroy (GameObject.Find ("bowl1").GetComponent<Drag1> ());
						GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
						yield return new WaitForSeconds (0.1f);
						iTween.MoveTo (GameObject.Find ("botel"), iTween.Hash ("x", 6.30f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl"), iTween.Hash ("x", 6.26f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl1"), iTween.Hash ("x", 3.76f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl2"), iTween.Hash ("x", -1.94f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl4"), iTween.Hash ("x", -3.79f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						this.gameObject.GetComponent<BoxCollider> ().enabled = false;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
						GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("bowl2").GetComponent<tk2dButton> ().enabled = true;
						GameObject.Find ("bowl2").GetComponent<BoxCollider> ().enabled = true;
				}

				// bowl2 step: the row shifts one more place (bowl1 to 6.30, bowl2 to 3.76), bowl4
				// and bowl5 fill the two queue slots, and bowl4 becomes interactive.
				if (this.gameObject.transform.name == "colliderd" && col.gameObject.transform.name == "bowl2") {
						Debug.Log ("colliderrrrr chal rha hai");
						Destroy (GameObject.Find ("bowl2").GetComponent<Drag1> ());
						GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
						yield return new WaitForSeconds (0.1f);
						iTween.MoveTo (GameObject.Find ("bowl1"), iTween.Hash ("x", 6.30f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl2"), iTween.Hash ("x", 3.76f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl4"), iTween.Hash ("x", -1.94f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl5"), iTween.Hash ("x", -3.79f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						this.gameObject.GetComponent<BoxCollider> ().enabled = false;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
						GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("bowl4").GetComponent<tk2dButton> ().enabled = true;
						GameObject.Find ("bowl4").GetComponent<BoxCollider> ().enabled = true;
				}

				// bowl4 step: only bowl5 is left to queue, so only slot -1.94 is filled.
				if (this.gameObject.transform.name == "colliderd" && col.gameObject.transform.name == "bowl4") {
						Debug.Log ("colliderrrrr chal rha hai");
						Destroy (GameObject.Find ("bowl4").GetComponent<Drag1> ());
						GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
						yield return new WaitForSeconds (0.1f);
						iTween.MoveTo (GameObject.Find ("bowl2"), iTween.Hash ("x", 6.30f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl4"), iTween.Hash ("x", 3.76f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl5"), iTween.Hash ("x", -1.94f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
			
						this.gameObject.GetComponent<BoxCollider> ().enabled = false;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
						GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("bowl5").GetComponent<tk2dButton> ().enabled = true;
						GameObject.Find ("bowl5").GetComponent<BoxCollider> ().enabled = true;
				}

				// Last bowl: nothing is left to queue. bowl5 first goes to 3.76 and, after the 0.5
				// s wait, on to 6.30. Control then passes to the oven, with the hand3 hint instead
				// of hand.
				if (this.gameObject.transform.name == "colliderd" && col.gameObject.transform.name == "bowl5") {
						Debug.Log ("colliderrrrr chal rha hai");
						Destroy (GameObject.Find ("bowl5").GetComponent<Drag1> ());
						GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
						yield return new WaitForSeconds (0.1f);
						iTween.MoveTo (GameObject.Find ("bowl4"), iTween.Hash ("x", 6.30f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						iTween.MoveTo (GameObject.Find ("bowl5"), iTween.Hash ("x", 3.76f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						this.gameObject.GetComponent<BoxCollider> ().enabled = false;
						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();

						GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
						iTween.MoveTo (GameObject.Find ("bowl5"), iTween.Hash ("x", 6.30f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
						GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("oven").GetComponent<tk2dButton> ().enabled = true;
						GameObject.Find ("oven").GetComponent<BoxCollider> ().enabled = true;
				}
				// pizza_try in colliderd1: piz is hidden and piza's sprite is shown. Then the oven
				// display switches from open_oven to oven and its sound plays.
				if (this.gameObject.transform.name == "colliderd1" && col.gameObject.transform.name == "pizza_try") {
						Debug.Log ("colliderrrrr chal rha hai");

						Destroy (GameObject.Find ("pizza_try").GetComponent<Drag1> ());
						GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
						yield return new WaitForSeconds (0.1f);
						piz.SetActive (false);
						GameObject.Find ("piza").GetComponent<SpriteRenderer> ().enabled = true;
						this.gameObject.GetComponent<BoxCollider> ().enabled = false;
						yield return new WaitForSeconds (0.2f);
						GameObject.Find ("oven").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("open_oven").GetComponent<SpriteRenderer> ().enabled = false;
						GameObject.Find ("ovensound").GetComponent<AudioSource> ().Play ();
						// The 6 s wait holds the closed oven before open_oven becomes interactive
						// with the hand3 hint.
						yield return new WaitForSeconds (6f);
						GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("open_oven").GetComponent<tk2dButton> ().enabled = true;
						GameObject.Find ("open_oven").GetComponent<BoxCollider> ().enabled = true;
				}

				// Final step: piza's sprite is replaced by piza1, and all three zone colliders are
				// disabled so no branch can fire again. piza1 slides to x 6.30, and next bounces
				// down to y -2.4 over 2 s.
				if (this.gameObject.transform.name == "colliderd2" && col.gameObject.transform.name == "piza") {
						Debug.Log ("colliderrrrr chal rha hai");

						Destroy (GameObject.Find ("piza").GetComponent<Drag1> ());
						GameObject.Find ("hand4").GetComponent<SpriteRenderer> ().enabled = false;
						yield return new WaitForSeconds (0.1f);
						GameObject.Find ("piza").GetComponent<SpriteRenderer> ().enabled = false;
						GameObject.Find ("piza1").GetComponent<SpriteRenderer> ().enabled = true;
						yield return new WaitForSeconds (1f);
						GameObject.Find ("colliderd").GetComponent<BoxCollider> ().enabled = false;
						GameObject.Find ("colliderd1").GetComponent<BoxCollider> ().enabled = false;
						GameObject.Find ("colliderd2").GetComponent<BoxCollider> ().enabled = false;
						iTween.MoveTo (GameObject.Find ("piza1"), iTween.Hash ("x", 6.30f, "y", -1.82f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));

						yield return new WaitForSeconds (0.5f);
						GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
						GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
						iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -2.4f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f, "islocal", true));
				}
		}
		// Update is called once per frame
		void Update ()
		{
	
		}
}
