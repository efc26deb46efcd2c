/*
 * Drives a pressing scene: a conveyor sound plays while white_cloth slides to local x -0.22. step1
 * then stops the conveyor animations and raises water_machine, and step2 shows a hint and enables
 * water_on. water_on11 swaps the water on/off sprites, starts the water animations, shower
 * particles and sound, and enables the water_machine collider. iron_on11 does the same for the
 * iron with smoke and sound, though nothing in this class enables the iron_on button. next1 picks
 * the loading scene number from GameManager.Instance.index.
 */
using UnityEngine;

public class scene6_pressing : MonoBehaviour {
	// Use this for initialization
	void Start () {
		Camera.main.aspect = 3f/2f;
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.bottom);
		GameObject.Find ("conversound").GetComponent<AudioSource>().Play();
		// The two OnComplete callbacks form a chain: the cloth's arrival calls step1, and
		// water_machine's arrival calls step2.
		iTween.MoveTo (GameObject.Find("white_cloth"), iTween.Hash ("x", -0.22f, "easetype", iTween.EaseType.linear,
		                                                                   "speed", 2f, "islocal", true, "OnComplete",
		                                                                   "step1", "OnCompleteTarget", gameObject));
	}
	
		void step1()
		{
				GameObject.Find ("conversound").GetComponent<AudioSource>().Stop();
				// line, bolts and cloth_roll1 stop animating at the moment the cloth arrives,
				// along with the conveyor sound.
				GameObject.Find ("line").GetComponent<Animator>().enabled=false;
				GameObject.Find ("bolts").GetComponent<Animator>().enabled=false;
				GameObject.Find ("cloth_roll1").GetComponent<Animator>().enabled=false;
				iTween.MoveTo(GameObject.Find ("water_machine"), iTween.Hash("y",0.65f, "easetype", iTween.EaseType.linear, "speed", 2f, "islocal", true, "OnComplete",
				                                                           "step2", "OnCompleteTarget", gameObject));

	
		}
		void step2()
		{
				GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find ("water_on").GetComponent<tk2dButton>().enabled=true;
		}
	void water_on11()
	{
				GameObject.Find ("showersound").GetComponent<AudioSource>().Play();
				GameObject.Find ("click").GetComponent<AudioSource>().Play ();
				GameObject.Find ("hit").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("hand").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("water_on").GetComponent<tk2dButton>().enabled=false;
				GameObject.Find ("water_on").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("water_off").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find ("water_machine").GetComponent<Animator>().enabled=true;
				GameObject.Find ("water-machine-animated").GetComponent<Animator>().enabled=true;
				// The water_machine collider is enabled only after the water is turned on.
				GameObject.Find ("water_machine").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find ("shower").GetComponent<ParticleSystem>().Play();
	}
	void iron_on11()
	{
				GameObject.Find ("smoke").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("ironsound").GetComponent<AudioSource>().Play();
				GameObject.Find ("click").GetComponent<AudioSource>().Play ();
				GameObject.Find ("hit3").GetComponent<ParticleSystem>().Play();
				GameObject.Find ("hand2").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("iron_on").GetComponent<tk2dButton>().enabled=false;
				GameObject.Find ("iron_on").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find ("iron_off").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find ("iron").GetComponent<Animator>().enabled=true;
				GameObject.Find ("iron").GetComponent<BoxCollider>().enabled=true;
	}

	void next1()
	{
		GameObject.Find ("click").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("hit_next").GetComponent<ParticleSystem> ().Play ();
		// Index 1 leads to scene 8 and index 2 to scene 7; any other index plays the click
		// feedback but stays in this scene.
		if(GameManager.Instance.index==1)
		{
			Application.LoadLevel ("LoadingScene");
			LoadingScene.SceneNumber = 8;
		}
		else if(GameManager.Instance.index==2)
		{
			Application.LoadLevel ("LoadingScene");
			LoadingScene.SceneNumber = 7;
		}
	}
	
	void Update () {
	
	}
}
