/*
 * Resumes play on click, or on Escape once the game has started, by restoring the time scale,
 * starting the countdown and hiding the pause panel.
 */
using UnityEngine;

public class ResumeButton : MonoBehaviour {
	
	public GameObject pausePanel; 
	private UISprite pauseSprite;
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyUp(KeyCode.Escape) && Game.start){
			ResumeGame();
		}
	}
	
	void OnClick(){
		ResumeGame();
	}
	
	void ResumeGame () {
        MonoBehaviour.print("Resumiu o jogo");
		Time.timeScale = 1f;
        Game.countdown.GetComponent<Countdown>().StartCountdown();
        pausePanel.SetActive(false);
	}
}
