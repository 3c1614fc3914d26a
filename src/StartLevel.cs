/*
 * Drives a level-select button that is unlocked for level 1, or when the level's stored unlock
 * flag is 1. A click on an unlocked level stores the level number under two keys and loads
 * gameplay; a click on a locked level shows the unlock options. A Google Play purchase success
 * checks the lock again.
 */
using UnityEngine;

public class StartLevel : MonoBehaviour {
	
	public int levelNumber;	
	public bool locked = true;	
	private GameObject Lock;
	private GameObject unlockOptions;
	public int price = 3000;
		
	void OnEnable() {
		GoogleIABManager.purchaseSucceededEvent += purchaseSucceededEvent;
	}
	
	void OnDisable() {
		GoogleIABManager.purchaseSucceededEvent -= purchaseSucceededEvent;
	}
	
	void purchaseSucceededEvent( GooglePurchase purchase ) {
        RefreshLevel();
	}
	
	void Awake () {
		// The child name is Lock0 followed by the number, so level 3 looks for Lock03, and level
		// 10 would look for Lock010.
		Lock = transform.FindChild("Lock0" + levelNumber.ToString()).gameObject;
		unlockOptions = transform.FindChild("UnlockOptions").gameObject;
		unlockOptions.SetActive(false);
	}
	
	void Start () {
		RefreshLevel();
	}
	
	void OnClick () {
		if (locked == false) {
			PlayerPrefs.SetInt("cc",levelNumber);
			PlayerPrefs.SetInt("cl",levelNumber);
			Application.LoadLevel("gameplay");
		} else {
			unlockOptions.SetActive(true);
		}
	}
	
	public void RefreshLevel(){
		// Only ever unlocks; nothing here sets locked back to true. The key is built the same way
		// as the child name, for example ull03 for level 3.
		if (levelNumber == 1 || P31Prefs.getInt("ull0" + levelNumber.ToString()) == 1) {
			locked = false;
			Lock.SetActive(false);
			print ("Level " + levelNumber + ". Está liberado.");
		} else {
			print ("Level " + levelNumber + ". Está bloqueado.");
		}
	}
}
