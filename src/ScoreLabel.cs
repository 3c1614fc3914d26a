/*
 * Copies the current ball count into the label every frame.
 */
using UnityEngine;

public class ScoreLabel : MonoBehaviour {

	void Update () {
		GetComponent<UILabel>().text = Game.balls.ToString();
	}
}
