using UnityEngine;

public class LevelGenerator : MonoBehaviour {

	// Inactive LevelSettings objects; a copy of one of them is each level.
	public GameObject[] levels;
	private GameObject level;

	// Countdown first enables this when play begins; later enables (after a pause) keep the level.
	void OnEnable () {
		if (level == null) {
			ChangeLevel();
		}
	}

	public void ChangeLevel () {
		level = (GameObject)Instantiate(levels[Random.Range(0, levels.Length)]);
		level.transform.parent = GameObject.Find("GamePanel").transform;
		level.SetActive(true);
	}
}
