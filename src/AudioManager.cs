/*
 * Each public method loads one of five clips into the object's own AudioSource and plays it,
 * replacing the clip the source held.
 */
using UnityEngine;

public class AudioManager : MonoBehaviour {

	public AudioClip ball;
	public AudioClip perfect;
	public AudioClip grito;
	public AudioClip jetpack;
	public AudioClip fullCombo;

	public void Ball () {Play(ball);}

	public void Perfect () {Play(perfect);}

	public void Grito () {Play(grito);}

	public void Jetpack () {Play(jetpack);}

	public void FullCombo () {Play(fullCombo);}

	void Play (AudioClip clip) {
		audio.clip = clip;
		audio.Play();
	}
}
