/*
 * Picks the language dictionary from the device language at start. It defaults to English and
 * switches to French, Italian, Portuguese or Spanish when the system language matches one of them.
 */
using UnityEngine;

public class SetLanguage : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		// English is set first, so any other system language keeps it; Spanish uses the code sp.
		LanguageDictionary.SetLanguage("en");
		if (Application.systemLanguage == SystemLanguage.French) {
            LanguageDictionary.SetLanguage("fr");
        }
		if (Application.systemLanguage == SystemLanguage.Italian) {
            LanguageDictionary.SetLanguage("it");
        }
        if (Application.systemLanguage == SystemLanguage.Portuguese) {
            LanguageDictionary.SetLanguage("pt");
        }
        if (Application.systemLanguage == SystemLanguage.Spanish) {
            LanguageDictionary.SetLanguage("sp");
        }
		
		print("Iniciando o jogo na lingua: " + Application.systemLanguage);
	}
}
