using UnityEngine;

public class OnClickDisable : MonoBehaviour {
	public GameObject target;
	void OnClick() {
		// target must be set in the Inspector; its name is read first.
		print("Desabilitou o " + target.name);
		target.SetActive(false);
	} // FIM void OnClick()
} // FIM public class OnClickDisable : MonoBehaviour
