/*
 * Drives one dress-up screen. Start fixes the camera aspect, calls DorbeVan.ShowAddBanner and
 * bumps a shared counter. A thumbnail tap goes from select_texture through
 * GameManager.Instance.texture_selected into the apply_texture coroutine. After short waits, that
 * coroutine copies a thumbnail's sprite onto one of four renderers and then plays a sparkle sound
 * and a spiral particle burst. The category handlers switch menus by moving fixed panels to
 * hard-coded world positions, and by letting every category button's Animator run except the
 * chosen one, which is straightened and frozen. Every object is found by exact name at call time,
 * and the home handler leaves through a loading scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Its methods coordinate only through GameManager.Instance, the scene's named objects and the
/// static LoadingScene.SceneNumber. Their results depend on which of those objects exist and are
/// active, not on which handler ran before.
/// </summary>
public class scen8 : MonoBehaviour {

	public Button dress;
	public Button  hair;

	public Button earing;

	public Button necklace;

	public Button purse;
	public Button shoes;
	public Button home;
	// Use this for initialization
	void Start () {

		// Setting Camera.main.aspect overrides the ratio Unity would take from the screen and
		// fixes it at 1.5 (width over height, 3:2), so the visible width is always 1.5 times the
		// visible height on any device. Camera.main returns the first enabled camera tagged
		// MainCamera; without one this line throws and Start stops here.
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BottomCenter);
		// Start runs once per component instance, so thing_count rises by one on every load of
		// this scene. For example, entering, going home and entering again leaves it 2 higher than
		// before.
		GameManager.Instance.thing_count++;
	}

	// Update is called once per frame
	void Update () {
	
	}


	/// <summary>
	/// Thumbnail handler. num picks both the category and the item in one range: 1-12 dress
	/// pattern, 13-24 hair, 25-36 earring, 37-48 necklace. Any other value still plays the click
	/// and is stored, but no branch in apply_texture matches, so nothing changes and no sparkle
	/// plays.
	/// </summary>
	public void select_texture(int num)
	{
		// GameObject.Find matches the exact name, spaces and parentheses included, and only among
		// active objects. If nothing matches it returns null and GetComponent throws, so the rest
		// of the handler, including the coroutine start, would not run. AudioSource.Play restarts
		// a clip that is already playing, so rapid taps cut the click short instead of layering
		// it.
		GameObject.Find ("click - button (1)").GetComponent<AudioSource> ().Play ();
		// The choice goes through the shared GameManager rather than as a coroutine argument.
		// apply_texture reads it before its first yield, which runs synchronously inside
		// StartCoroutine, so each call branches on its own num.
		GameManager.Instance.texture_selected = num;
		// Nothing stops an earlier run. Quick repeated taps start overlapping coroutines, and each
		// one still applies its own choice. Because all branches wait the same amount, the last tap
		// lands last.
		StartCoroutine (apply_texture ());
	}

	/// <summary>
	/// Shared coroutine for all 48 choices. Every matching branch runs the same four steps: wait
	/// 0.1 s, copy a sprite, wait 0.1 s, play effects. The swap shows about 0.1 s after the tap and
	/// the sparkle about 0.2 s after. WaitForSeconds counts scaled time, so with Time.timeScale at
	/// 0 neither step would ever happen.
	/// </summary>
	IEnumerator  apply_texture ()
	{

		// Dress range 1-12 writes the renderer named "sprite", and its source names are
		// zero-based. So num 1 reads "texture1 (0)", num 5 reads "texture1 (4)" and num 12 reads
		// "texture1 (11)".
		if (GameManager.Instance.texture_selected == 1) {

			yield return new WaitForSeconds (.1f);
			// Both lookups run after the wait, so the named objects only have to exist and be
			// active when it ends, not at tap time. The assignment puts a reference to the same
			// Sprite asset on the target, and the thumbnail keeps showing it too.
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (0)").GetComponent<SpriteRenderer> ().sprite;
			// The second wait separates the visible swap from the effects that follow. The sparkle
			// sound and spiral burst are looked up by name and shared by all 48 branches.
			yield return new WaitForSeconds (.1f);
			// AudioSource.Play restarts the clip if it is already playing, so overlapping runs cut
			// the earlier sparkle short rather than stacking it.
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 2) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (1)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 3) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (2)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 4) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (3)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 5) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (4)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 6) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (5)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 7) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (6)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 8) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (7)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 9) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (8)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 10) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (9)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 11) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (10)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 12) {
			
			yield return new WaitForSeconds (.1f);
			// Last dress branch. From 13 on, the choices target the hair renderer instead.
			GameObject.Find ("sprite").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("texture1 (11)").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		}





		else if (GameManager.Instance.texture_selected == 13) {
			yield return new WaitForSeconds (.1f);
			// Hair range 13-24 writes "sprite_hair", and its source names are one-based. Num 13
			// reads "hair1", num 14 reads "hair2" and num 24 reads "hair12".
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair1").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 14) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair2").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 15) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair3").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 16) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair4").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 17) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair5").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 18) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair6").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 19) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair7").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 20) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair8").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 21) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair9").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 22) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair10").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 23) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair11").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 24) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_hair").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("hair12").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		}

		else if (GameManager.Instance.texture_selected == 25) {
			yield return new WaitForSeconds (.1f);
			// Earring range 25-36 writes "sprite_earing". The source name is "ear" plus num minus
			// 24, so num 30 reads "ear6".
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear1").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 26) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear2").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 27) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear3").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 28) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear4").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 29) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear5").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 30) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear6").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 31) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear7").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 32) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear8").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 33) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear9").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 34) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear10").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 35) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear11").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 36) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_earing").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("ear12").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		}

//necklase 

		else if (GameManager.Instance.texture_selected == 37) {
			yield return new WaitForSeconds (.1f);
			// Necklace range 37-48 writes "sprite_necklace". The source name is "neck" plus num
			// minus 36, so num 40 reads "neck4"; 48 is the highest value any branch accepts.
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck1").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 38) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck2").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 39) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck3").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 40) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck4").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 41) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck5").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 42) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck6").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 43) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck7").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 44) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck8").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 45) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck9").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 46) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck10").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 47) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck11").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		} else if (GameManager.Instance.texture_selected == 48) {
			
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sprite_necklace").GetComponent<SpriteRenderer> ().sprite = GameObject.Find ("neck12").GetComponent<SpriteRenderer> ().sprite;
			yield return new WaitForSeconds (.1f);
			GameObject.Find ("sparkle").GetComponent<AudioSource> ().Play ();
			GameObject.Find ("spiral").GetComponent<ParticleSystem> ().Play ();
		}
	}
		

	/// <summary>
	/// Dress category handler. It straightens and freezes dress_buuton, lets the other three
	/// category buttons animate and plays a click with the "hit" burst. It also moves color_panel
	/// to x 4.84 and parks all three item containers at x 8.84. Every position is an absolute world
	/// value, so the layout is the same whichever category was open before, and pressing it twice
	/// changes nothing more.
	/// </summary>
	public void button_color()
	{
		// RotateTo tweens local x and z rotation to 0 over 0.01 s with a linear ease and leaves y
		// as it is. The next line disables the Animator so it stops writing its pose over the
		// tween, and the button comes to rest upright rather than frozen mid-swing.
		iTween.RotateTo (GameObject.Find ("dress_buuton"), iTween.Hash ("z", 0f, "x", 0f, "easetype", iTween.EaseType.linear, "time", .01F, "islocal", true));
		GameObject.Find ("dress_buuton").GetComponent<Animator> ().enabled = false;

		// After any one of the four category handlers, exactly one of dress_buuton, hair_button,
		// earing_button and necklace_button has its Animator off. The other three are switched
		// back on.
		GameObject.Find ("hair_button").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("earing_button").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("necklace_button").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("click2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		// Only this handler puts color_panel at x 4.84; the other three category handlers move it
		// to x 8.00, y 5.
		GameObject.Find ("color_panel").transform.position = new Vector3 (4.84f, 5.00f, 0f);
	
		// Each of the other category handlers brings one of these three containers to x -1.38, y
		// -1.42. Here none is brought in, so all three go to x 8.84.
		GameObject.Find ("GameObject_earing").transform.position = new Vector3 (8.84f,-1.42f , 0f);
		GameObject.Find ("GameObject1").transform.position = new Vector3 (8.84f, 	 -1.42f, 0f);
		GameObject.Find ("GameObject").transform.position = new Vector3 (8.84f, -1.42f , 0f);

	}

	/// <summary>
	/// Necklace category handler, judged by the button it straightens and freezes. It plays the
	/// same "hit" burst as the dress handler.
	/// </summary>
	public void button_press_2()
	{

		// Same reset tween as the dress handler, on local x and z only.
		iTween.RotateTo (GameObject.Find ("necklace_button"), iTween.Hash ("z", 0f, "x", 0f, "easetype", iTween.EaseType.linear, "time", .01F, "islocal", true));

		GameObject.Find ("dress_buuton").GetComponent<Animator> ().enabled = true;

		GameObject.Find ("hair_button").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("earing_button").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("necklace_button").GetComponent<Animator> ().enabled = false;

		GameObject.Find ("click2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit").GetComponent<ParticleSystem> ().Play ();
		// Parks color_panel at x 8.00, the same value the hair and earring handlers use.
		GameObject.Find ("color_panel").transform.position = new Vector3 (8.00f, 5.00f, 0f);
		GameObject.Find ("GameObject_earing").transform.position = new Vector3 (8.84f, -1.42f, 0f);
		// GameObject1 is the container brought to x -1.38 for this category, while
		// GameObject_earing and GameObject stay at x 8.84.
		GameObject.Find ("GameObject1").transform.position = new Vector3 (-1.38f, 		 -1.42f, 0f);
		GameObject.Find ("GameObject").transform.position = new Vector3 (8.84f, -1.42f , 0f);

	}
	/// <summary>
	/// Hair category handler. It freezes hair_button, leaves the other three buttons animating and
	/// plays the "hit1" burst instead of "hit".
	/// </summary>
	public void button_press_hair()
	{ iTween.RotateTo (GameObject.Find ("hair_button"), iTween.Hash ("z", 0f, "x", 0f, "easetype", iTween.EaseType.linear, "time", .01F, "islocal", true));

		GameObject.Find ("dress_buuton").GetComponent<Animator> ().enabled = true;

		GameObject.Find ("hair_button").GetComponent<Animator> ().enabled = false;

		GameObject.Find ("earing_button").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("necklace_button").GetComponent<Animator> ().enabled = true;

		GameObject.Find ("click2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit1").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("color_panel").transform.position = new Vector3 (8.00f, 5.00f, 0f);

		// For hair, the container named GameObject_earing is the one placed at x -1.38, while the
		// earring handler parks it. Renaming a container therefore means updating all four
		// category handlers.
		GameObject.Find ("GameObject_earing").transform.position = new Vector3 (-1.38f,-1.42f , 0f);


		// Parks GameObject1 at x 8, while the other handlers park containers at 8.84. Both values
		// are far from the x -1.38 slot used for the active container.
		GameObject.Find ("GameObject1").transform.position = new Vector3 (8f, 		 -1.42f, 0f);
		GameObject.Find ("GameObject").transform.position = new Vector3 (8.84f, -1.42f , 0f);
		}
	/// <summary>
	/// Earring category handler. It freezes earing_button, plays the "hit2" burst and brings the
	/// container named GameObject into place.
	/// </summary>
	public void button_press_earing()
	{ 
		// Unlike the other three category handlers, this tween only sets local z to 0. Any x
		// rotation the Animator left on earing_button stays once the Animator is disabled.
		iTween.RotateTo (GameObject.Find ("earing_button"), iTween.Hash ( "z", 0f, "easetype", iTween.EaseType.linear, "time", .01F, "islocal", true));

		GameObject.Find ("dress_buuton").GetComponent<Animator> ().enabled = true;

		GameObject.Find ("hair_button").GetComponent<Animator> ().enabled = true;

		GameObject.Find ("earing_button").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("necklace_button").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("click2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();
		GameObject.Find ("color_panel").transform.position = new Vector3 (8.00f, 5.00f, 0f);
		GameObject.Find ("GameObject_earing").transform.position = new Vector3 (8.84f, -1.42f, 0f);
		// GameObject goes to x -1.38 for earrings, while GameObject_earing and GameObject1 are
		// parked at x 8.84.
		GameObject.Find ("GameObject").transform.position = new Vector3 (-1.38f, -1.42f , 0f);
		GameObject.Find ("GameObject1").transform.position = new Vector3 (8.84f, -1.42f , 0f);
}


	/// <summary>
	/// Home handler. It plays the click and the "hit2" burst, then leaves this scene by way of the
	/// loading scene.
	/// </summary>
	public void button_press_home()
	{
		GameObject.Find ("click2").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit2").GetComponent<ParticleSystem> ().Play ();
		// SceneNumber is a static field, so its value survives the scene change. Setting it before
		// the load call means whatever runs in the new scene sees 11 from its first frame.
		LoadingScene.SceneNumber= 11;
		// This replaces the current scene, so this controller and any apply_texture coroutines
		// still running end with it.
		Application.LoadLevel ("LoadingScene");
	}

}
