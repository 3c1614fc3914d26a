/*
 * Each click swaps which of obj1 and obj2 is shown, based on whether obj1 is active, and always
 * hides obj3.
 */
using UnityEngine;

public class SwitchButton : MonoBehaviour {

	public GameObject obj1;
	public GameObject obj2;
	public GameObject obj3;

	void OnClick () {
		if (obj1.activeSelf) {
			print("Mostrando objetivos");
			obj1.SetActive(false);
			obj2.SetActive(true);
		} else {
			print("Ocultando objetivos");
			obj1.SetActive(true);
			obj2.SetActive(false);
		}

		obj3.SetActive(false);
	}
}
