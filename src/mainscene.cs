/*
 * Sets up the title screen. Start fixes the camera aspect, calls DorbeVan.ShowAddBanner at the
 * bottom, and starts the iTween entrance and looping wobble animations. play1 plays feedback and
 * hands off to LoadingScene with SceneNumber 1. rateus1 and moregames1 play feedback, then open a
 * store page in the browser after half a second.
 */
using UnityEngine;
using System.Collections;

public class mainscene : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
				// Width is two thirds of the height, a portrait view, whatever the screen's own
				// shape.
				Camera.main.aspect = 2f / 3f;
				DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.Bottom);//main scene
				iTween.MoveTo (GameObject.Find ("play"), iTween.Hash ("y", -1.14f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f, "islocal", true));
				iTween.MoveTo (GameObject.Find ("title"), iTween.Hash ("y", 1.37f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 4f));
				// pingPong rocks the title to 6 degrees and back without end. rateus and moregames
				// rock to 4 degrees at speed 100 against the title's 30.
				iTween.RotateTo (GameObject.Find ("title"), iTween.Hash ("z", 6f, "easetype", iTween.EaseType.linear, "speed", 30f, "looptype", iTween.LoopType.pingPong));
				iTween.RotateTo (GameObject.Find ("rateus"), iTween.Hash ("z", 4f, "easetype", iTween.EaseType.linear, "speed", 100f, "looptype", iTween.LoopType.pingPong));
				iTween.RotateTo (GameObject.Find ("moregames"), iTween.Hash ("z", 4f, "easetype", iTween.EaseType.linear, "speed", 100f, "looptype", iTween.LoopType.pingPong));
		}
		
		void play1 ()
		{
				// Disabling the play button first stops a second press from replaying the feedback
				// and the load.
				GameObject.Find ("play").GetComponent<tk2dButton> ().enabled = false;
				// bgsound is kept through the scene load so its audio carries into later scenes.
				DontDestroyOnLoad (GameObject.Find ("bgsound"));
				GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		
				Application.LoadLevel ("LoadingScene");
				LoadingScene.SceneNumber = 1;
		}
		
		IEnumerator rateus1 ()
		{
				GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("hit1").GetComponent<ParticleSystem> ().Play ();
				// The half-second wait lets the click sound and particles show before the browser
				// opens.
				yield return new WaitForSeconds (0.5f);
		
			
				Application.OpenURL ("https://play.google.com/store/apps/details?id=com.drasaria.little.tailor.royal.chef");
		
		}
		
		IEnumerator moregames1 ()
		{
				GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();
				yield return new WaitForSeconds (0.5f);
		
			
				Application.OpenURL ("https://play.google.com/store/apps/developer?id=Drasaria");
		
		}
	
		// Update is called once per frame
		void Update ()
		{
	
		}
}
