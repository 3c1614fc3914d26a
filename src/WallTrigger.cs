/*
 * Kicks a player off a wall: up 0.5 and 0.5 away from the wall, as instant velocity changes.
 */
using UnityEngine;

public class WallTrigger : MonoBehaviour {

	private float jumpSpeed = 0.5f;
	private int side = 1;

	void Start () {
		// A wall left of its parent's origin pushes right (side 1), and any other wall pushes left
		// (side −1).
		if (transform.localPosition.x < 0) {
			side = 1;
		} else {
			side = -1;
		}
	}

	void OnTriggerEnter (Collider character){
		if (character.tag == "Player") {
			if (!character.rigidbody.isKinematic) {
				character.rigidbody.velocity = Vector2.zero;
			}
			character.rigidbody.AddForce(Vector2.up * jumpSpeed, ForceMode.VelocityChange);
			character.rigidbody.AddForce(side * Vector2.right * jumpSpeed, ForceMode.VelocityChange);

			// The direction follows the push: 1 for rightward, 0 for leftward.
			if (side == 1) {
				CharCtrl.direction = 1;
			} else {
				CharCtrl.direction = 0;
			}
		}
	}
}
