/*
 * Hides the sprite unless the character index saved under cl is 1.
 */
using UnityEngine;

public class DisableLights : MonoBehaviour {
	void Start () {
		if(PlayerPrefs.GetInt("cl") != 1){GetComponent<UISprite>().enabled=false;}
	}
}
