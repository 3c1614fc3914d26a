using UnityEngine;

public class OnDisableEnable : MonoBehaviour {
	public GameObject target;
	/// <summary>
	/// Whenever this object is hidden, the linked element is shown in its place.
	/// </summary>
	void OnDisable() {
		target.SetActive(true);
	} // FIM void OnDisable()
} // FIM public class OnDisableEnable : MonoBehaviour
