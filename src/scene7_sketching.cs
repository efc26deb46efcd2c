/*
 * Runs a garment-making scene in three parallel variants, cap, frok (suffix 1) and apparel (suffix
 * 2), each moving through sketch, cutting and stitching steps. No method here calls another
 * directly. Each cutting and stitching handler starts an iTween move that calls back the matching
 * step method by name when it finishes, and that step method arms an on-switch whose handler
 * starts the machine animations. All state lives in scene objects found by name on every call, and
 * next1 ends the scene by loading a loading scene with a static scene number.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The class holds no fields, so the only state is the enabled flags and animator states of named
/// scene objects. GameObject.Find returns only active objects, so each named object must be active
/// when a method runs, or the GetComponent call on the null result throws.
/// </summary>
public class scene7_sketching : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Forces a 1.5 width-to-height ratio (1200 / 800) whatever the device screen is.
        Camera.main.aspect = 1200f / 800f;
        // TeldetixAli and its bannertop position are used as they stand.
        TeldetixAli.ShowAddBanner(TeldetixAli.TeldetixAdPostion.bannertop);

	}
    /// <summary>
    /// Starts the cap sketch by playing the sketch sound, click and particle burst. It then retires
    /// the sketch button and plays the sketching hand's cap clip.
    /// </summary>
    void cap_sketch()
    {
       GameObject.Find("skechsound").GetComponent<AudioSource>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();

        // The button's tk2dButton and Animator are both switched off before the tween. With the
        // Animator off, it no longer writes the button's transform, so the tween's scale is the
        // one that stays.
        GameObject.Find("sketch_button").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("sketch_button").GetComponent<Animator>().enabled = false;

        // With "speed" rather than "time", iTween derives the duration from the distance. At 100
        // units per second, a scale change of 0.2 takes 0.002 seconds, which ends almost at once,
        // leaving the button at local scale (1, 1).
        iTween.ScaleTo(GameObject.Find("sketch_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));

        GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("sketching_hand").GetComponent<Animator>().enabled = true;
        // Rebind resets the animator to its default bindings and state, so the following Play
        // starts the clip fresh even if the hand already ran a clip in this scene.
        GameObject.Find("sketching_hand").GetComponent<Animator>().Rebind();

        // The three sketch handlers share one sketching_hand object and differ only in the clip:
        // sketching_hand11, 22 or 33.
        GameObject.Find("sketching_hand").GetComponent<Animator>().Play("sketching_hand11");
        
    }
    /// <summary>
    /// First half of the cap cutting step. It slides the cutting machine into place and leaves the
    /// on-switch to step2, which runs when the move ends.
    /// </summary>
    void cap_cutting()
    {
       GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("cutting_button").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cutting_button").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("cutting_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
       
        // Moves in local space to x 0.41, y 0.89, with z left unchanged, at 2 units per second.
        // For example, a start 1.0 unit away takes 0.5 seconds. "OnComplete" makes iTween send the
        // message step2 to this object on arrival.
        iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash("x", 0.41, "y", 0.89, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true, "OnComplete", "step2", "OnCompleteTarget", gameObject));

        // Only the tk2dButton is enabled here. The BoxCollider of the same object is switched on
        // later, in step2.
        GameObject.Find("cuttingmachine_on").GetComponent<tk2dButton>().enabled = true;
     
    }
    /// <summary>
    /// Runs as the iTween callback after the cutting machine arrives. It shows the hand hint, arms
    /// the cutting on-switch and hides the cloth sprite.
    /// </summary>
    void step2()
    {
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttingmachine_on").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cuttingmachine_on").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cloth").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Handler for the cap cutting on-switch. It plays the cut effects and starts the cutting
    /// machine and tool animations.
    /// </summary>
    void cutting_on()
    {
       GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
        // Hiding the switch and turning off its button and collider leaves it unusable, so the
        // machine animation is only restarted by this path once.
        GameObject.Find("cuttingmachine_on").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("cuttingmachine_on").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cuttingmachine_on").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("cutting_machine").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cutting_machine").GetComponent<Animator>().enabled = true;
        // Rebind before Play makes cutting_machine11 start from its first frame even if the
        // machine animated earlier.
        GameObject.Find("cutting_machine").GetComponent<Animator>().Rebind();
        GameObject.Find("cutting_machine").GetComponent<Animator>().Play("cutting_machine11");
        // The tool's Animator is only enabled, not told to play a state, so it runs from its
        // default state.
        GameObject.Find("tool").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// First half of the cap stitching step. It moves the grill and waits for step3 before arming
    /// the stitch on-switch.
    /// </summary>
    void cap_stiching()
    {
       GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("stiching_button").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stiching_button").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("stiching_button"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
        // Only y is given, so the grill moves vertically in local space to y 2 while x and z stay
        // put. Arrival sends step3 to this object.
        iTween.MoveTo(GameObject.Find("grill"), iTween.Hash("y", 2, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true, "OnComplete", "step3", "OnCompleteTarget", gameObject));
        GameObject.Find("stichmachine_on").GetComponent<tk2dButton>().enabled = true;
    }
    /// <summary>
    /// Runs as the iTween callback when the grill reaches its cap position. It shows the second
    /// hand hint and makes the stitch on-switch usable.
    /// </summary>
    void step3()
    {
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("stichmachine_on").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("stichmachine_on").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Handler for the cap stitch on-switch. It mirrors cutting_on, but for the stitching machine,
    /// grill, needle, obj and thread_anim.
    /// </summary>
    void stich_on()
    {
      GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
        GameObject.Find("stichmachine_on").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stichmachine_on").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stichmachine_on").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("grill").GetComponent<Animator>().enabled = true;
        GameObject.Find("grill").GetComponent<Animator>().Rebind();
        // grill_animm is the cap clip; the frok and apparel handlers play grill_animm2 and
        // grill_animm3 on the same grill.
        GameObject.Find("grill").GetComponent<Animator>().Play("grill_animm");
        // The needle, obj and thread_anim animators are only enabled, so each starts from its
        // default state with no Rebind.
        GameObject.Find("needle").GetComponent<Animator>().enabled = true;
        GameObject.Find("obj").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread_anim").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Frok version of cap_sketch. It retires sketch_button1 and plays sketching_hand22 on the
    /// shared sketching hand.
    /// </summary>
    void frok_sketch()
    {
       GameObject.Find("skechsound").GetComponent<AudioSource>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("sketch_button1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("sketch_button1").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("sketch_button1"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
        GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("sketching_hand").GetComponent<Animator>().enabled = true;
        GameObject.Find("sketching_hand").GetComponent<Animator>().Rebind();
        GameObject.Find("sketching_hand").GetComponent<Animator>().Play("sketching_hand22");

    }
    /// <summary>
    /// Frok version of cap_cutting, with the callback routed to step22. Unlike cap_cutting, it
    /// enables nothing on its on-switch before the move.
    /// </summary>
    void frok_cutting()
    {
       GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("cutting_button1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cutting_button1").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("cutting_button1"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
     
        // Same target and speed as the cap variant, so the cutting machine ends at (0.41, 0.89) in
        // every variant.
        iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash("x", 0.41, "y", 0.89, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true, "OnComplete", "step22", "OnCompleteTarget", gameObject));
      
    }
    /// <summary>
    /// Callback after the frok move. It arms cuttingmachine_on1 and hides cloth1 while reusing the
    /// shared hand hint.
    /// </summary>
    void step22()
    {
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttingmachine_on1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cuttingmachine_on1").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cloth1").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Handler for cuttingmachine_on1. It disarms that switch and plays cutting_machine22 from a
    /// fresh state.
    /// </summary>
    void cutting_on1()
    {
      GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cuttingmachine_on1").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("cuttingmachine_on1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cuttingmachine_on1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("cutting_machine").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cutting_machine").GetComponent<Animator>().enabled = true;
        GameObject.Find("cutting_machine").GetComponent<Animator>().Rebind();
        GameObject.Find("cutting_machine").GetComponent<Animator>().Play("cutting_machine22");
        GameObject.Find("tool").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Frok version of cap_stiching. The grill goes to y 2.49 instead of 2, and completion calls
    /// step33.
    /// </summary>
    void frok_stiching()
    {
      GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("stiching_button1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stiching_button1").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("stiching_button1"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
       
        iTween.MoveTo(GameObject.Find("grill"), iTween.Hash("y", 2.49, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true, "OnComplete", "step33", "OnCompleteTarget", gameObject));
    }
    /// <summary>
    /// Callback when the grill reaches y 2.49. It shows hand1 and arms stichmachine_on1.
    /// </summary>
    void step33()
    {
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("stichmachine_on1").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("stichmachine_on1").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Handler for stichmachine_on1. It disarms that switch and starts grill_animm2 along with the
    /// needle, obj and thread_anim animators.
    /// </summary>
    void stich_on1()
    {
       GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stichmachine_on1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stichmachine_on1").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stichmachine_on1").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("grill").GetComponent<Animator>().enabled = true;
        GameObject.Find("grill").GetComponent<Animator>().Rebind();
        GameObject.Find("grill").GetComponent<Animator>().Play("grill_animm2");
        GameObject.Find("needle").GetComponent<Animator>().enabled = true;
        GameObject.Find("obj").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread_anim").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Apparel version of cap_sketch, using sketch_button2 and clip sketching_hand33.
    /// </summary>
    void apparel_sketch()
    {
      GameObject.Find("skechsound").GetComponent<AudioSource>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("sketch_button2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("sketch_button2").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("sketch_button2"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
        GameObject.Find("sketching_hand").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("sketching_hand").GetComponent<Animator>().enabled = true;
        GameObject.Find("sketching_hand").GetComponent<Animator>().Rebind();
        GameObject.Find("sketching_hand").GetComponent<Animator>().Play("sketching_hand33");
    }
    /// <summary>
    /// Apparel version of the cutting step, ending in the step222 callback.
    /// </summary>
    void apparel_cutting()
    {
       GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("cutting_button2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cutting_button2").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("cutting_button2"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
       
        iTween.MoveTo(GameObject.Find("cutting_machine"), iTween.Hash("x", 0.41, "y", 0.89, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true, "OnComplete", "step222", "OnCompleteTarget", gameObject));
     
    }
    /// <summary>
    /// Callback after the apparel move. It arms cuttingmachine_on2 and hides cloth2.
    /// </summary>
    void step222()
    {
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("cuttingmachine_on2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("cuttingmachine_on2").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cloth2").GetComponent<SpriteRenderer>().enabled = false;
    }
    /// <summary>
    /// Handler for cuttingmachine_on2. It plays cutting_machine33 after a Rebind.
    /// </summary>
    void cutting_on2()
    {
       GameObject.Find("cutsound").GetComponent<AudioSource>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit2").GetComponent<ParticleSystem>().Play();
        GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("cuttingmachine_on2").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("cuttingmachine_on2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("cuttingmachine_on2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("cutting_machine").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("cutting_machine").GetComponent<Animator>().enabled = true;
        GameObject.Find("cutting_machine").GetComponent<Animator>().Rebind();
        GameObject.Find("cutting_machine").GetComponent<Animator>().Play("cutting_machine33");
        GameObject.Find("tool").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Apparel version of the stitching step. It is the only variant that also sets the grill's x,
    /// to 0.73, with y at 2.49, before step333 runs.
    /// </summary>
    void apparel_stiching()
    {
      GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit").GetComponent<ParticleSystem>().Play();
        GameObject.Find("stiching_button2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stiching_button2").GetComponent<Animator>().enabled = false;
        iTween.ScaleTo(GameObject.Find("stiching_button2"), iTween.Hash("x", 1, "y", 1, "easetype", iTween.EaseType.linear, "speed", 100, "islocal", true));
        iTween.MoveTo(GameObject.Find("grill"), iTween.Hash("x", 0.73, "y", 2.49, "easetype", iTween.EaseType.linear, "speed", 2, "islocal", true, "OnComplete", "step333", "OnCompleteTarget", gameObject));
        
        
    }
    /// <summary>
    /// Callback at the apparel grill position. It shows hand1 and arms stichmachine_on2.
    /// </summary>
    void step333()
    {
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = true;
        GameObject.Find("stichmachine_on2").GetComponent<tk2dButton>().enabled = true;
        GameObject.Find("stichmachine_on2").GetComponent<BoxCollider>().enabled = true;
    }
    /// <summary>
    /// Handler for stichmachine_on2. It disarms that switch and starts grill_animm3 with the
    /// needle, obj and thread_anim animators.
    /// </summary>
    void stich_on2()
    {
       GameObject.Find("stichsound").GetComponent<AudioSource>().Play();
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit3").GetComponent<ParticleSystem>().Play();
        GameObject.Find("hand1").GetComponent<SpriteRenderer>().enabled = false;
        GameObject.Find("stichmachine_on2").GetComponent<SpriteRenderer>().enabled = false;

        GameObject.Find("stichmachine_on2").GetComponent<tk2dButton>().enabled = false;
        GameObject.Find("stichmachine_on2").GetComponent<BoxCollider>().enabled = false;
        GameObject.Find("stiching_machine").GetComponent<BoxCollider>().enabled = true;
        GameObject.Find("grill").GetComponent<Animator>().enabled = true;
        GameObject.Find("grill").GetComponent<Animator>().Rebind();
        GameObject.Find("grill").GetComponent<Animator>().Play("grill_animm3");
        GameObject.Find("needle").GetComponent<Animator>().enabled = true;
        GameObject.Find("obj").GetComponent<Animator>().enabled = true;
        GameObject.Find("thread_anim").GetComponent<Animator>().enabled = true;
    }
    /// <summary>
    /// Leaves the scene after playing the click and the next-button particle burst.
    /// </summary>
    void next1()
    {
        GameObject.Find("click").GetComponent<AudioSource>().Play();
        GameObject.Find("hit_next").GetComponent<ParticleSystem>().Play();
   
        // SceneNumber is static on LoadingScene, so the 9 stored here outlives this object when
        // the scene changes.
        Application.LoadLevel("LoadingScene"); LoadingScene.SceneNumber = 9;

    }
    // Update is called once per frame
    void Update () {
	
	}
}
