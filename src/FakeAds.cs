/*
 * Destroys its game object as soon as it starts.
 */
using UnityEngine;

public class FakeAds : MonoBehaviour {
	
	void Start () {
		Destroy(gameObject);
		if (P31Prefs.getInt("03bx2k") == 3) {
			Destroy(gameObject);	
		}
	}
}
