/*
 * Colors the label for the chosen level; levels 1 to 5 use indices 0 to 4.
 */
using UnityEngine;

public class LevelLabelColor : MonoBehaviour {

	public Color[] levelColor = new Color[5];
	
	void Start () {
		GetComponent<UILabel>().color = levelColor[Game.chosenLevel-1];
	}
}
