/*
 * Adds 1500 to key 07xd9 and 500 to key 05tr4, or wipes all PlayerPrefs.
 */
using UnityEngine;

public class Cheats : MonoBehaviour {

void MoneyCheat () {
P31Prefs.setInt("07xd9", P31Prefs.getInt("07xd9") + 1500);
P31Prefs.setInt("05tr4", P31Prefs.getInt("05tr4") + 500);
print("CHEAT! "+P31Prefs.getInt("07xd9")/3+" coins adicionadas");
}

void ResetAll() {
PlayerPrefs.DeleteAll();
print("RESETOU PLAYERPREFS");
}

}
