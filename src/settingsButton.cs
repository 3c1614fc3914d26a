/*
 * Alternates the parent's open and close settings animations, keeping state in one static flag
 * shared by every instance.
 */
using UnityEngine;

public class settingsButton : MonoBehaviour {

	public static bool open = false;

	void OnClick () {
		if(!open){
			transform.parent.animation.Play("openSettings");
			open = true;
		} else {
			transform.parent.animation.Play("closeSettings");
			open = false;
		}

	}
}
