/*
 * Shows and hides the menu scene's panels and fills the stats panel from stored values. The static
 * scene number, reset to 0 in Awake, decides whether hiding the menu goes on to load the store
 * after time seconds (0.4 by default).
 */
using UnityEngine;

public class EventManager : MonoBehaviour {

	// 0 menu, 1 store, 2 info, 3 stats.
	public static int scene;
	public GameObject menu;
	public GameObject stats;
	public GameObject info;
	// Best balls, combo, time, score and the number of matches.
	public UILabel[] statsLabel = new UILabel[5];
	public float time = 0.4f;

	void Awake () {
		scene = 0;
	}

	public void HideMenu () {
		menu.SetActive(false);
		if (scene == 1) {
			Invoke("LoadStore", time);
		}
	}

	public void MostraMenu () {
		menu.SetActive(true);
	}

	public void MostraStats () {
		stats.SetActive(true);
		statsLabel[0].text = P31Prefs.getInt("7p015t").ToString();
		statsLabel[1].text = P31Prefs.getInt("8q126u").ToString();
		statsLabel[2].text = P31Prefs.getInt("03bx1d").ToString();
		// The stored value is divided by five in integer division, so 1234 shows as 246.
		statsLabel[3].text = (P31Prefs.getInt("03bx1c")/5).ToString();
		statsLabel[4].text = P31Prefs.getInt("nom").ToString();
	}

	public void OcultaStats () {
		stats.SetActive(false);
	}

	public void OcultaInfo () {
		info.SetActive(false);
	}

	void LoadStore () {
		print("Abrindo a Store");
		Application.LoadLevel("store");
	}
}
