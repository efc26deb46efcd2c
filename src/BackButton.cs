using UnityEngine;
using UnityEngine.SceneManagement;

public class BackButton : MonoBehaviour {

	public string goToScene;
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	// GetKeyDown is true only on the frame Escape goes down, so one press loads goToScene once.
	if (Input.GetKeyDown(KeyCode.Escape)) {

				SceneManager.LoadSceneAsync(goToScene, LoadSceneMode.Single);
		}
	}
}
