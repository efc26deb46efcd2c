/*
 * Counts trigger contacts between the object carrying this script and tagged marker sprites, and
 * turns each touched marker opaque white. When a count reaches its target, it stops a sound, plays
 * a sparkle sound and particles, freezes animators and slides the tool away, then disables the
 * tool's collider and enables the next button. The same script serves both the sketching hand and
 * the stitching machine, told apart by their own GameObject name. Each marker tag has its own
 * counter, and each finished step unlocks the next step's button, so the steps run in order:
 * dotss2, cross, dotss3, cross2, dotss4, cross3.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class collider_scene7_1 : MonoBehaviour {
    /// <summary>
    /// Inspector-assigned objects. The first stitching round shows frok1 and hides cap1, and the
    /// second hides frok1 and shows apparel1.
    /// </summary>
    public GameObject apparel1, cap1, frok1;
    /// <summary>
    /// Each counter used below belongs to one tool name and one marker tag. None is ever reset
    /// here, and all start at zero.
    /// </summary>
    public int newcount2, newcountt2, newcounttt2, wwcount, wwcountt, wwcounttt, aacount3, aacountt3, aacounttt3;

    // Update is called once per frame
    void Update () {

    }

    /// <summary>
    /// Because this returns IEnumerator, Unity runs it as a coroutine. The yields delay the later
    /// steps without blocking frames, and a trigger entry during a wait starts a separate run.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider col){
		// On a given object, only the branches matching that object's name can fire, so the hand
		// handles dotss tags and the machine handles cross tags.
		if(this.gameObject.transform.name=="sketching_hand" && col.gameObject.transform.tag=="dotss2")
		{
			// The count rises on every entry, including re-entering a marker that is already
			// white, so it counts contacts rather than distinct markers.
			wwcount++;
			Debug.Log("wwcount"+wwcount);
			// Full white at full alpha shows the sprite untinted, which marks it as traced.
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color (1f,1f,1f,1f);
		// The check uses exact equality, so the step finishes on the dotss2 entry that brings the
		// count to 182.
		if(wwcount==182)
		{
		// Find only returns active objects, so these named objects must be active in the scene or
		// the chained GetComponent call fails.
		GameObject.Find("skechsound").GetComponent<AudioSource>().Stop();
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
		GameObject.Find("sketching_hand").GetComponent<Animator>().enabled=false;
			
		Debug.Log("update");
		// Moves the hand to local y 6.66 over one second.
		iTween.MoveTo (GameObject.Find("sketching_hand"), iTween.Hash (
				"y", 6.66f, "islocal" ,true, "time", 1.0f, "easeType", iTween.EaseType.linear));
		// The collider is switched off half a second in, while the hand is still moving, so no
		// further contacts are counted for this step.
		yield return new WaitForSeconds(0.5f);

		GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled = false;
		// The cutting step becomes usable only after the sketch target is reached.
		GameObject.Find("cutting_button").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find("cutting_button").GetComponent<Animator>().enabled=true;

		}
		}
		if(this.gameObject.transform.name=="stiching_machine" && col.gameObject.transform.tag=="cross")
		{
			wwcounttt++;
			Debug.Log("wwcounttt"+wwcounttt);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color (1f,1f,1f,1f);
		// For example, the 115th cross entry finishes stitching, and any later entry, if one still
		// arrives, does nothing extra.
		if(wwcounttt==115)
		{
			GameObject.Find("stichsound").GetComponent<AudioSource>().Stop();
			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("grill").GetComponent<Animator>().enabled=false;
			GameObject.Find("needle").GetComponent<Animator>().enabled=false;
			GameObject.Find("obj").GetComponent<Animator>().enabled=false;
			GameObject.Find("thread_anim").GetComponent<Animator>().enabled=false;

			Debug.Log("update");
			// The grill slides to local (0.67, 8.9) over one second, and the machine's collider
			// goes off at the midpoint.
			iTween.MoveTo (GameObject.Find("grill"), iTween.Hash (
				"x", 0.67f,"y", 8.9f, "islocal" ,true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled=false;
			yield return new WaitForSeconds(0.5f);

			// Swaps the base button set for the "1" set so that the next round's buttons replace
			// the finished ones.
			GameObject.Find("sketch_button").GetComponent<SpriteRenderer>().enabled = false;	
			GameObject.Find("cutting_button").GetComponent<SpriteRenderer>().enabled = false;	
			GameObject.Find("stiching_button").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("sketch_button1").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("cutting_button1").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("stiching_button1").GetComponent<SpriteRenderer>().enabled = true;	

			// frok1 appears and cap1 is hidden at the same moment the new buttons appear.
			frok1.SetActive(true);
			cap1.SetActive(false);

			GameObject.Find("cuttingmachine_on1").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("stichmachine_on1").GetComponent<SpriteRenderer>().enabled = true;

			// The new sketch button becomes usable 0.2 seconds after the swap, about 1.2 seconds
			// after the target was reached.
			yield return new WaitForSeconds(0.2f);
			GameObject.Find("sketch_button1").GetComponent<tk2dButton>().enabled= true;
			GameObject.Find("sketch_button1").GetComponent<Animator>().enabled= true;



		}
		}

		//for appernal

		if(this.gameObject.transform.name=="sketching_hand" && col.gameObject.transform.tag=="dotss3")
		{
			newcount2++;
			Debug.Log("newcount2"+newcount2);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color (1f,1f,1f,1f);
		// Second sketch round, finishing on the 93rd dotss3 entry, and it enables cutting_button1
		// instead of cutting_button.
		if(newcount2==93)
		{
			GameObject.Find("skechsound").GetComponent<AudioSource>().Stop();
			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("sketching_hand").GetComponent<Animator>().enabled=false;

			Debug.Log("update");
			iTween.MoveTo (GameObject.Find("sketching_hand"), iTween.Hash (
				"y", 6.66f, "islocal" ,true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("cutting_button1").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("cutting_button1").GetComponent<Animator>().enabled = true;

		}
		}

		if(this.gameObject.transform.name=="stiching_machine" && col.gameObject.transform.tag=="cross2")
		{
			newcounttt2++;
			Debug.Log("newcounttt2"+newcounttt2);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color (1f,1f,1f,1f);
		// Second stitch round, finishing on the 82nd cross2 entry, then it moves on to the "2"
		// button set.
		if(newcounttt2==82)
		{
			GameObject.Find("stichsound").GetComponent<AudioSource>().Stop();
			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("grill").GetComponent<Animator>().enabled=false;
			GameObject.Find("needle").GetComponent<Animator>().enabled=false;
			GameObject.Find("obj").GetComponent<Animator>().enabled=false;
			GameObject.Find("thread_anim").GetComponent<Animator>().enabled=false;
			Debug.Log("update");
			iTween.MoveTo (GameObject.Find("grill"), iTween.Hash (
				"x", 0.67f,"y", 8.9f, "islocal" ,true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled=false;
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("sketch_button1").GetComponent<SpriteRenderer>().enabled = false;	
			GameObject.Find("cutting_button1").GetComponent<SpriteRenderer>().enabled = false;	
			GameObject.Find("stiching_button1").GetComponent<SpriteRenderer>().enabled = false;

			GameObject.Find("sketch_button2").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("cutting_button2").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("stiching_button2").GetComponent<SpriteRenderer>().enabled = true;

			// frok1 is replaced by apparel1 for the third round.
			frok1.SetActive(false);
			apparel1.SetActive(true);

			GameObject.Find("cuttingmachine_on2").GetComponent<SpriteRenderer>().enabled = true;	
			GameObject.Find("stichmachine_on2").GetComponent<SpriteRenderer>().enabled = true;

			yield return new WaitForSeconds(0.2f);

			GameObject.Find("sketch_button2").GetComponent<tk2dButton>().enabled= true;
			GameObject.Find("sketch_button2").GetComponent<Animator>().enabled= true;

		}
		}

		if(this.gameObject.transform.name=="sketching_hand" && col.gameObject.transform.tag=="dotss4")
		{
			aacount3++;
			Debug.Log("aacount3"+aacount3);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color (1f,1f,1f,1f);
		// Third sketch round, finishing on the 175th dotss4 entry, and it unlocks cutting_button2.
		if(aacount3==175)
		{
			GameObject.Find("skechsound").GetComponent<AudioSource>().Stop();
			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("sketching_hand").GetComponent<Animator>().enabled=false;

			Debug.Log("update");
			iTween.MoveTo (GameObject.Find("sketching_hand"), iTween.Hash (
				"y", 6.66f, "islocal" ,true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled = false;
			GameObject.Find("cutting_button2").GetComponent<tk2dButton>().enabled = true;
			GameObject.Find("cutting_button2").GetComponent<Animator>().enabled = true;
		}
		}
		if(this.gameObject.transform.name=="stiching_machine" && col.gameObject.transform.tag=="cross3")
		{
			aacounttt3++;
			Debug.Log("counttt3"+aacounttt3);
			col.gameObject.GetComponent<SpriteRenderer>().color = new Color (1f,1f,1f,1f);
		// The final stitch round finishes on the 153rd cross3 entry. It swaps no buttons and
		// instead brings in the "next" object.
		if(aacounttt3==153)
		{
			GameObject.Find("stichsound").GetComponent<AudioSource>().Stop();
			GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
			GameObject.Find("gud").GetComponent<ParticleSystem>().Play();
			GameObject.Find("grill").GetComponent<Animator>().enabled=false;
			GameObject.Find("needle").GetComponent<Animator>().enabled=false;
			GameObject.Find("obj").GetComponent<Animator>().enabled=false;
			GameObject.Find("thread_anim").GetComponent<Animator>().enabled=false;
			Debug.Log("update");
			iTween.MoveTo (GameObject.Find("grill"), iTween.Hash (
				"x", 0.67f,"y", 8.9f, "islocal" ,true, "time", 1.0f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(0.5f);
			GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled=false;
			yield return new WaitForSeconds(0.5f);
			// Slides "next" to local y -0.31 over two seconds with a bouncing ease, one second
			// after the target was reached.
			iTween.MoveTo (GameObject.Find("next"), iTween.Hash (
				"y", -0.31f, "easetype",iTween.EaseType.easeInOutBounce, "time", 2.0f, "islocal", true));
		}
		}
	}

}
