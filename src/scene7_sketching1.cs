/*
 * Runs a scene with three garment tasks (cap, frok and apparel), each done in sketch, cutting and
 * stitching stages. The class keeps no fields: all state lives in scene objects, which each
 * handler looks up by name with GameObject.Find every time it runs. Only the step callbacks are
 * called inside this class, by iTween's OnComplete message once a machine has moved. A cutting or
 * stitching stage therefore runs in order: button handler, tween, step callback that arms the
 * machine's on-button, then the on-button handler that starts the machine animations.
 */
using UnityEngine;

public class scene7_sketching1 : MonoBehaviour {
	/// <summary>
	/// Start fixes the camera shape and shows the banner once, before any stage handler can run.
	/// </summary>
	void Start () {
		// An aspect of 1.5 means width is 1.5 times height whatever the screen is, so a view 600
		// pixels tall is projected as if it were 900 wide.
		Camera.main.aspect = 1.5f;
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.TOP);
	}
	void cap_sketch()
	{
		// GameObject.Find only returns active objects. If any named object is inactive or absent,
		// this line or a later GetComponent throws, and the rest of the handler is skipped.
		GameObject.Find("skechsound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		// Disabling the button component and its Animator means the stage can't be started twice.
		// It also stops the animator before the scale tween below.
		GameObject.Find("sketch_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("sketch_button").GetComponent<Animator>().enabled=false;
		// At speed 100 the scale-back to local (1, 1) finishes almost at once, which resets any
		// size the button's animation left behind.
		iTween.ScaleTo(GameObject.Find("sketch_button"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));
		// Enabling the hand's Animator here starts it from whatever state it was left in. The frok
		// and apparel versions add Rebind and Play to choose a clip.
		GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("sketching_hand").GetComponent<Animator>().enabled=true;
	}
	void cap_cutting()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cutting_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cutting_button").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("cutting_button"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));

		// The machine slides in local space to (0.43, 0.91) at 2 units per second.
		// OnCompleteTarget sends the step2 message to this object, not to the moving machine.
		iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash(
			"x", 0.43f,"y", 0.91f, "easetype",iTween.EaseType.linear, "speed", 2f,"islocal", true, "OnComplete", "step2",
			"OnCompleteTarget", gameObject));
		// The on-button's BoxCollider stays off until step2, so this enabled component still can't
		// be pressed while the machine is moving.
		GameObject.Find("cuttingmachine_on").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// step2 runs only after the cutting machine arrives. It shows the hand hint, enables the
	/// on-button collider and hides the cloth sprite.
	/// </summary>
	void step2()
	{
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cuttingmachine_on").GetComponent<tk2dButton>().enabled=true;
		
		GameObject.Find("cuttingmachine_on").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cloth").GetComponent<SpriteRenderer>().enabled=false;
	}
	/// <summary>
	/// Hiding the on-button and turning off both its button component and collider makes this a
	/// one-shot press. The machine and tool animators then start the cut.
	/// </summary>
	void cutting_on()
	{
		GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cuttingmachine_on").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("cuttingmachine_on").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cuttingmachine_on").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("cutting_machine").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cutting_machine").GetComponent<Animator>().enabled=true;
		GameObject.Find("tool").GetComponent<Animator>().enabled=true;
	}
	void cap_stiching()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stiching_button").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("stiching_button").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("stiching_button"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));
		
		// Only y is given, so the grill rises to local y 2.6 and keeps its x and z. The apparel
		// version also sets x to 0.73.
		iTween.MoveTo(GameObject.Find("grill"), iTween.Hash(
			"y", 2.6f, "easetype",iTween.EaseType.linear, "speed", 2f,"islocal", true, "OnComplete", "step3",
			"OnCompleteTarget", gameObject));
		GameObject.Find("stichmachine_on").GetComponent<tk2dButton>().enabled=true;
	}
	/// <summary>
	/// step3 is the stitching counterpart of step2: it runs when the grill arrives and shows the
	/// hint and the stitch on-button's collider.
	/// </summary>
	void step3()
	{
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("stichmachine_on").GetComponent<tk2dButton>().enabled=true;
		
		GameObject.Find("stichmachine_on").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// The stitch run needs four animators started together (grill, needle, obj, thread_anim). Each
	/// must carry an Animator, or the handler stops at the first missing one.
	/// </summary>
	void stich_on()
	{
		GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stichmachine_on").GetComponent<SpriteRenderer>().enabled=false;
		
		GameObject.Find("stichmachine_on").GetComponent<tk2dButton>().enabled=false;
		
		GameObject.Find("stichmachine_on").GetComponent<BoxCollider>().enabled=false;
		
		GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("grill").GetComponent<Animator>().enabled=true;
		GameObject.Find("needle").GetComponent<Animator>().enabled=true;
		GameObject.Find("obj").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread_anim").GetComponent<Animator>().enabled=true;
	}
	/// <summary>
	/// The frok stages reuse the same sketching hand, cutting machine and grill as the cap stages,
	/// but with the suffix-1 buttons.
	/// </summary>
	void frok_sketch()
	{
		GameObject.Find("skechsound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("sketch_button1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("sketch_button1").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("sketch_button1"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));
		GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("sketching_hand").GetComponent<Animator>().enabled=true;
		// Rebind resets the Animator to its default bindings and state, so what the earlier cap
		// run left behind doesn't carry into the new clip. Play then jumps straight to
		// sketch_anim2.
		GameObject.Find("sketching_hand").GetComponent<Animator>().Rebind();
		GameObject.Find("sketching_hand").GetComponent<Animator>().Play("sketch_anim2");
	}
	/// <summary>
	/// Unlike cap_cutting, this handler doesn't enable the on-button itself. step2222 enables
	/// cuttingmachine_on1's button and collider together after the move.
	/// </summary>
	void frok_cutting()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cutting_button1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cutting_button1").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("cutting_button1"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));
		
		// The target (0.43, 0.91) and speed match cap_cutting. If the machine is already there,
		// the tween has no distance to cover.
		iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash(
			"x", 0.43f,"y", 0.91f, "easetype",iTween.EaseType.linear, "speed", 2f,"islocal", true, "OnComplete", "step2222",
			"OnCompleteTarget", gameObject));
	}
	/// <summary>
	/// step2222 arms cuttingmachine_on1 and hides cloth1, the frok counterparts of step2's objects.
	/// </summary>
	void step2222()
	{
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cuttingmachine_on1").GetComponent<tk2dButton>().enabled=true;
		
		GameObject.Find("cuttingmachine_on1").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cloth1").GetComponent<SpriteRenderer>().enabled=false;
	}
	void cutting_on1()
	{
		// Every object tagged dotss2 gets its collider enabled. If none exist the loop does
		// nothing, but a tagged object without a BoxCollider throws and stops the rest of the
		// handler.
		foreach(GameObject obj in GameObject.FindGameObjectsWithTag("dotss2"))
		{
			obj.GetComponent<BoxCollider>().enabled=true;
		}
		GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("cuttingmachine_on1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("cuttingmachine_on1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cuttingmachine_on1").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("cutting_machine").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cutting_machine").GetComponent<Animator>().enabled=true;
		// Rebind before Play restarts the machine's Animator cleanly after the cap run, then
		// selects the cutting_anim2 clip. The tool's Animator is only enabled, not rebound.
		GameObject.Find("cutting_machine").GetComponent<Animator>().Rebind();
		GameObject.Find("cutting_machine").GetComponent<Animator>().Play("cutting_anim2");
		GameObject.Find("tool").GetComponent<Animator>().enabled=true;
	}
	void frok_stiching()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stiching_button1").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("stiching_button1").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("stiching_button1"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));
		
		// The grill moves back to the same local y as in cap_stiching, and step33 arms the frok
		// stitch button on arrival.
		iTween.MoveTo(GameObject.Find("grill"), iTween.Hash(
			"y", 2.6f, "easetype",iTween.EaseType.linear, "speed", 2f,"islocal", true, "OnComplete", "step33",
			"OnCompleteTarget", gameObject));
	}
	/// <summary>
	/// step33 enables only the hint and stichmachine_on1. Its sprite is shown or hidden by the
	/// scene, not here.
	/// </summary>
	void step33()
	{
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("stichmachine_on1").GetComponent<tk2dButton>().enabled=true;
		
		GameObject.Find("stichmachine_on1").GetComponent<BoxCollider>().enabled=true;
	}
	void stich_on1()
	{
		GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
		
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
		
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("stichmachine_on1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("stichmachine_on1").GetComponent<tk2dButton>().enabled=false;
		
		GameObject.Find("stichmachine_on1").GetComponent<BoxCollider>().enabled=false;
		
		GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("grill").GetComponent<Animator>().enabled=true;
		// The grill is rebound and switched to grill_anim2. Needle, obj and thread_anim are only
		// re-enabled, so they keep whatever state they are in.
		GameObject.Find("grill").GetComponent<Animator>().Rebind();
		GameObject.Find("grill").GetComponent<Animator>().Play("grill_anim2");
		GameObject.Find("needle").GetComponent<Animator>().enabled=true;
		GameObject.Find("obj").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread_anim").GetComponent<Animator>().enabled=true;
	}
	/// <summary>
	/// The apparel stages repeat the frok pattern with the suffix-2 objects and the third clip of
	/// each Animator.
	/// </summary>
	void apparel_sketch()
	{
		GameObject.Find("skechsound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("sketch_button2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("sketch_button2").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("sketch_button2"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));
		GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("sketching_hand").GetComponent<Animator>().enabled=true;
		GameObject.Find("sketching_hand").GetComponent<Animator>().Rebind();
		// sketch_anim3 is the apparel clip. Rebind just above keeps the earlier sketch clips from
		// carrying over.
		GameObject.Find("sketching_hand").GetComponent<Animator>().Play("sketch_anim3");
	}
	void apparel_cutting()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("cutting_button2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cutting_button2").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("cutting_button2"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));

		// The callback here is step222, which arms cuttingmachine_on2 and hides cloth2 once the
		// machine is in place.
		iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash(
			"x", 0.43f,"y", 0.91f, "easetype",iTween.EaseType.linear, "speed", 2f,"islocal", true, "OnComplete", "step222",
			"OnCompleteTarget", gameObject));
	}
	void step222()
	{
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("cuttingmachine_on2").GetComponent<tk2dButton>().enabled=true;
		
		GameObject.Find("cuttingmachine_on2").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cloth2").GetComponent<SpriteRenderer>().enabled=false;
	}
	/// <summary>
	/// Unlike cutting_on1, this handler enables no tagged colliders. It only plays effects,
	/// disables the suffix-2 on-button and starts cutting_anim3.
	/// </summary>
	void cutting_on2()
	{
		GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("cuttingmachine_on2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("cuttingmachine_on2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("cuttingmachine_on2").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("cutting_machine").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("cutting_machine").GetComponent<Animator>().enabled=true;
		GameObject.Find("cutting_machine").GetComponent<Animator>().Rebind();
		GameObject.Find("cutting_machine").GetComponent<Animator>().Play("cutting_anim3");
		GameObject.Find("tool").GetComponent<Animator>().enabled=true;
		
	}
	void apparel_stiching()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
		GameObject.Find("stiching_button2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("stiching_button2").GetComponent<Animator>().enabled=false;
		iTween.ScaleTo(GameObject.Find("stiching_button2"), iTween.Hash(
			"x", 1f, "y", 1f, "easetype",iTween.EaseType.linear, "speed", 100f,"islocal", true));
		
		// Both x and y are set, so the grill ends at local (0.73, 2.6) before step333 runs.
		iTween.MoveTo(GameObject.Find("grill"), iTween.Hash(
			"x", 0.73f,
			"y", 2.6f, "easetype",iTween.EaseType.linear, "speed", 2f,"islocal", true, "OnComplete", "step333",
			"OnCompleteTarget", gameObject));

	}
	/// <summary>
	/// step333 arms stichmachine_on2 and shows hand1, the same hint sprite used by the cap and frok
	/// stitch stages.
	/// </summary>
	void step333()
	{
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=true;
		
		GameObject.Find("stichmachine_on2").GetComponent<tk2dButton>().enabled=true;
		
		GameObject.Find("stichmachine_on2").GetComponent<BoxCollider>().enabled=true;
	}
	/// <summary>
	/// Hiding hand1 and turning off stichmachine_on2 keeps the apparel stitch from being started
	/// again.
	/// </summary>
	void stich_on2()
	{
		GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
		GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("stichmachine_on2").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("stichmachine_on2").GetComponent<tk2dButton>().enabled=false;
		GameObject.Find("stichmachine_on2").GetComponent<BoxCollider>().enabled=false;
		GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled=true;
		GameObject.Find("grill").GetComponent<Animator>().enabled=true;
		GameObject.Find("grill").GetComponent<Animator>().Rebind();
		// grill_anim3 is the apparel grill clip. Rebind first so the clip starts from the default
		// pose rather than the frok run's end state.
		GameObject.Find("grill").GetComponent<Animator>().Play("grill_anim3");
		GameObject.Find("needle").GetComponent<Animator>().enabled=true;
		GameObject.Find("obj").GetComponent<Animator>().enabled=true;
		GameObject.Find("thread_anim").GetComponent<Animator>().enabled=true;
	}

	/// <summary>
	/// next1 leaves the scene through LoadingScene, which reads the static SceneNumber to decide
	/// what comes next.
	/// </summary>
	void next1()
	{
		GameObject.Find("click").GetComponent<AudioSource>().Play();
		GameObject.Find("hit_next").GetComponent<ParticleSystem>().Play();
		// Application.LoadLevel doesn't switch scenes partway through this method. So setting
		// SceneNumber to 10 on the next line still happens before LoadingScene's scripts run.
		Application.LoadLevel("LoadingScene");
		LoadingScene.SceneNumber = 10;
	}
	void Update () {
	
	}
}
