/*
 * Sets scene 3, which backButton reads to hide stats, then swaps the menu for the stats panel.
 */
using UnityEngine;
using UnionAssets.FLE;

public class statsButton : MonoBehaviour {

	GameObject eventManager;

	void Awake(){
		eventManager = GameObject.Find("EventManager");
	}

	void OnClick () {
		EventManager.scene = 3;
		eventManager.GetComponent<EventManager>().HideMenu();
		eventManager.GetComponent<EventManager>().MostraStats();
	}
}
