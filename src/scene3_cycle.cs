/*
 * Plays a cycling scene in which the character rides to a stop while three wheel objects spin and
 * a looping sound plays, and then a button appears. Holding the button (down) resumes the wheels
 * and sound and tweens the camera and character further along x. Releasing it (up) halts
 * everything again, so the ride advances only while the button is held. When the character reaches
 * its end point, step44 hides the cycle and button and bounces the next button into view, and
 * next1 hands scene number 4 to the loading scene.
 */
using UnityEngine;
using System.Collections;

public class scene3_cycle : MonoBehaviour {
	
	/// <summary>
	/// Set from the Inspector: btn is shown after the first ride and hidden at the end, eye is
	/// hidden whenever the rider stops, and cycle is hidden at the end.
	/// </summary>
	public GameObject btn,cycle,eye;
	
	void Start () {
		Camera.main.aspect = 3f/2f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom);
		GameObject.Find ("cyclesound").GetComponent<AudioSource>().Play();
		// The pingPong loop makes each wheel turn -360 on z and back repeatedly; step33, down and
		// up pause or resume these tweens by the same object names, so tire, tire1 and c_tire must
		// match in all three places.
		iTween.RotateBy (GameObject.Find("tire"),iTween.Hash("z",-360f, "easetype", iTween.EaseType.linear,"speed",500f,"looptype",iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find("tire1"),iTween.Hash("z",-360f, "easetype", iTween.EaseType.linear,"speed",500f,"looptype",iTween.LoopType.pingPong));
		iTween.RotateBy (GameObject.Find("c_tire"),iTween.Hash("z",-360f, "easetype", iTween.EaseType.linear,"speed",500f,"looptype",iTween.LoopType.pingPong));
		// iTween calls step33 on this object by name once the character reaches local x -0.8.
		iTween.MoveTo (GameObject.Find ("Character"), iTween.Hash("x",-0.8f, "easetype", iTween.EaseType.linear,"speed",4f,"islocal",true,"OnComplete",
			             "step33", "OnCompleteTarget", gameObject));
	}
	
	void step33()
	{
			GameObject.Find ("cyclesound").GetComponent<AudioSource>().Stop();
			btn.SetActive (true);
		eye.SetActive (false);
		// Freezing the Animator while the wheel tweens are paused makes the rider look parked
		// until the button is pressed.
		GameObject.Find ("Character").GetComponent<Animator> ().enabled = false;
		iTween.Pause (GameObject.Find ("tire"));
		iTween.Pause (GameObject.Find ("tire1"));
		iTween.Pause (GameObject.Find ("c_tire"));


	}
	
	public void down()
	{
		GameObject.Find ("cyclesound").GetComponent<AudioSource>().Play();
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("Button").GetComponent<Animator> ().enabled = false;
		// Camera and character move at the same speed of 4, so the camera keeps pace with the
		// rider; only the character's tween reports completion, to step44.
		iTween.MoveTo (GameObject.Find ("Main Camera"), iTween.Hash("x",38f, "easetype", iTween.EaseType.linear,"speed",4f,"islocal",true));
		iTween.MoveTo (GameObject.Find ("Character"), iTween.Hash("x",40.5f, "easetype", iTween.EaseType.linear,"speed",4f,"islocal",true,"OnComplete",
		                                                "step44", "OnCompleteTarget", gameObject));
		GameObject.Find ("Character").GetComponent<Animator> ().enabled = true;
		iTween.Resume (GameObject.Find ("tire"));
		iTween.Resume (GameObject.Find ("tire1"));
		iTween.Resume (GameObject.Find ("c_tire"));
	}
	public void up()
	{
			GameObject.Find ("cyclesound").GetComponent<AudioSource>().Stop();
		GameObject.Find ("Button").GetComponent<Animator> ().enabled = true;
					// iTween.Stop removes the camera and character tweens instead of pausing them;
					// the next down call builds fresh MoveTo tweens to the same targets, so a new
					// press continues from wherever they stopped.
					iTween.Stop (GameObject.Find ("Main Camera"));
				iTween.Stop (GameObject.Find ("Character"));
		GameObject.Find ("Character").GetComponent<Animator> ().enabled = false;
		iTween.Pause (GameObject.Find("tire"));
			iTween.Pause (GameObject.Find("tire1"));
			iTween.Pause (GameObject.Find("c_tire"));
		eye.SetActive (false);
	}
	
	IEnumerator step44()
	{
		GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("cyclesound").GetComponent<AudioSource>().Stop();


		cycle.SetActive (false);
		btn.SetActive (false);
		// The 0.3 s wait lets the sparkle start before the next button makes its 2-second bouncing
		// drop to local y -2.4.
		yield return new WaitForSeconds(0.3f);
		iTween.MoveTo (GameObject.Find ("next"),iTween.Hash ("y",-2.4f,"easetype",iTween.EaseType.easeInOutBounce,"time",2f,"islocal",true));

	}
	
	/// <summary>
	/// Nothing in this class calls next1; SceneNumber is set before LoadLevel so the value is in
	/// place when the load begins.
	/// </summary>
	void next1()
	{
		GameObject.Find ("click - button").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit_next").GetComponent<ParticleSystem> ().Play ();
		LoadingScene.SceneNumber = 4;
		Application.LoadLevel ("LoadingScene");
	}
	void Update () {
	}
}
