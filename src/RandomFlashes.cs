/*
 * Plays the flash animation repeatedly, each time at a new random local position; the first flash
 * comes after twice the interval.
 */
using UnityEngine;

public class RandomFlashes : MonoBehaviour {

	public float interval = 0.25f;
	
	void Start () {
		InvokeRepeating("Flash", interval * 2, interval);
	}
	
	void Flash () {
		transform.localPosition = new Vector2(Random.Range(-237, 237), Random.Range(-70, -150));
	    animation.Play("flashLight");
	}
}
