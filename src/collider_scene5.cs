/*
 * Runs a one-time sequence when an object named "cloths" enters the trigger of the object named
 * "machine". It removes the cloths' Drag component, swaps which sprites are visible, rotates
 * "mdoor" to local y 0, plays a sound and particles, and then enables the "mon" button. Because
 * OnTriggerEnter returns IEnumerator, Unity runs it as a coroutine, so each wait pauses only this
 * sequence.
 */
using UnityEngine;
using System.Collections;

public class collider_scene5 : MonoBehaviour {

	void Start () {

	
	}
	IEnumerator OnTriggerEnter (Collider col){
	if(transform.gameObject.transform.name == "machine" && col.gameObject.transform.name == "cloths") {
			Debug.Log ("colliderrrrr chal rha hai");

			Destroy (GameObject.Find ("cloths").GetComponent<Drag> ());

			yield return new WaitForSeconds (0.1f);
			
			GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find ("cloths").GetComponent<SpriteRenderer> ().enabled = false;
			
			GameObject.Find ("mcloth").GetComponent<SpriteRenderer> ().enabled = true;

			// Turning off the machine's own collider stops later trigger entries from starting the
			// sequence again.
			transform.gameObject.GetComponent<BoxCollider> ().enabled=false;
			
			yield return new WaitForSeconds (0.5f);

			iTween.RotateTo (GameObject.Find ("mdoor"), iTween.Hash ("y", 0f, "easetype", iTween.EaseType.linear, "speed",60f,"islocal",true)); 
			
			yield return new WaitForSeconds (0.5f);
			
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();

			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();

			GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
			
			
			GameObject.Find ("mon").GetComponent<tk2dButton> ().enabled = true;
			
			
		}
	
	}

	
	void Update () {
	
	}
}
