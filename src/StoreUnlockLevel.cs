/*
 * Lets the player unlock a level with in-game currency. In Awake, the buy label shows UNLOCKED
 * when the level's flag is nonzero. A click on a still-locked level compares the bank balance with
 * the price; if it is enough, the click deducts from two stored values, sets the flag, increments
 * an unlock count and refreshes the bank label.
 */
using UnityEngine;

public class StoreUnlockLevel : MonoBehaviour {
	
	private UILabel buyLabel;
	private Bank bankLabel;
	public int price = 2500;
	public int levelNumber = 2;
	
	// Use this for initialization
	void Awake () {
		bankLabel = GameObject.Find("BankLabel").GetComponent<Bank>();
		buyLabel = transform.FindChild("BuyLabel").gameObject.GetComponent<UILabel>();
        if (P31Prefs.getInt("ull0" + levelNumber) != 0) {
			buyLabel.text = "UNLOCKED";
		}
    }
	
	void OnClick () {
        print ("Jogador tentou desbloquear level " + levelNumber + " na Store");
		if (P31Prefs.getInt("ull0" + levelNumber) == 0) {
			if (Bank.bankBalance >= price) {
				LevelUnlock();
            } else {
                print ("Jogador nao tem dinheiro para desbloquear este level");
            }
        }
	}
	
	private void LevelUnlock () {
        print ("Jogador desbloqueou o level " + levelNumber + " na store");
		// The first key drops by three times the price and the second by the price: a price of
		// 2500 subtracts 7500 and 2500.
		P31Prefs.setInt("07xd9", P31Prefs.getInt("07xd9") - (price*3));
		P31Prefs.setInt("05tr4", P31Prefs.getInt("05tr4") - price);
		P31Prefs.setInt("ull0" + levelNumber, 1);
        P31Prefs.setInt("ul", P31Prefs.getInt("ul") + 1);
		buyLabel.text = LanguageDictionary.stringList["UNLOCKED"];
		bankLabel.RefreshBank();
		Achievements.UnlockLevel(levelNumber);
	}
}
