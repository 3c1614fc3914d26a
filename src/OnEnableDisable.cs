using UnityEngine;

public class OnEnableDisable : MonoBehaviour {
	public GameObject target;
	void Awake() {
	}
	/// <summary>
	/// Keeps the two elements swapped: showing this one hides target, hiding it shows target.
	/// </summary>
	void OnEnable() {
		target.SetActive(false);		
	} // FIM void OnEnable()
	void OnDisable() {
		target.SetActive(true);		
	} // FIM void OnDisable()
} // FIM public class OnEnableDisable : MonoBehaviour
