/*
 * Hides this object when the tutorial is off or no lives are left.
 */
using UnityEngine;

public class RemoveOnTutorialOff : MonoBehaviour {


	void OnEnable () {
		if(!Game.tutorial || Game.lives <= 0){
			gameObject.SetActive(false);
		}
	}
}
