using UnityEngine;

public class BallAudio : MonoBehaviour {

public static AudioSource audio;
	// Use this for initialization
	void Start () {
	// Kept in a static field, so the last BallAudio to start wins.
	audio = GetComponent<AudioSource>();
	}
}
