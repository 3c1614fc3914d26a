/*
 * Forwards a click to the SecondChance on the parent, which ends the game.
 */
using UnityEngine;

public class SkipButton : MonoBehaviour {

	private SecondChance secondChance;

	void OnClick () {
		print("Pressionou Skip");
		secondChance = this.transform.parent.GetComponent<SecondChance>();
		secondChance.Skip();
	}
}
