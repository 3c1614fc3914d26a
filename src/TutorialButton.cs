/*
 * Flips the saved "tutorial" preference between 0 and 1 on each click, showing the Check object
 * while it is 0.
 */
using UnityEngine;

public class TutorialButton : MonoBehaviour {
	
	GameObject check;
	
	void Awake () {
		check = GameObject.Find("Check");
	}
	
	void Start () {
		// Stored values other than 0 or 1 leave Check unchanged.
		if(PlayerPrefs.GetInt("tutorial") == 0){
			check.SetActive (true);
		} else if (PlayerPrefs.GetInt("tutorial") == 1) {
			check.SetActive(false);
		}
	}
	
	void OnClick () {
		if(PlayerPrefs.GetInt("tutorial") == 0){
			print ("Desligou o tutorial");
			PlayerPrefs.SetInt("tutorial", 1);
			check.SetActive (false);
		} else if(PlayerPrefs.GetInt("tutorial") == 1){
			print ("Ligou o tutorial");
			PlayerPrefs.SetInt("tutorial", 0);
			check.SetActive (true);
		}
	}
}
