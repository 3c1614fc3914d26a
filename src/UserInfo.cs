/*
 * Fills static user fields at start: system is set to Android and language to the system language
 * name. It then picks the dictionary, English by default or French, Italian, Portuguese or Spanish
 * on a match, with Spanish under the code sp.
 */
using UnityEngine;

public class UserInfo : MonoBehaviour {	
	/// <summary>
	/// Alias, identifier and underage are not assigned in this class.
	/// </summary>
	public static string alias;
	public static string system = "Unknown";
	public static string identifier;
	public static bool underage;
	public static string language;
	
	// Use this for initialization
	void Start () {
		system = "Android";		
        language = Application.systemLanguage.ToString();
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
