/*
 * When disabled, hides the shared perfect label's text and plays its "perfect" animation.
 */
using UnityEngine;

public class HidePerfect : MonoBehaviour {

	void OnDisable () {
		Game.perfectLabel.GetComponent<UILabel>().enabled = false;
		Game.perfectLabel.animation.Play("perfect");
	}
}
