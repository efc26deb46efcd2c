/*
 * Runs three rounds of sketch, cut and stitch steps, one garment per round, by counting trigger
 * contacts with tagged dots. Each branch checks the name of the object the script is on, so a
 * counter only grows on the instance attached to that object. Round one uses the tags dotss2 and
 * cross, round two uses dotss3 and cross2, and round three uses dotss4 and cross3. When a counter
 * reaches its exact target, that step stops its sound and animators, moves its machine away with
 * iTween, disables its collider and enables the next step's button. Each stitch step also advances
 * the button set and the garment shown.
 */
using UnityEngine;
using System.Collections;

public class collider_scene7 : MonoBehaviour {

/// <summary>
/// These garments are kept as field references so they can be switched with SetActive, because
/// GameObject.Find only returns active objects and could not locate them while they are inactive.
/// </summary>
public GameObject apparel1;
public GameObject cap1;
public GameObject frok1;

/// <summary>
/// Round-two counters. count2 counts sketch contacts, countt2 counts cut contacts and counttt2
/// counts stitch contacts.
/// </summary>
public int count2;

public int countt2;

public int counttt2;
/// <summary>
/// Round-one counters. count counts sketch contacts, countt counts cut contacts and counttt counts
/// stitch contacts.
/// </summary>
public int count;
	
	public int countt;
	
	public int counttt;
/// <summary>
/// Round-three counters. count3 counts sketch contacts, countt3 counts cut contacts and counttt3
/// counts stitch contacts.
/// </summary>
public int count3;

public int countt3;

public int counttt3;

	void Update () {
	
	}
	/// <summary>
	/// Unity runs this as a coroutine because it returns IEnumerator, so several contact sequences
	/// can be running at once, each paused at its own wait.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider col){

		if (transform.gameObject.transform.name == "sketching_hand" && col.gameObject.transform.tag == "dotss2") {

			// The counter rises once per trigger entry, not per distinct dot, so entering the same
			// dot again also adds one.
			count++;

			Debug.Log("count"+count);

			// An opaque white tint shows the dot's sprite in its own colours, which marks it as
			// drawn.
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
		// The target is matched exactly, so the sequence runs only once, at 115. Contacts during
		// the half-second wait push the count past 115 and are ignored until the collider is
		// switched off.
		if (count == 115) {

			GameObject.Find("skechsound").GetComponent<AudioSource>().Stop();

			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();

			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();

			
			GameObject.Find ("sketching_hand").GetComponent<Animator>().enabled=false;

			Debug.Log("update");

			// The hand rises to local y 6.66 over one second. Its collider is turned off halfway
			// through, after the 0.5 s wait.
			iTween.MoveTo(GameObject.Find("sketching_hand"),iTween.Hash("y",6.66f,"islocal",true,"time",1f,"easeType",iTween.EaseType.linear));

			yield return new WaitForSeconds(.5f);

			GameObject.Find ("sketching_hand").GetComponent<BoxCollider> ().enabled=false;

			// Enabling both the cutting button's tk2dButton and its Animator makes the cutting
			// step available next.
			GameObject.Find("cutting_button").GetComponent<tk2dButton>().enabled=true;
			
			GameObject.Find("cutting_button").GetComponent<Animator>().enabled=true;

		}
		}

		if (transform.gameObject.transform.name == "cutting_machine" && col.gameObject.transform.tag == "dotss2") {


			countt++;

			Debug.Log("count"+count);
			
			// Cutting tints the dot transparent black, which hides it. This is the reverse of the
			// sketch and stitch steps, which reveal dots.
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(0f,0f,0f,0f);
		// Round one's cut target is 115, the same as its sketch target.
		if (countt == 115) {
			
			GameObject.Find("cutsound").GetComponent<AudioSource>().Stop();
			
			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
			
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			
			
			GameObject.Find ("cutting_machine").GetComponent<Animator>().enabled=false;

			GameObject.Find ("tool").GetComponent<Animator>().enabled=false;

			
			Debug.Log("update");
			
			// The cutting machine moves to local (-6.66, 6.66) over one second.
			iTween.MoveTo(GameObject.Find("cutting_machine"),iTween.Hash("x",-6.66f,"y",6.66f,"islocal",true,"time",1f,"easeType",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(.5f);
			
			GameObject.Find ("cutting_machine").GetComponent<BoxCollider> ().enabled=false;

			// The four corner objects move at the same time to new local positions over two
			// seconds.
			iTween.MoveTo(GameObject.Find("bottom_right"),iTween.Hash("x",5.9f,"y",-3.9f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_right"),iTween.Hash("x",5.9f,"y",4.5f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_left"),iTween.Hash("x",-5.6f,"y",3.7f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_left"),iTween.Hash("x",-5.6f,"y",-3.9f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));

			yield return new WaitForSeconds(.5f);

			// The stitching button is enabled half a second after the corners start their
			// two-second move, so they are still in motion.
			GameObject.Find ("stiching_button").GetComponent<tk2dButton> ().enabled = true;

			GameObject.Find ("stiching_button").GetComponent<Animator> ().enabled = true;
		}
		}


		if (transform.gameObject.transform.name == "stiching_machine" && col.gameObject.transform.tag == "cross") {
			
			
			counttt++;
			
			Debug.Log("counttt"+counttt);
			
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);

		// Round one's stitch target is 118, unlike the 115 used by its sketch and cut steps.
		if (counttt == 118) {
			
			GameObject.Find("stichsound").GetComponent<AudioSource>().Stop();
			
			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
			
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			
			
			// Four animators are stopped here before the grill rises to local y 8.9.
			GameObject.Find ("grill").GetComponent<Animator>().enabled=false;
			
			
			GameObject.Find ("needle").GetComponent<Animator>().enabled=false;
			
			GameObject.Find ("obj").GetComponent<Animator>().enabled=false;

			GameObject.Find ("thread_anim").GetComponent<Animator>().enabled=false;
			
			
			Debug.Log("update");
			
			iTween.MoveTo(GameObject.Find("grill"),iTween.Hash("y",8.9f,"islocal",true,"time",1f,"easeType",iTween.EaseType.linear));
			
			yield return new WaitForSeconds(.5f);
			
			GameObject.Find ("stiching_machine").GetComponent<BoxCollider> ().enabled=false;

			yield return new WaitForSeconds(.5f);

			// The base button set is hidden and the "1" set is shown, which moves the buttons on
			// to round two.
			GameObject.Find("sketch_button").GetComponent<SpriteRenderer>().enabled=false;
			
			GameObject.Find("cutting_button").GetComponent<SpriteRenderer>().enabled=false;
			
			GameObject.Find("stiching_button").GetComponent<SpriteRenderer>().enabled=false;
			
			
			GameObject.Find("sketch_button1").GetComponent<SpriteRenderer>().enabled=true;
			
			GameObject.Find("cutting_button1").GetComponent<SpriteRenderer>().enabled=true;
			
			GameObject.Find("stiching_button1").GetComponent<SpriteRenderer>().enabled=true;

			// Round two begins with frok1 shown and cap1 hidden.
			frok1.SetActive(true);
			cap1.SetActive(false);

			GameObject.Find("cuttingmachine_on1").GetComponent<SpriteRenderer>().enabled=true;
			
			GameObject.Find("stichmachine_on1").GetComponent<SpriteRenderer>().enabled=true;

			yield return new WaitForSeconds(.2f);

			// Only sketch_button1 is enabled here. cutting_button1 and stiching_button1 are
			// enabled later by the round-two sketch and cut steps.
			GameObject.Find ("sketch_button1").GetComponent<tk2dButton> ().enabled = true;

			GameObject.Find ("sketch_button1").GetComponent<Animator> ().enabled = true;

		}
		}



		// Round two reuses the sketching hand but counts dots tagged dotss3 in its own counter.
		if (transform.gameObject.transform.name == "sketching_hand" && col.gameObject.transform.tag == "dotss3") {
			
			count2++;
			
			Debug.Log("count"+count);
			
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
		// Round two's targets are 108 for sketch, 108 for cut and 91 for stitch.
		if (count2 == 108) {
			
			GameObject.Find ("skechsound").GetComponent<AudioSource> ().Stop ();
			
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
			
			
			GameObject.Find ("sketching_hand").GetComponent<Animator> ().enabled = false;
			
			Debug.Log ("update");
			
			iTween.MoveTo (GameObject.Find ("sketching_hand"), iTween.Hash ("y", 6.66f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			GameObject.Find ("sketching_hand").GetComponent<BoxCollider> ().enabled = false;
			
			GameObject.Find ("cutting_button1").GetComponent<tk2dButton> ().enabled = true;
			
			GameObject.Find ("cutting_button1").GetComponent<Animator> ().enabled = true;
			
		}
		}
		
		if (transform.gameObject.transform.name == "cutting_machine" && col.gameObject.transform.tag == "dotss3") {
			
			
			countt2++;
			
			Debug.Log("count2"+count2);
			
			// As in round one, cutting hides each dot it touches.
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(0f,0f,0f,0f);
		if (countt2 == 108) {
			
			GameObject.Find ("cutsound").GetComponent<AudioSource> ().Stop ();
			
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
			
			
			GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = false;
			
			GameObject.Find ("tool").GetComponent<Animator> ().enabled = false;
			
			
			Debug.Log ("update");
			
			iTween.MoveTo (GameObject.Find ("cutting_machine"), iTween.Hash ("x", -6.66f, "y", 6.66f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			GameObject.Find ("cutting_machine").GetComponent<BoxCollider> ().enabled = false;
			
			// Round two's corner pieces have their own destination positions, different from round
			// one's.
			iTween.MoveTo(GameObject.Find("upper_right1"),iTween.Hash("x",-5f,"y",6.3f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_right1"),iTween.Hash("x",-5f,"y",-5f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_left1"),iTween.Hash("x",-18f,"y",5.3f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_left1"),iTween.Hash("x",-18f,"y",-3.9f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			GameObject.Find ("stiching_button1").GetComponent<tk2dButton> ().enabled = true;
			
			GameObject.Find ("stiching_button1").GetComponent<Animator> ().enabled = true;
		}
		}
		
		
		if (transform.gameObject.transform.name == "stiching_machine" && col.gameObject.transform.tag == "cross2") {
			
			
			counttt2++;
			
			Debug.Log("counttt2"+counttt);
			
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
		
		// The round-two stitch step fires at exactly 91 contacts.
		if (counttt2 == 91) {
			
			GameObject.Find ("stichsound").GetComponent<AudioSource> ().Stop ();
			
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
			
			
			GameObject.Find ("grill").GetComponent<Animator> ().enabled = false;
			
			
			GameObject.Find ("needle").GetComponent<Animator> ().enabled = false;
			
			GameObject.Find ("obj").GetComponent<Animator> ().enabled = false;
			
			GameObject.Find ("thread_anim").GetComponent<Animator> ().enabled = false;
			
			
			Debug.Log ("update");
			
			iTween.MoveTo (GameObject.Find ("grill"), iTween.Hash ("y", 8.9f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			GameObject.Find ("stiching_machine").GetComponent<BoxCollider> ().enabled = false;
			
			yield return new WaitForSeconds (.5f);
			
			// The "1" button set is hidden and the "2" set is shown for round three.
			GameObject.Find("sketch_button1").GetComponent<SpriteRenderer>().enabled=false;
			
			GameObject.Find("cutting_button1").GetComponent<SpriteRenderer>().enabled=false;
			
			GameObject.Find("stiching_button1").GetComponent<SpriteRenderer>().enabled=false;
			
			
			GameObject.Find("sketch_button2").GetComponent<SpriteRenderer>().enabled=true;
			
			GameObject.Find("cutting_button2").GetComponent<SpriteRenderer>().enabled=true;
			
			GameObject.Find("stiching_button2").GetComponent<SpriteRenderer>().enabled=true;
			
			// frok1 is replaced by apparel1 as the garment on show.
			frok1.SetActive(false);
			
			apparel1.SetActive(true);
			
			
			GameObject.Find("cuttingmachine_on2").GetComponent<SpriteRenderer>().enabled=true;
			
			GameObject.Find("stichmachine_on2").GetComponent<SpriteRenderer>().enabled=true;

			
			yield return new WaitForSeconds(.2f);
			
			GameObject.Find ("sketch_button2").GetComponent<tk2dButton> ().enabled = true;
			
			GameObject.Find ("sketch_button2").GetComponent<Animator> ().enabled = true;
			
		}
		}



		// Round three's sketch step counts dotss4 contacts in count3.
		if (transform.gameObject.transform.name == "sketching_hand" && col.gameObject.transform.tag == "dotss4") {
			
			count3++;
			
			Debug.Log("count3"+count3);
			
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
		// Round three's targets are 118 for sketch, 118 for cut and 110 for stitch.
		if (count3 == 118) {
			
			GameObject.Find ("skechsound").GetComponent<AudioSource> ().Stop ();
			
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
			
			
			GameObject.Find ("sketching_hand").GetComponent<Animator> ().enabled = false;
			
			Debug.Log ("update");
			
			iTween.MoveTo (GameObject.Find ("sketching_hand"), iTween.Hash ("y", 6.66f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			GameObject.Find ("sketching_hand").GetComponent<BoxCollider> ().enabled = false;
			
			GameObject.Find ("cutting_button2").GetComponent<tk2dButton> ().enabled = true;
			
			GameObject.Find ("cutting_button2").GetComponent<Animator> ().enabled = true;
			
		}
		}
		
		if (transform.gameObject.transform.name == "cutting_machine" && col.gameObject.transform.tag == "dotss4") {
			
			
			countt3++;
			
			Debug.Log("count3"+count3);
			
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(0f,0f,0f,0f);
		if (countt3 == 118) {
			
			GameObject.Find ("cutsound").GetComponent<AudioSource> ().Stop ();
			
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
			
			
			GameObject.Find ("cutting_machine").GetComponent<Animator> ().enabled = false;
			
			GameObject.Find ("tool").GetComponent<Animator> ().enabled = false;
			
			
			Debug.Log ("update");
			
			iTween.MoveTo (GameObject.Find ("cutting_machine"), iTween.Hash ("x", -6.66f, "y", 6.66f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			GameObject.Find ("cutting_machine").GetComponent<BoxCollider> ().enabled = false;
			
			// Round three's corners move to their own targets over two seconds.
			iTween.MoveTo(GameObject.Find("bottom_right2"),iTween.Hash("x",6f,"y",-5f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_right2"),iTween.Hash("x",6f,"y",6f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("upper_left2"),iTween.Hash("x",-8f,"y",4f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			iTween.MoveTo(GameObject.Find("bottom_left2"),iTween.Hash("x",-8f,"y",-5f,"islocal",true,"time",2f,"easeType",iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			GameObject.Find ("stiching_button2").GetComponent<tk2dButton> ().enabled = true;
			
			GameObject.Find ("stiching_button2").GetComponent<Animator> ().enabled = true;
		}
		}
		
		
		if (transform.gameObject.transform.name == "stiching_machine" && col.gameObject.transform.tag == "cross3") {
			
			
			counttt3++;
			
			Debug.Log("counttt3"+counttt3);
			
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,1f);
		
		// The final stitch step fires at exactly 110 contacts.
		if (counttt3 == 110) {
			
			GameObject.Find ("stichsound").GetComponent<AudioSource> ().Stop ();
			
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
			
			
			GameObject.Find ("grill").GetComponent<Animator> ().enabled = false;
			
			
			GameObject.Find ("needle").GetComponent<Animator> ().enabled = false;
			
			GameObject.Find ("obj").GetComponent<Animator> ().enabled = false;
			
			GameObject.Find ("thread_anim").GetComponent<Animator> ().enabled = false;
			
			
			Debug.Log ("update");
			
			iTween.MoveTo (GameObject.Find ("grill"), iTween.Hash ("y", 8.9f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
			
			yield return new WaitForSeconds (.5f);
			
			// This is the only stitch step that replays sparkle and "gud" and also plays "spiral"
			// after the grill starts rising.
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			
			GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
			
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
			
			GameObject.Find ("stiching_machine").GetComponent<BoxCollider> ().enabled = false;
			
			yield return new WaitForSeconds (.5f);
			
			
			// There is no further button to enable, so the last step ends by bouncing "next" to
			// local y -0.31 over two seconds.
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -0.31f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f, "islocal", true));
		}
		}


	}


}
