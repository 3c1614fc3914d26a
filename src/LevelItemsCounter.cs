/*
 * Adds the number of child items to the level's collectable count each time this object is
 * enabled.
 */
using UnityEngine;

public class LevelItemsCounter : MonoBehaviour {

	private void OnEnable () {
		LevelSettings.levelItems += transform.childCount;
	}
}
