/*
 * Shows a tinted exit confirmation panel when Escape is held and hides the main page's play, rate
 * and more-fun objects while it is up. The No handler reverses this, Yes quits the application,
 * and the rate and more-fun handlers open the Android links. Start hides the panel, and Update
 * opens it only while it is inactive, so holding Escape across frames does not re-pick the tint
 * every frame. Every handler plays the click sound first.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class ExitPopUp : MonoBehaviour {
    public GameObject ExitPopBg;
    public GameObject playOfMainPage;
    public GameObject rateOfMainPage;
    public GameObject moreFunOfMainPage;
    public AudioSource buttonAudioSource;
    public AudioClip buttonClickSound;
    /// <summary>
    /// One color is picked at random each time the panel opens; with the default seven entries
    /// Random.Range(0, 7) returns 0 to 6, because the int overload excludes the upper bound.
    /// </summary>
    public Color[] arrayOfColors = new Color[7];
    public string RateUs_Android;
    public string MoreFun_Android;
    public string RateUs_iOS;
    public string MoreFun_iOS;
    // Use this for initialization
	void Start () {
        ExitPopBg.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKey(KeyCode.Escape))
        {
            if (!ExitPopBg.activeSelf)
            {
                ExitPopBg.GetComponent<Image>().color = arrayOfColors[Random.Range(0, arrayOfColors.Length)]; ;
                Debug.Log("Exit Button Pressed");
                ExitPopBg.SetActive(true);
                // Main page objects are optional; any left unassigned is skipped.
                if (playOfMainPage != null)
                {
                    playOfMainPage.SetActive(false);
                }
                if (rateOfMainPage != null)
                {
                    rateOfMainPage.SetActive(false);
                }
                if (moreFunOfMainPage != null)
                {
                    moreFunOfMainPage.SetActive(false);
                }
            }
        }
	}
    public void YesButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.Quit();        
    }
    public void NoButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        // Resets the tint to white before hiding; a random color is applied again on the next
        // opening.
        ExitPopBg.GetComponent<Image>().color = Color.white;
        ExitPopBg.SetActive(false);
        if (playOfMainPage != null)
        {
            playOfMainPage.SetActive(true);
        }
        if (rateOfMainPage != null)
        {
            rateOfMainPage.SetActive(true);
        }
        if (moreFunOfMainPage != null)
        {
            moreFunOfMainPage.SetActive(true);
        }
    }
    public void rateButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.OpenURL(RateUs_Android);
    }
    public void moreFunButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.OpenURL(MoreFun_Android);
    }
}
