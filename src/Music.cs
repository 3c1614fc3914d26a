/*
 * Plays the chosen level's music track, or silences it according to the "music" setting.
 */
using UnityEngine;

public class Music : MonoBehaviour {

	public static AudioSource audioSource;
	public AudioClip[] music = new AudioClip[5];
	
	void Awake () {
		audioSource = GetComponent<AudioSource>();
		// The track comes from music[chosenLevel-1], so levels 1 to 5 use the five clips.
		audioSource.clip = music[Game.chosenLevel-1];
	}
	void Start () {
		RefreshMusicStatus();
	}
	
	/// <summary>
	/// This method can also be called from elsewhere to apply a changed setting. Any value other
	/// than 1 plays the music; the volume is 0.5 on level 1, 0.32 on level 4 and 0.37 on the
	/// others.
	/// </summary>
	public static void RefreshMusicStatus(){ 
		if(audioSource != null){
			if(PlayerPrefs.GetInt("music") != 1){
				audioSource.volume = 0.37f;
				if(Game.chosenLevel == 1){
					audioSource.volume = 0.5f;
				}
				if(Game.chosenLevel == 4){
					audioSource.volume = 0.32f;
				}
				audioSource.Play();
			}
			else{
				audioSource.volume = 0.0f;
				audioSource.Pause();
			}
		}
	}
}
