/*
 * Buys extra lives with in-game currency. A click reads the stored balance again; if it covers the
 * price, it deducts from two stored values and adds to two others.
 */
using UnityEngine;

public class StoreUnlockLife : MonoBehaviour {
	
	private int playerMoney;
	private Bank bankLabel;
	public int price = 500;
	public int value = 10;
	
	// Use this for initialization
	void Awake () {
		bankLabel = GameObject.Find("BankLabel").GetComponent<Bank>();
		playerMoney = P31Prefs.getInt("05tr4");
	}
	
	void OnClick () {
		// Read again on every click because the balance can change after Awake.
		playerMoney = P31Prefs.getInt("05tr4");
        print ("Jogador tentou comprar vida na Store");
		if (playerMoney >= price) {
			LifeUnlock();
        } else {
            print ("Jogador nao tem dinheiro para comprar vida");
        }
	}
	
	private void LifeUnlock () {
		print ("Jogador desbloqueou " + value + " vidas na Store");
        // With a price of 500, this key drops by 1500 and the balance key by 500.
        P31Prefs.setInt("07xd9", P31Prefs.getInt("07xd9") - (price * 3));
		P31Prefs.setInt("05tr4", P31Prefs.getInt("05tr4") - price);
        // The increments are scaled by 17 and 13, so a value of 10 adds 170 and 130.
        P31Prefs.setInt("0264k9", P31Prefs.getInt("0264k9") + (value * 17));
        P31Prefs.setInt("03j1b3", P31Prefs.getInt("03j1b3") + (value * 13));
		bankLabel.RefreshBank();
	}
}
