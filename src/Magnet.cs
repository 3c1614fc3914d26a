/*
 * Pulls a collected item toward the magnet over 0.1 s and plays the ball sound. Items named
 * "Diamond" only play the sound and stay in place.
 */
using UnityEngine;

public class Magnet : MonoBehaviour {


	private void OnTriggerEnter(Collider item) {
		if(item.tag == "item"){
			Game.audioManager.Ball();
			if(item.name != "Diamond"){
				// The item is detached from its parent first, so the tween moves it in world space
				// and not along with the level.
				item.transform.parent = null;
				TweenPosition.Begin(item.gameObject, 0.1f, this.transform.position);
			}
		}
	}
}
