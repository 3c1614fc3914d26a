/*
 * Plays the object's default animation once it starts.
 */
using UnityEngine;

public class PlayAnimation : MonoBehaviour {
	
	private void Start () {
		animation.Play();
	}
}
