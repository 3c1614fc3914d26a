/*
 * Copies the current lives count into the label every frame.
 */
using UnityEngine;

public class LifeLabel : MonoBehaviour {

	private void Update () {
		GetComponent<UILabel>().text = Game.lives.ToString();
	}
}
