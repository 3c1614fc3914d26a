using UnityEngine;

public class MoreBack : MonoBehaviour {
	public float time = 0.4f;
	void OnClick() {
		animation.Play("hideSettings");
		// Delay the load by time seconds so the hide animation can play first.
		Invoke("LoadLevel", time);
	}
	void Update() {
		if (Input.GetKeyUp(KeyCode.Escape)) {
			animation.Play("hideSettings");
			Invoke("LoadLevel", time);
		} // FIM if (Input.GetKeyUp(KeyCode.Escape)) 
	} // FIM void Update()
	void LoadLevel() {
		print("Voltou ao Menu");
		Application.LoadLevel("menu");
	} // FIM void LoadLevel()
} // FIM public class MoreBack : MonoBehaviour
