/*
 * On click, deactivates the parent GameObject, hiding this object too.
 */
using UnityEngine;

public class DisableParent : MonoBehaviour {

void OnClick () {
transform.parent.gameObject.SetActive(false);
}

}
