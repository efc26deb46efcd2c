/*
 * Plays a serving scene without input. Start waits 0.5 s and swings armarm over 2 s, and that
 * swing's completion runs step99. step99 swaps the arm and pizza sprites, changes the music, loops
 * the characters sideways and after 8 s drops the next button into view. next1 then leaves for the
 * loading scene.
 */
using UnityEngine;
using System.Collections;

public class scene9_serving : MonoBehaviour {
	// Use this for initialization
	IEnumerator Start () {
				
		Camera.main.aspect = 1.5f;

		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BottomCenter);

		yield return new WaitForSeconds(0.5f);
		// Uses time rather than speed, so the swing lasts 2 s whatever its starting angle.
		iTween.RotateTo(GameObject.Find("armarm"), iTween.Hash("z", -39f, "easetype", iTween.EaseType.linear, "time", 2f, "islocal", true,"OnComplete", "step99", "OnCompleteTarget", gameObject));
		
	}

	IEnumerator step99()
	{
		GameObject.Find("hang").GetComponent<AudioSource>().Play();

		GameObject.Find("armarm").GetComponent<SpriteRenderer>().enabled = false;	
		GameObject.Find("piza").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("armarm1").GetComponent<SpriteRenderer>().enabled = true;	
		GameObject.Find("pizza").GetComponent<SpriteRenderer>().enabled = true;
		
		yield return new WaitForSeconds(2f);
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();	
		GameObject.Find("spiral").GetComponent<ParticleSystem>().Play ();
				
		yield return new WaitForSeconds(1f);

		GameObject.Find("bgsound").GetComponent<AudioSource>().Stop();
		GameObject.Find("band").GetComponent<AudioSource>().Play();

		// looptype loop restarts the move from its start each time it reaches x -23.07.
		iTween.MoveTo(GameObject.Find("characters"), iTween.Hash("x", -23.07f,"easetype", iTween.EaseType.linear, "speed", 2f, "looptype", iTween.LoopType.loop));

		
		yield return new WaitForSeconds(8f);
		iTween.MoveTo(GameObject.Find("next"), iTween.Hash("y", -2.4f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f, "islocal",true));
		
	}

	void next1()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit_next").GetComponent<ParticleSystem>().Play ();
		Application.LoadLevel ("LoadingScene");
		// Same handoff as the kitchen scene, with scene number 100.
		LoadingScene.SceneNumber = 100;
	}


	// Update is called once per frame
	void Update () {
	
	}
}
