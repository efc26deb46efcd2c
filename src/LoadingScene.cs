using UnityEngine;
using System.Collections;

/// <summary>
/// Script of the scene named "LoadingScene". Every scene sets SceneNumber and loads this one; the
/// loading screen shows for a moment, then the scene that the number names is loaded.
/// </summary>
public class LoadingScene : MonoBehaviour {
	public static int SceneNumber;

	IEnumerator Start () {
		yield return new WaitForSeconds (2f);
		switch (SceneNumber) {
		case 1: Application.LoadLevel ("scene1_selection"); break;
		case 2: Application.LoadLevel ("scene2_hotel"); break;
		case 3: Application.LoadLevel ("scene3_cycle"); break;
		case 4: Application.LoadLevel ("scene4_measurement"); break;
		case 5: Application.LoadLevel ("scene5_washing"); break;
		case 6: Application.LoadLevel ("scene6_pressing"); break;
		case 7: Application.LoadLevel ("scene7_sketching"); break;
		case 8: Application.LoadLevel ("scene7_sketching1"); break;
		case 9: Application.LoadLevel ("scene8_kitchen"); break;
		case 10: Application.LoadLevel ("scen8"); break;
		case 12: Application.LoadLevel ("scene9_serving"); break;
		case 11:
		case 100: Application.LoadLevel ("mainscene"); break;
		}
	}
}
