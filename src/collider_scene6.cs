/*
 * Runs two stages through trigger contact with objects tagged "dotss". When the script is on
 * "water_machine", each contact raises the touched dot's alpha; when it is on "iron", each contact
 * lowers it. A stage ends as soon as one dot's alpha crosses that stage's threshold: its
 * animators, sounds and collider are switched off and effects play. The water stage then slides
 * "iron" into place and shows "hand2", and the iron stage brings "next" onto the screen. The
 * script checks its own object name, so one copy can serve either machine.
 */
using UnityEngine;
using System.Collections;

public class collider_scene6 : MonoBehaviour {

	public int count;

	public int countt;

	public int counttt;

	void Update () {
	

	}
	IEnumerator OnTriggerEnter (Collider col){

		if (transform.gameObject.transform.name == "water_machine" && col.gameObject.transform.tag == "dotss") {

			// Alpha goes up by 0.3 on each contact, and red, green and blue are reset to white.
			// Color does not clamp its values, so alpha can rise past 1.
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a+.3f);

			// The threshold applies to each dot on its own, and the first dot whose alpha reaches
			// 1.5 ends the stage. A dot that starts at 0 gets there after about five contacts,
			// depending on float rounding.
			if(col.gameObject.GetComponent<SpriteRenderer>().color.a>=1.5f){
				GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
				
				GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
				
				GameObject.Find ("water_machine").GetComponent<Animator> ().enabled = false;
				
				// The collider is disabled before the first wait, so later contacts do not enter
				// this branch again.
				GameObject.Find ("water_machine").GetComponent<BoxCollider> ().enabled = false;
				
				GameObject.Find ("shower").GetComponent<ParticleSystem> ().Stop ();

				GameObject.Find ("water-machine-animated").GetComponent<Animator>().enabled=false;

				Debug.Log ("kaaammmmm hoooo gyyaaaa haaaiiiii");

				yield return new WaitForSeconds(.1f);

				GameObject.Find("showersound").GetComponent<AudioSource>().Stop();

				GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
				
				GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
				
				// The machine rises to local y 5 at speed 2. After 0.2 s the iron starts moving
				// toward local (-2.84, -0.15).
				iTween.MoveTo (GameObject.Find ("water_machine"), iTween.Hash ("y", 5f, "easetype", iTween.EaseType.linear, "speed",2f, "islocal", true));
				
				
				yield return new WaitForSeconds (.2f);
				
				iTween.MoveTo (GameObject.Find ("iron"), iTween.Hash ("x", -2.84f,"y",-.15f, "easetype", iTween.EaseType.linear,"speed",2f, "islocal", true));

				yield return new WaitForSeconds(2f);

				GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled=true;


			}
		
		}



		if (transform.gameObject.transform.name == "iron" && col.gameObject.transform.tag == "dotss") {

			// Each contact lowers alpha by 0.7, which takes it below zero. A dot at 1 passes
			// through 0.3, -0.4, -1.1 and -1.8 and reaches -2.5 on its fifth contact, depending on
			// float rounding.
			col.gameObject.GetComponent<SpriteRenderer>().color=new Color(1f,1f,1f,col.gameObject.GetComponent<SpriteRenderer>().color.a-.7f);

			if(col.gameObject.GetComponent<SpriteRenderer>().color.a<=-2.5f){

				GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
				
				GameObject.Find ("gud").GetComponent<ParticleSystem> ().Play ();
				
				GameObject.Find ("iron").GetComponent<Animator> ().enabled = false;
				
				GameObject.Find ("iron").GetComponent<BoxCollider> ().enabled = false;

				Debug.Log ("kaaammmmm hoooo gyyaaaa haaaiiiii");
				
				yield return new WaitForSeconds(.1f);
				
				GameObject.Find("ironsound").GetComponent<AudioSource>().Stop();
				
				GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
				
				GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
				
				iTween.MoveTo (GameObject.Find ("iron"), iTween.Hash ("y", 5f, "easetype", iTween.EaseType.linear, "speed",2f, "islocal", true));
				
				
				yield return new WaitForSeconds (.2f);
				
				// This stage has no button to enable, so it ends by bouncing "next" down to local
				// y -2.4 over two seconds.
				iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -2.4f, "easetype", iTween.EaseType.easeInOutBounce, "time",2f, "islocal", true));
			
			}

		
		}


	}



}
