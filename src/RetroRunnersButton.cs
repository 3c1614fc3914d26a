/*
 * Opens a fixed store-page URL, which is set at Start, when the button is clicked.
 */
using UnityEngine;

public class RetroRunnersButton : MonoBehaviour {
	
	private string url;

	// Use this for initialization
	void Start () {
		url = "https://play.google.com/store/apps/details?id=com.BravoTec.RetroRunners&rdid=com.BravoTec.RetroRunners";
	}
	
	void OnClick () {
		Application.OpenURL(url);
	}
}
