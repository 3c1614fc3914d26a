/*
 * Builds sprite names for eight body parts from the character index saved under cl; the head also
 * takes the parent CharCtrl's charNumber.
 */
using UnityEngine;

public class ChosenChar : MonoBehaviour {
private int chosenChar;
public UISprite[] bodyPart = new UISprite[8];

	// Use this for initialization
	void Start () {
	int charNumber = transform.parent.GetComponent<CharCtrl>().charNumber;

	chosenChar = PlayerPrefs.GetInt("cl");

	bodyPart[1].spriteName = "char0"+chosenChar+"_head-"+charNumber;
	bodyPart[0].spriteName = "char0"+chosenChar+"_body";
		
	bodyPart[2].spriteName = "char0"+chosenChar+"_arm1";
	bodyPart[3].spriteName = "char0"+chosenChar+"_arm2";
	
	bodyPart[4].spriteName = "char0"+chosenChar+"_arm1";
	bodyPart[5].spriteName = "char0"+chosenChar+"_arm2";
		
	bodyPart[6].spriteName = "char0"+chosenChar+"_leg1";
	bodyPart[7].spriteName = "char0"+chosenChar+"_leg2";

	// On level 2 the body and legs also get the charNumber suffix, so cl 3 with charNumber 2 gives
	// char03_body-2.
	if(Game.chosenLevel == 2) {
	bodyPart[0].spriteName = "char0"+chosenChar+"_body-"+charNumber;
	bodyPart[6].spriteName = "char0"+chosenChar+"_leg1-"+charNumber;
	bodyPart[7].spriteName = "char0"+chosenChar+"_leg2-"+charNumber;
	}

	}
}
