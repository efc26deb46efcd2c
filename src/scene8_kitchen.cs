/*
 * Runs a kitchen scene as a chain of timed steps. Tap handlers, iTween completion callbacks and
 * coroutines with fixed waits hand control to each other, and each step turns off the control just
 * used and turns on the button or collider for the next. Every object is looked up by name with
 * GameObject.Find on each call, and Find returns only active objects, so each named object must be
 * active when its step runs. The fifteen inspector fields form five ingredient groups: the
 * b-prefixed object is hidden as the h-prefixed one appears, and the h one later gives way to the
 * unprefixed one. The scene ends by handing a scene number to the loading scene.
 */
using UnityEngine;
using System.Collections;

public class scene8_kitchen : MonoBehaviour {

		public GameObject tom;

		/// <summary>
		/// Unprefixed objects are shown once the arm has swung back, and nothing in this class
		/// hides them again.
		/// </summary>
		public GameObject cap;
		public GameObject oli;
		public GameObject oni;
		public GameObject chee;
		/// <summary>
		/// b-prefixed objects are hidden in the same step that shows their h-prefixed partner.
		/// </summary>
		public GameObject btom;

		public GameObject bcap;
		public GameObject boli;
		public GameObject boni;
		public GameObject bchee;

		/// <summary>
		/// h-prefixed objects are active only between the arm's two swings in their bowl sequence.
		/// </summary>
		public  GameObject htom;

		public GameObject hcap;
		public GameObject holi;
		public GameObject honi;
		public GameObject hchee;
	void Start () {
				
		// Fixes the main camera at a 3:2 width-to-height ratio whatever the screen's shape.
		Camera.main.aspect = 1.5f;

		// Requests a banner anchored at the bottom center, and nothing in this class hides it.
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BottomCenter);

	}



	/// <summary>
	/// Tap handler for the bottle. Turning off its button stops a second tap from starting the pour
	/// twice. Only the rotation tween carries a callback, so step88 follows the end of the tilt,
	/// not the end of the move.
	/// </summary>
	void botel11()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();

		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("botel").GetComponent<tk2dButton>().enabled = false;

		// The move and the tilt run at the same time.
		iTween.MoveTo(GameObject.Find("botel"), iTween.Hash("x", -0.64f,"y", -0.2f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
		iTween.RotateTo(GameObject.Find("botel"), iTween.Hash("z", -99.02f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true,"OnComplete", "step88", "OnCompleteTarget", gameObject));
		
	}
	
	/// <summary>
	/// Starts the pour sound and particles and lets them run for 1 s. It then grows kechup to unit
	/// scale, and step888 follows that scale tween.
	/// </summary>
	IEnumerator step88()
	{
		GameObject.Find("kechupsound").GetComponent<AudioSource>().Play();	
		GameObject.Find("kp").GetComponent<ParticleSystem>().Play();
		yield return new WaitForSeconds(1f);

		iTween.ScaleTo(GameObject.Find("kechup"), iTween.Hash("x",1f,"y", 1f, "easetype", iTween.EaseType.linear, "speed", 0.4f, "islocal", true,"OnComplete", "step888", "OnCompleteTarget", gameObject));
	}
	
	/// <summary>
	/// Stops the pour effects and plays the sparkle. After 0.5 s it sends the bottle back upright
	/// while bowl and bowl1 slide into place. step99 is tied to the bottle's rotation, so the bowl
	/// becomes tappable only after the bottle is upright again.
	/// </summary>
	IEnumerator step888()
	{
		GameObject.Find("kp").GetComponent<ParticleSystem>().Stop();
		GameObject.Find("kechupsound").GetComponent<AudioSource>().Stop();			
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral").GetComponent<ParticleSystem>().Play ();
		yield return new WaitForSeconds(0.5f);

		iTween.MoveTo(GameObject.Find("botel"), iTween.Hash("x",4.25f, "y", -1.21f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
		iTween.RotateTo(GameObject.Find("botel"), iTween.Hash("z", 0f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true,"OnComplete", "step99", "OnCompleteTarget", gameObject));
		
		// Neither bowl tween has a callback, so nothing waits for the bowls to arrive.
		iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x",-1.94f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
		iTween.MoveTo(GameObject.Find("bowl1"), iTween.Hash("x",-3.79f, "y", -2.19f, "easetype", iTween.EaseType.linear, "speed", 4f, "islocal", true));
		
	}

	/// <summary>
	/// Shows the pointer hand again and turns on bowl's button and collider. Of the bowls, only
	/// bowl is turned on in this class.
	/// </summary>
	void step99()
	{
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bowl").GetComponent<tk2dButton> ().enabled = true;
		GameObject.Find("bowl").GetComponent<BoxCollider> ().enabled = true;
	}

	/// <summary>
	/// Tap sequence for bowl: the arm swings down, bchee gives way to hchee, the arm swings back to
	/// 84.4 and hchee gives way to chee. The bowl then becomes draggable. All timing comes from
	/// fixed waits rather than tween completion, so changing a tween's speed can put the swaps out
	/// of step with the arm.
	/// </summary>
	IEnumerator bowl_fun()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bowl").GetComponent<tk2dButton> ().enabled = false;

		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", -18.2f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));

		
		// This 1 s wait and the -18.2 angle differ from the 2.5 s wait and -19.2 angle used by the
		// other bowl sequences.
		yield return new WaitForSeconds(1f);
		
		hchee.SetActive (true);
		bchee.SetActive (false);
		yield return new WaitForSeconds(0.5f);

		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", 84.4f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));

		// Fixed wait for the return swing before the held object is replaced.
		yield return new WaitForSeconds(2f);
		
		chee.SetActive (true);
		hchee.SetActive (false);

		yield return new WaitForSeconds(0.5f);

		// AddComponent runs on every call, so running this sequence again would attach a second
		// Drag1. Turning off the button at the start keeps it to one run per bowl.
		GameObject.Find("bowl").AddComponent<Drag1>();	
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
		
		// Every bowl sequence turns on colliderd, so it stays on once any one of them has run.
		GameObject.Find("colliderd").GetComponent<BoxCollider> ().enabled = true;
		
	}

	/// <summary>
	/// Same steps as bowl_fun for bowl1, swapping btom, then htom, then tom.
	/// </summary>
	IEnumerator bowl1_fun()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bowl1").GetComponent<tk2dButton> ().enabled = false;
		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", -19.2f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));
	
		// A fixed wait, not tied to the tween, so the swap happens on schedule even if the swing
		// is still in progress.
		yield return new WaitForSeconds(2.5f);
		
		htom.SetActive (true);
		btom.SetActive (false);
		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", 84.4f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));
		
		yield return new WaitForSeconds(2f);
		
		tom.SetActive (true);
		htom.SetActive (false);
		
		yield return new WaitForSeconds(0.5f);

		GameObject.Find("bowl1").AddComponent<Drag1>();	
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;


		GameObject.Find("colliderd").GetComponent<BoxCollider> ().enabled = true;
		
	}

	/// <summary>
	/// Same steps for bowl2, swapping boli, then holi, then oli.
	/// </summary>
	IEnumerator bowl2_fun()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bowl2").GetComponent<tk2dButton> ().enabled = false;
		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", -19.2f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));
		
		yield return new WaitForSeconds(2.5f);
		
		holi.SetActive (true);
		boli.SetActive (false);

		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", 84.4f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));
		
		yield return new WaitForSeconds(2f);
		
		oli.SetActive (true);
		holi.SetActive (false);
		
		yield return new WaitForSeconds(0.5f);

		GameObject.Find("bowl2").AddComponent<Drag1>();	
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find("colliderd").GetComponent<BoxCollider> ().enabled = true;
		
	}


	/// <summary>
	/// Same steps for bowl4, swapping boni, then honi, then oni.
	/// </summary>
	IEnumerator bowl4_fun()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bowl4").GetComponent<tk2dButton> ().enabled = false;
		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", -19.2f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));
		
		yield return new WaitForSeconds(2.5f);
		
		honi.SetActive (true);
		boni.SetActive (false);

		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", 84.4f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));
		
		yield return new WaitForSeconds(2f);
		
		oni.SetActive (true);
		honi.SetActive (false);
		
		yield return new WaitForSeconds(0.5f);

		GameObject.Find("bowl4").AddComponent<Drag1>();	
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find("colliderd").GetComponent<BoxCollider> ().enabled = true;
		
	}

	/// <summary>
	/// Same steps for bowl5, swapping bcap, then hcap, then cap.
	/// </summary>
	IEnumerator bowl5_fun()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play ();

		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("bowl5").GetComponent<tk2dButton> ().enabled = false;

		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", -19.2f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));

		
		yield return new WaitForSeconds(2.5f);
		
		hcap.SetActive (true);
		bcap.SetActive (false);
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("arm"), iTween.Hash("z", 84.4f, "easetype", iTween.EaseType.linear, "speed", 50f, "islocal", true));

		
		yield return new WaitForSeconds(2f);
		
		cap.SetActive (true);
		hcap.SetActive (false);

		yield return new WaitForSeconds(0.5f);
		
		GameObject.Find("bowl5").AddComponent<Drag1>();	
		GameObject.Find("sparkle").GetComponent<AudioSource>().Play();
		GameObject.Find("spiral").GetComponent<ParticleSystem>().Play ();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("colliderd").GetComponent<BoxCollider> ().enabled = true;
		
	}
	
	/// <summary>
	/// Tap handler for the closed oven. It swaps the closed sprite for open_oven and turns off the
	/// oven's button. After 1 s it shows hand2 and turns on the colliders of pizza_try and
	/// colliderd1.
	/// </summary>
	IEnumerator oven11()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play ();

		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("oven").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("oven").GetComponent<tk2dButton> ().enabled = false;

		GameObject.Find("open_oven").GetComponent<SpriteRenderer>().enabled = true;

		yield return new WaitForSeconds(1f);
		
		GameObject.Find("hand2").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find("pizza_try").GetComponent<BoxCollider> ().enabled = true;

		GameObject.Find("colliderd1").GetComponent<BoxCollider> ().enabled = true;
	}
	
	/// <summary>
	/// Tap handler for the open oven. It stops ovensound, which nothing in this class starts, and
	/// turns off open_oven's button while keeping its sprite shown. After 1 s it shows hand4 and
	/// turns on the colliders of piza and colliderd2.
	/// </summary>
	IEnumerator open_oven11()
	{
		GameObject.Find("ovensound").GetComponent<AudioSource>().Stop();

		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play ();

		GameObject.Find("hand3").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("oven").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("open_oven").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("open_oven").GetComponent<tk2dButton> ().enabled = false;

		yield return new WaitForSeconds(1f);
		
		GameObject.Find("hand4").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find("piza").GetComponent<BoxCollider> ().enabled = true;
		
		GameObject.Find("colliderd2").GetComponent<BoxCollider> ().enabled = true;
	}
	/// <summary>
	/// Plays click feedback, requests LoadingScene and sets LoadingScene.SceneNumber to 12.
	/// SceneNumber is a static field, so its value outlasts the scene change.
	/// </summary>
	void next1()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit_next").GetComponent<ParticleSystem>().Play ();
		Application.LoadLevel ("LoadingScene");
		LoadingScene.SceneNumber = 12;
	}


	// Update is called once per frame
	void Update () {
	
	}
}
