/*
 * Buys lives with the balance under key 05tr4: on click it rereads the stored balance and, if it
 * covers price, subtracts it, adds value lives and refreshes the Bank label.
 */
using UnityEngine;

public class GameUnlockLife : MonoBehaviour {
private int playerMoney;
private Bank bankLabel;
public int price=500;
public int value=5;

void Awake () {
	bankLabel = GameObject.Find("BankLabel").GetComponent<Bank>();
	playerMoney=P31Prefs.getInt("05tr4");
}

    void OnClick () {
playerMoney=P31Prefs.getInt("05tr4");
print("Jogador tentou comprar vida por "+price+" na Store e possui "+playerMoney);
if(playerMoney >= price){LifeUnlock();} else {print("Jogador nao tem dinheiro para comprar vida");}
    }

void LifeUnlock () {
print("Jogador tentou comprar "+value+" vidas na Store");
// Other keys move in fixed ratios: with price 500 and value 5, 07xd9 drops by 1500, 0264k9 rises
// by 85 and 03j1b3 by 65.
P31Prefs.setInt("07xd9", P31Prefs.getInt("07xd9") - (price*3));
P31Prefs.setInt("05tr4", P31Prefs.getInt("05tr4") - price);
P31Prefs.setInt("0264k9", P31Prefs.getInt("0264k9") + (value*17));
P31Prefs.setInt("03j1b3", P31Prefs.getInt("03j1b3") + (value*13));
Game.lives += value;
bankLabel.RefreshBank();
}

}
