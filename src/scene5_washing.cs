/*
 * Steps through a washing-machine sequence in which most handlers turn off their own tk2dButton
 * and later turn on the next one. mdoor11 swings the door open, and when the rotation finishes,
 * step44 shows hand1 and enables colliders on machine and cloths. mon11 starts wash sounds, water
 * particles and a spinning spiner, and after 5 s enables the off button. moff11 stops these, swaps
 * the cloth sprites and scales them, and step55 enables the dryer button when that finishes. don11
 * runs a 5 s spin of clothd, then drops the next button in, and next1 hands scene number 6 to the
 * loading scene.
 */
using UnityEngine;
using System.Collections;

public class scene5_washing : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Camera.main.aspect = 3f/2f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom);

	}

	/// <summary>
	/// The door rotates to local y -120, and iTween calls step44 by name when it arrives; the
	/// door's button is switched off right away so it stays off while the door swings.
	/// </summary>
	void mdoor11()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		iTween.RotateTo (GameObject.Find ("mdoor"), iTween.Hash("y",-120f, "easetype", iTween.EaseType.linear, "speed", 40f, "islocal", true,"OnComplete",
		                                                        "step44", "OnCompleteTarget", gameObject));
		GameObject.Find ("mdoor").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
	}
	void step44()
	{
		GameObject.Find ("hand1").GetComponent<SpriteRenderer> ().enabled = true;
		// Nothing in this class enables the mon button or shows hand2, so these colliders lead
		// into the next step from elsewhere in the scene.
		GameObject.Find ("machine").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("cloths").GetComponent<BoxCollider> ().enabled = true;
	}
	IEnumerator mon11()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("washsound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("showersound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("mon").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("mon").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("moff").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("shower").GetComponent<ParticleSystem>().Play();
		// RotateBy with pingPong turns spiner -360 and back continuously until moff11 calls
		// iTween.Stop on it.
		iTween.RotateBy (GameObject.Find ("spiner"), iTween.Hash ("z", -360f, "easetype", iTween.EaseType.linear, "speed", 400f, "looptype", iTween.LoopType.pingPong));
		// The off button becomes usable only after this 5 s wait, so the wash always runs at least
		// that long.
		yield return new WaitForSeconds(5f);
		GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;

		GameObject.Find ("moff").GetComponent<tk2dButton> ().enabled = true;
	}
IEnumerator	moff11()
	{
		GameObject.Find ("washsound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("showersound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("moff").GetComponent<tk2dButton> ().enabled = false;
		// The on and off sprites swap back, so the machine shows its on state again while both
		// buttons are disabled.
		GameObject.Find ("mon").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("moff").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("shower").GetComponent<ParticleSystem>().Stop();
		iTween.Stop (GameObject.Find ("spiner"));
		GameObject.Find ("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find ("spiral").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);
		// clothw replaces mcloth and is squeezed to x scale 0, and 0.3 s later clothd1 grows to x
		// 0.4; when that finishes, step55 hides clothd1 and shows clothd, the object don11 later
		// spins.
		GameObject.Find ("clothw").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("mcloth").GetComponent<SpriteRenderer> ().enabled = false;

		yield return new WaitForSeconds(0.1f);
		iTween.ScaleTo (GameObject.Find ("clothw"), iTween.Hash("x",0f, "easetype", iTween.EaseType.linear, "speed",1f, "islocal", true));
		yield return new WaitForSeconds(0.3f);
		iTween.ScaleTo (GameObject.Find ("clothd1"), iTween.Hash("x",0.4f, "easetype", iTween.EaseType.linear, "speed",1f, "islocal", true,"OnComplete",
		                                                         "step55", "OnCompleteTarget", gameObject));

	
	}
	IEnumerator	step55()
	{
		GameObject.Find ("clothd").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("clothd1").GetComponent<SpriteRenderer> ().enabled = false;
			yield return new WaitForSeconds(0.1f);
		GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("don").GetComponent<tk2dButton> ().enabled = true;
	}
	IEnumerator don11()
	{
		GameObject.Find ("drysound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("showersound").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit3").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("hand3").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("don").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("shower1").GetComponent<ParticleSystem>().Play();
		GameObject.Find ("shower2").GetComponent<ParticleSystem>().Play();
		// clothd spins only for the fixed 5 s wait, after which iTween.Stop ends the loop and the
		// dryer sound, shower sound and both showers stop together.
		iTween.RotateBy (GameObject.Find ("clothd"), iTween.Hash ("z", -360f, "easetype", iTween.EaseType.linear, "speed", 400f, "looptype", iTween.LoopType.pingPong));
		yield return new WaitForSeconds(5f);
		GameObject.Find ("drysound").GetComponent<AudioSource> ().Stop ();
		GameObject.Find ("showersound").GetComponent<AudioSource> ().Stop ();
		iTween.Stop (GameObject.Find ("clothd"));
		GameObject.Find ("shower1").GetComponent<ParticleSystem>().Stop();
		GameObject.Find ("shower2").GetComponent<ParticleSystem>().Stop();
		yield return new WaitForSeconds(0.5f);
	
		GameObject.Find ("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find ("spiral").GetComponent<ParticleSystem>().Play();

		// The next button drops to local y -1.74 here, while the cycle and measurement scenes use
		// -2.4.
		iTween.MoveTo (GameObject.Find ("next"), iTween.Hash ("y", -1.74f, "easetype", iTween.EaseType.easeInOutBounce, "time", 2f, "islocal", true));
	}
	void next1()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit_next").GetComponent<ParticleSystem> ().Play ();
		// Scene number 6 is set before the load so it is in place when the loading scene starts.
		LoadingScene.SceneNumber = 6;
		Application.LoadLevel ("LoadingScene");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
