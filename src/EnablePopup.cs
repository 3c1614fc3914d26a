/*
 * On click, activates the assigned GameObject, for example a popup.
 */
using UnityEngine;

public class EnablePopup : MonoBehaviour {
	public GameObject Gameobject;
    void OnClick () {
        Gameobject.SetActive(true);
    }
}
