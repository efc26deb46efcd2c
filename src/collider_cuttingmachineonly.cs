/*
 * Counts trigger hits of a cutting tool against dot markers for three cut outlines and plays a
 * completion sequence when an outline's count reaches its target. Only the object named
 * cutting_machine reacts, and each dot tag has its own counter and target. Each hit dot is hidden
 * and its collider disabled. The completion stops the cutting sound, plays feedback, moves the
 * machine away, spreads four pieces apart and, after delays, enables the matching stitching
 * button.
 */
using UnityEngine;
using System.Collections;

public class collider_cuttingmachineonly : MonoBehaviour {
	public GameObject apparel1;
	public GameObject cap1;
	public GameObject frok1;
	/// <summary>
	/// only counts dotss3 hits, pehla dotss2 hits and aakhri dotss4 hits; they are public, so
	/// values set in the Inspector become the starting counts.
	/// </summary>
	public int only;
	public int pehla;
	public int aakhri;
		
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Returning IEnumerator makes Unity run this handler as a coroutine, which lets the completion
	/// sequence pause with WaitForSeconds without blocking other frames.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{
		// The name check means the handler acts only when this script sits on the cutting_machine
		// object.
		if(gameObject.transform.name== "cutting_machine")
	{	if (col.gameObject.transform.tag == "dotss2") {
				pehla++;
				Debug.Log ("countt" + pehla);
				// A fully transparent color hides the dot, and disabling its BoxCollider stops it
				// from triggering again, so each dot adds one to the counter.
				col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (0f, 0f, 0f, 0f);
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;

				// The test is for equality, so the sequence runs once when pehla steps from 139 to
				// 140.
				if (pehla == 140) {
		GameObject.Find ("cutsound").GetComponent<AudioSource> ().Stop();
		GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
		// Disables the machine and tool animators, then tweens the machine to local (-6.66, 6.66)
		// over one second.
		GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tool").GetComponent<Animator> ().enabled = false;
		Debug.Log ("update");
			iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash("x", -6.66f,"y",6.66f, "islocal", true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			// Half a second in, partway through the machine's move, its collider is disabled so it
			// stops registering dots.
			yield return new WaitForSeconds(.5f);
					GameObject.Find ("cutting_machine").GetComponent<BoxCollider> ().enabled=false;						 	
			// All four pieces tween at once to their separated local positions over two seconds.
			iTween.MoveTo(GameObject.Find("upper_right"), iTween.Hash("x", 5.9f,"y",4.5f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_right"), iTween.Hash("x", 7f,"y",-4f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_left"), iTween.Hash("x", -5.6f,"y",3.7f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_left"), iTween.Hash("x", -5.6f,"y",-3.9f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));		
			
		// After another half second, while the pieces are still moving, the stitching button and
		// its animator are enabled.
		yield return new WaitForSeconds(.5f);
		GameObject.Find ("stiching_button").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("stiching_button").GetComponent<Animator> ().enabled = true;
				}
			} else if (col.gameObject.transform.tag == "dotss3") {
				only++;
				Debug.Log ("only" + only);
				col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (0f, 0f, 0f, 0f);
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				if (only == 96) {
		GameObject.Find ("cutsound").GetComponent<AudioSource> ().Stop();
		print("coming in condition");
		GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tool").GetComponent<Animator> ().enabled = false;
		Debug.Log ("update");
			iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash("x", -6.66f,"y",6.66f, "islocal", true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(.5f);
				GameObject.Find ("cutting_machine").GetComponent<BoxCollider> ().enabled=false;						 		
			iTween.MoveTo(GameObject.Find("upper_right1"), iTween.Hash("x", -5f,"y",6.3f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_right1"), iTween.Hash("x", -5f,"y",-5f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_left1"), iTween.Hash("x",-18f,"y",5.3f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_left1"), iTween.Hash("x", -18f,"y",-3.9f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));		
		
		yield return new WaitForSeconds(.5f);
		GameObject.Find ("stiching_button1").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("stiching_button1").GetComponent<Animator> ().enabled = true;
				}
			} else if (col.gameObject.transform.tag == "dotss4") {
				aakhri++;
				Debug.Log ("aakhri" + aakhri);
				col.gameObject.GetComponent<SpriteRenderer> ().color = new Color (0f, 0f, 0f, 0f);
				col.gameObject.GetComponent<BoxCollider> ().enabled = false;
				if (aakhri == 185) {
		GameObject.Find ("cutsound").GetComponent<AudioSource> ().Stop();
		GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("tool").GetComponent<Animator> ().enabled = false;
		Debug.Log ("update");
			iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash("x", -6.66f,"y",6.66f, "islocal", true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(.5f);						
					GameObject.Find ("cutting_machine").GetComponent<BoxCollider>().enabled=false;
			iTween.MoveTo(GameObject.Find("bottom_right2"), iTween.Hash("x", 6f,"y",-5f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_right2"), iTween.Hash("x", 6f,"y",6f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_left2"), iTween.Hash("x", -8f,"y",4f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_left2"), iTween.Hash("x", -8f,"y",-5f, "islocal", true, "time", 2.0f, "easeType", iTween.EaseType.linear));			
			
		yield return new WaitForSeconds(.5f);
		GameObject.Find ("stiching_button2").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find ("stiching_button2").GetComponent<Animator> ().enabled = true;
				}
			}
		}
	}
}
