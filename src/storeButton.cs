/*
 * Sets scene 1 and hides the menu; backButton then just reshows it.
 */
using UnityEngine;

public class storeButton : MonoBehaviour {

	GameObject eventManager;

	void Awake(){
		eventManager = GameObject.Find("EventManager");
	}

	void OnClick () {
		EventManager.scene = 1;
		eventManager.GetComponent<EventManager>().HideMenu();
	}
}
