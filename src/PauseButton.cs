/*
 * A click freezes game time and raises the static Game.pause flag.
 */
using UnityEngine;

public class PauseButton : MonoBehaviour {
	
	void OnClick () {
		MonoBehaviour.print("Pausou o jogo");
		Game.pause = true;
		Time.timeScale = 0f;
	}
}
