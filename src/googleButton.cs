/*
 * Opens a fixed external web page in the browser when clicked.
 */
using UnityEngine;

public class googleButton : MonoBehaviour {

	void OnClick () {
		Application.OpenURL ("https://plus.google.com/000000000000000000000/");
	}
}
