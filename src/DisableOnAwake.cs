/*
 * Deactivates its own GameObject as soon as it awakes.
 */
using UnityEngine;

public class DisableOnAwake : MonoBehaviour {
void Awake () {
gameObject.SetActive(false);
}
}
