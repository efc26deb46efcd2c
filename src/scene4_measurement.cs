/*
 * Runs a measuring sequence in three rounds. Each button handler plays feedback, swings
 * inches_hand to a new angle, waits, and starts a counter. It then moves tap out and back and
 * enables the next button. The order is fixed by which button each round turns on: inches11
 * enables frill_button, frill11 enables shoulder_button, shoulder11 enables shirt_button, and
 * shirt11 brings in the next button. The three bool flags are the only state shared with Update,
 * which counts the matching digits text upward. next1 hands scene number 5 to the loading scene.
 */
using UnityEngine;
using System.Collections;

public class scene4_measurement : MonoBehaviour {
	/// <summary>
	/// mac is hidden and arm is shown when the first button is pressed.
	/// </summary>
	public GameObject mac,arm;
	/// <summary>
	/// Each flag is set once by its round and never cleared; it tells Update to keep counting
	/// digits, digits1 and digits2 respectively.
	/// </summary>
	bool startCounter,startCounter1,startCounter2;

	void Start () {
		Camera.main.aspect = 3f/2f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom);
		// ShakeRotation with pingPong keeps the phone wobbling on z for as long as the scene runs.
		iTween.ShakeRotation (GameObject.Find ("phone"), iTween.Hash("z",4f, "easetype", iTween.EaseType.linear,"speed",20f,"looptype",iTween.LoopType.pingPong));
	}
	
	IEnumerator inches11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("indicator").GetComponent<SpriteRenderer>().enabled=false;
		mac.SetActive (false);
		arm.SetActive (true);
		GameObject.Find ("secondhand").GetComponent<SpriteRenderer>().enabled=false;
		// The frill button's Animator and tk2dButton are switched on only after this 0.3 s pause,
		// once the arm is showing.
		yield return new WaitForSeconds(0.3f);
		GameObject.Find ("frill_button").GetComponent<Animator>().enabled=true;
		GameObject.Find ("frill_button").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator frill11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit3").GetComponent<ParticleSystem>().Play();
		// Scales the button back to 1 before its Animator and button component are turned off, so
		// it ends at normal size.
		iTween.ScaleTo (GameObject.Find ("frill_button"), iTween.Hash("x", 1.0f, "y", 1.0f, "easetype", iTween.EaseType.linear, "speed", 100f, "islocal", true));
		GameObject.Find ("frill_button").GetComponent<Animator>().enabled=false;
		GameObject.Find ("frill_button").GetComponent<tk2dButton>().enabled=false;
		// The pointer's local z angle is 21 here, 0 in shoulder11 and -15.5 in shirt11, and
		// counting starts only after the 1.3 s wait.
		iTween.RotateTo (GameObject.Find ("inches_hand"), iTween.Hash("z", 21f, "easetype", iTween.EaseType.linear, "speed", 20f, "islocal", true));
		yield return new WaitForSeconds(1.3f);
		startCounter = true;
		GameObject.Find ("inchi").GetComponent<AudioSource>().Play ();
		GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
		// tap moves to local x 1.22 during the 4 s of counting and back to -1.18 afterwards;
		// shirt11 sends it to 2.0 instead.
		iTween.MoveTo (GameObject.Find ("tap"), iTween.Hash("x",1.22f, "easetype", iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(4.0f);
		GameObject.Find ("inchi").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("csound").GetComponent<AudioSource>().Stop ();
		iTween.MoveTo (GameObject.Find ("tap"), iTween.Hash("x",-1.18f, "easetype", iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(1.0f);
		GameObject.Find ("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find ("spiral").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("shoulder_button").GetComponent<Animator>().enabled=true;
		GameObject.Find ("shoulder_button").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator shoulder11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play();
		// Swaps which digits text is visible, so this round's count is the one shown; shirt11 does
		// the same from digits1 to digits2.
		GameObject.Find ("digits").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("digits1").GetComponent<MeshRenderer>().enabled=true;
		iTween.ScaleTo (GameObject.Find ("shoulder_button"), iTween.Hash("x", 1.0f, "y", 1.0f, "easetype", iTween.EaseType.linear, "speed", 100f, "islocal", true));
		GameObject.Find ("shoulder_button").GetComponent<Animator>().enabled=false;
		GameObject.Find ("shoulder_button").GetComponent<tk2dButton>().enabled=false;
		iTween.RotateTo (GameObject.Find ("inches_hand"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "speed", 20f, "islocal", true));
		yield return new WaitForSeconds(1.3f);
		startCounter1 = true;
		GameObject.Find ("inchi").GetComponent<AudioSource>().Play ();
		GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
		iTween.MoveTo (GameObject.Find ("tap"), iTween.Hash("x",1.22f, "easetype", iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(4.0f);
		GameObject.Find ("inchi").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("csound").GetComponent<AudioSource>().Stop ();
		iTween.MoveTo (GameObject.Find ("tap"), iTween.Hash("x",-1.18f, "easetype", iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(1.0f);
		GameObject.Find ("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find ("spiral").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("shirt_button").GetComponent<Animator>().enabled=true;
		GameObject.Find ("shirt_button").GetComponent<tk2dButton>().enabled=true;
	}
	IEnumerator shirt11()
	{
		GameObject.Find ("click").GetComponent<AudioSource>().Play();
		GameObject.Find ("hit1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("digits1").GetComponent<MeshRenderer>().enabled=false;
		GameObject.Find ("digits2").GetComponent<MeshRenderer>().enabled=true;
		iTween.ScaleTo (GameObject.Find ("shirt_button"), iTween.Hash("x", 1.0f, "y", 1.0f, "easetype", iTween.EaseType.linear, "speed", 100f, "islocal", true));
		GameObject.Find ("shirt_button").GetComponent<Animator>().enabled=false;
		GameObject.Find ("shirt_button").GetComponent<tk2dButton>().enabled=false;
		iTween.RotateTo (GameObject.Find ("inches_hand"), iTween.Hash("z", -15.5f, "easetype", iTween.EaseType.linear, "speed", 20f, "islocal", true));
		yield return new WaitForSeconds(1.3f);
		startCounter2 = true;
		GameObject.Find ("inchi").GetComponent<AudioSource>().Play ();
		GameObject.Find ("csound").GetComponent<AudioSource>().Play ();
		iTween.MoveTo (GameObject.Find ("tap"), iTween.Hash("x",2.0f, "easetype", iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(4.0f);
		GameObject.Find ("inchi").GetComponent<AudioSource>().Stop ();
		GameObject.Find ("csound").GetComponent<AudioSource>().Stop ();
		iTween.MoveTo (GameObject.Find ("tap"), iTween.Hash("x",-1.18f, "easetype", iTween.EaseType.linear,"speed",2f,"islocal",true));
		yield return new WaitForSeconds(1.0f);
		GameObject.Find ("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find ("spiral").GetComponent<ParticleSystem>().Play();
		// The last round reveals the next button instead of enabling another measurement button.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -2.4f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f, "islocal", true));
		}
	void next1()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit_next").GetComponent<ParticleSystem> ().Play ();
		// Scene number 5 is set before the load so the loading scene has it when it starts.
		LoadingScene.SceneNumber = 5;
		Application.LoadLevel ("LoadingScene");
	}
	
	void Update () {
		// Every frame, all three digits texts are parsed as floats whether or not their flag is
		// set, so each text mesh must always hold a number. When a flag is on and its value is
		// below the limit (34, 42 or 45), the value rises by one per frame. For example, digits1
		// starting at 40 shows 41, then 42, and then stops.
		float s = float.Parse (GameObject.Find ("digits").GetComponent<tk2dTextMesh>().text);
		// Because the check is strict, a whole-number start at or below the limit ends exactly on
		// the limit; a text already at or above it is left unchanged.
		if (startCounter==true&&s <34) 
		{
			s+=1;
			GameObject.Find ("digits").GetComponent<tk2dTextMesh>().text=s.ToString() ;
		}
		float s1 = float.Parse (GameObject.Find ("digits1").GetComponent<tk2dTextMesh>().text);
		if (startCounter1==true&&s1 <42) 
		{
			s1+=1;
			GameObject.Find ("digits1").GetComponent<tk2dTextMesh>().text=s1.ToString() ;
		}
		float s2 = float.Parse (GameObject.Find ("digits2").GetComponent<tk2dTextMesh>().text);
		if (startCounter2==true&&s2 <45) 
		{
			s2+=1;
			GameObject.Find ("digits2").GetComponent<tk2dTextMesh>().text=s2.ToString() ;
		}
	}
}
