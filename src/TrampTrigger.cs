/*
 * Bounces a player off a trampoline toward the centre: up by 0.65 × 2.5 = 1.625 and sideways by
 * 0.65, both as instant velocity changes.
 */
using UnityEngine;

public class TrampTrigger : MonoBehaviour {

	private float jumpSpeed = 0.65f;

	void OnTriggerEnter (Collider character){
		if (character.tag == "Player") {
			Transform anim = character.transform.FindChild("CharAnim");

			// Velocity is cleared only on a non-kinematic body, so earlier motion doesn't add to
			// the bounce.
			if (!character.rigidbody.isKinematic) {
				character.rigidbody.velocity = Vector2.zero;
			}
			character.rigidbody.AddForce(Vector2.up * jumpSpeed * 2.5f, ForceMode.VelocityChange);

			if (!Combo.jetpackEnabled) {
				anim.animation.Play("charJump01-0");
			} else {
				Game.audioManager.Jetpack();
				// The clip name uses the direction from before this bounce, because it is updated
				// below.
				anim.animation.Play("charJetpack01-"+CharCtrl.direction);
			}

			// A trampoline right of centre (x > 0) pushes left and sets direction 0, and a left
			// one pushes right and sets direction 1.
			if (transform.position.x > 0) {
				character.rigidbody.AddForce(-Vector2.right * jumpSpeed, ForceMode.VelocityChange);
				CharCtrl.direction = 0;
			} else {
				character.rigidbody.AddForce(Vector2.right * jumpSpeed, ForceMode.VelocityChange);
				CharCtrl.direction = 1;
			}
		}
	}
}
