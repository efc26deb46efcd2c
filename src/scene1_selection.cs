/*
 * Selection screen. Start sets a 3:2 landscape aspect, shows the banner, resets
 * GameManager.Instance.count to 0 and bounces fvrt in. frame1_fun and frame_fun each play
 * feedback, store a choice in GameManager.Instance.index (1 or 2) and load LoadingScene with
 * SceneNumber 2. The index value is the only difference between them.
 */
using UnityEngine;

public class scene1_selection : MonoBehaviour
{
		// Use this for initialization
		void Start ()
		{
				Camera.main.aspect =  3f / 2f;
				DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.Bottom);//secltion
				// count is cleared on every visit to this screen.
				GameManager.Instance.count = 0;
				 iTween.MoveTo (GameObject.Find ("fvrt"), iTween.Hash ("y", -2.86f, "easetype", iTween.EaseType.easeInOutBounce, "speed", 2f, "islocal", true));
		}
		void frame1_fun ()
		{
				GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("hit1").GetComponent<ParticleSystem> ().Play ();	
				GameManager.Instance.index=1;
				Application.LoadLevel ("LoadingScene");
				LoadingScene.SceneNumber = 2;
		}
		void frame_fun ()
		{
				GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
				GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();	
				GameManager.Instance.index=2;
				Application.LoadLevel ("LoadingScene");
				LoadingScene.SceneNumber = 2;
		}
		// Update is called once per frame
		void Update ()
		{
	
		}
}
