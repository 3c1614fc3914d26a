/*
 * Button that revives the fallen character through the SecondChance component on its parent.
 */
using UnityEngine;

public class ReviveButton : MonoBehaviour {

	void OnEnable(){
		// If it appears during the tutorial with no lives left, the game ends at once instead of
		// offering a revive.
		if(Game.tutorial && Game.lives <= 0){
			Game.gameOver = true;
			Game.game.GameOver();
		}
	}

	void OnClick () {
		print("Clicou no Levantar");		
		Revive();
	}

	void Revive(){
		transform.parent.gameObject.GetComponent<SecondChance>().Revive();
	}
}
