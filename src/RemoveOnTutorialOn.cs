/*
 * In the tutorial, the object is moved far off-screen when lives are 1 or 2, and set at a fixed
 * position otherwise; outside the tutorial it is left alone.
 */
using UnityEngine;

public class RemoveOnTutorialOn : MonoBehaviour {


	void OnEnable () {
		if(Game.tutorial){
			if(Game.lives > 0 && Game.lives < 3){
				transform.localPosition = new Vector3(10000f, 10000f, 100000f);
			}
			else{
				transform.localPosition = new Vector3(-0.00012f, -26.97f, 6.1f);
			}
		}
	}
}
