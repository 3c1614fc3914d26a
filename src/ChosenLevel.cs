/*
 * Activates level[chosenLevel - 1] and picks the car sprite: levels 2 to 4 use car01-1, and level
 * 1 uses car02-1 when RandomAtlas.randomAtlas is 0, otherwise car01-1.
 */
using UnityEngine;

public class ChosenLevel : MonoBehaviour {
public UISprite car;
public GameObject[] level = new GameObject[5];

	// Use this for initialization
	void Start () {
	int number = Game.chosenLevel;

	print("Jogador começou uma partida no cenario "+number);

	level[number-1].SetActive(true);
	if(number == 3 || number == 4) {number = 2;}

	if(number == 2){number=1;}
	else if (number == 1 && RandomAtlas.randomAtlas == 0) {number = 2; JumpTrigger.chosenLevel = 2;}

	car.spriteName = "car0"+number+"-1";
	}
}
