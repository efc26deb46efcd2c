/*
 * Plays a scripted dialogue. Start resets the count, plays wsound and moves manager to x -0.82.
 * When that move finishes, iTween calls step1 on this object. step1 swaps man1 for man2, then
 * alternates two speakers, open_lips with box and open_lips1 with box1, each showing a caption
 * sprite and playing a call clip for a fixed time. Afterwards the next button bounces in, and
 * next1 loads LoadingScene with SceneNumber 3.
 */
using UnityEngine;
using System.Collections;

public class scene2_hotel : MonoBehaviour {
		/// <summary>
		/// Inspector-assigned pair swapped in step1: man1 is deactivated and man2 activated.
		/// </summary>
		public GameObject man1;
		public GameObject man2;
		
		// Use this for initialization
		void Start ()
		{
				Camera.main.aspect = 3f / 2f;
				DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.Top);
				GameManager.Instance.count = 0;
				GameObject.Find ("wsound").GetComponent<AudioSource>().Play();
				// OnComplete and OnCompleteTarget name step1 as a string callback on this object,
				// so renaming step1 breaks the hand-off.
				iTween.MoveTo (GameObject.Find ("manager"), iTween.Hash ("x", -0.82f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true,"OnComplete","step1","OnCompleteTarget",this.gameObject));
		}
		
		/// <summary>
		/// Each line of dialogue enables the speaker's Animator and bubble, shows the caption,
		/// plays its clip, waits, hides everything and pauses 0.2 s. From the start of step1 that
		/// totals 1 + 2.7 + 0.2 + 3 + 0.2 + 2.7 + 0.2 + 1.8 + 0.2 = 12 s before next starts moving.
		/// </summary>
		IEnumerator step1 ()
		{
			// The walking sound stops as soon as the move ends.
			GameObject.Find ("wsound").GetComponent<AudioSource>().Stop();
			man1.SetActive(false);
			man2.SetActive(true);
			yield return new WaitForSeconds(1f);
			
			GameObject.Find ("open_lips").GetComponent<Animator> ().enabled = true;	GameObject.Find ("box").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("hi").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("call1").GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds (2.7f);	GameObject.Find ("open_lips").GetComponent<Animator> ().enabled = false;
			// Disabling only the Animator would leave its last frame on screen, so the
			// SpriteRenderer is hidden as well.
			GameObject.Find ("open_lips").GetComponent<SpriteRenderer> ().enabled = false;	
			GameObject.Find ("box").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("hi").GetComponent<SpriteRenderer> ().enabled = false;	
			
			yield return new WaitForSeconds (0.2f);
			
			GameObject.Find ("open_lips1").GetComponent<Animator> ().enabled = true;	GameObject.Find ("box1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("ans1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("call2").GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds (3f);	
			GameObject.Find ("open_lips1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("open_lips1").GetComponent<SpriteRenderer> ().enabled = false;	
			GameObject.Find ("box1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("ans1").GetComponent<SpriteRenderer> ().enabled = false;
			
			yield return new WaitForSeconds (0.2f);
			
			GameObject.Find ("open_lips").GetComponent<Animator> ().enabled = true;	GameObject.Find ("box").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("plz").GetComponent<SpriteRenderer> ().enabled = true;
			
			GameObject.Find ("call3").GetComponent<AudioSource> ().Play ();
			yield return new WaitForSeconds (2.7f);	
			GameObject.Find ("open_lips").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("open_lips").GetComponent<SpriteRenderer> ().enabled = false;	
			GameObject.Find ("box").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("plz").GetComponent<SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds (0.2f);
			
			GameObject.Find ("open_lips1").GetComponent<Animator> ().enabled = true;	GameObject.Find ("box1").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("ans2").GetComponent<SpriteRenderer> ().enabled = true;
			GameObject.Find ("call4").GetComponent<AudioSource>().Play();
			yield return new WaitForSeconds (1.8f);
			
			GameObject.Find ("open_lips1").GetComponent<Animator> ().enabled = false;
			GameObject.Find ("open_lips1").GetComponent<SpriteRenderer> ().enabled = false;	
			GameObject.Find ("box1").GetComponent<SpriteRenderer> ().enabled = false;
			GameObject.Find ("ans2").GetComponent<SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds (0.2f);
			// next drops to y -0.68 over 2 s with a bounce ease.
			iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -0.68f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f, "islocal", true));
			
		}
		
		void next1 ()
		{
				// The click sound and hit_next particles start in the same call that begins the
				// scene load.
				GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("hit_next").GetComponent<ParticleSystem> ().Play ();
				
				LoadingScene.SceneNumber = 3;
				Application.LoadLevel ("LoadingScene");
		}
		
		// Update is called once per frame
		void Update ()
		{
				
		}
}
