/*
 * Clicking plays the "fechaCortina" animation on the scene object named "cortina" and then hides
 * this button's parent.
 */
using UnityEngine;

public class FechaCortinaButton : MonoBehaviour {

	private GameObject cortina;

	private void Awake(){
		cortina = GameObject.Find("cortina");
	}

	private void OnClick () {
	    cortina.animation.Play("fechaCortina");
		this.transform.parent.gameObject.SetActive(false);
	}
}
