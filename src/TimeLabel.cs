/*
 * Each frame, shows Game.time rounded to a whole number, for example 12.6 → "13".
 */
using UnityEngine;

public class TimeLabel : MonoBehaviour {

	void Update () {
		GetComponent<UILabel>().text = Game.time.ToString("F0"); 
	}

	
}
