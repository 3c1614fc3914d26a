/*
 * Returns to the menu on Escape or click, hiding the info or stats panel that EventManager.scene
 * marks as open, then resets scene to 0.
 */
using UnityEngine;

public class backButton : MonoBehaviour {

	GameObject eventManager;

	void Awake(){
		eventManager = GameObject.Find("EventManager");
	}

	void Update (){
		if (Input.GetKeyUp(KeyCode.Escape)){
			eventManager.GetComponent<EventManager>().MostraMenu();

			// Escape while already at scene 0 quits the application; a click never quits.
			if(EventManager.scene == 0){
				Application.Quit();
			}

			if(EventManager.scene == 2){
				eventManager.GetComponent<EventManager>().OcultaInfo();
			}

			if(EventManager.scene == 3){
				eventManager.GetComponent<EventManager>().OcultaStats();
			}

			EventManager.scene = 0;
		}
	}

	void OnClick (){
		eventManager.GetComponent<EventManager>().MostraMenu();

		if(EventManager.scene == 2){
			eventManager.GetComponent<EventManager>().OcultaInfo();
		}
		
		if(EventManager.scene == 3){
			eventManager.GetComponent<EventManager>().OcultaStats();
		}

		EventManager.scene = 0;
	}
}
