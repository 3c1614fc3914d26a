/*
 * On click, calls SaveStats on the Game component of the object named Game.
 */
using UnityEngine;

public class SaveStats : MonoBehaviour {
		
	private Game game;
	
	// Use this for initialization
	void Awake () {
		game = GameObject.Find("Game").GetComponent<Game>();
	}
	
	void OnClick () {
		game.SaveStats();
	}
}
