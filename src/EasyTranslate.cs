/*
 * Shows the text matching the device's system language, French, Italian, Portuguese or Spanish,
 * and falls back to defaultLanguage for any other language.
 */
using UnityEngine;

public class EasyTranslate : MonoBehaviour {

private UILabel label;
public string defaultLanguage;
public string french;
public string italian;
public string portuguese;
public string spanish;

	// Use this for initialization
	void Start () {
	label = GetComponent<UILabel>();
	label.text = defaultLanguage;

	if (Application.systemLanguage == SystemLanguage.French) {label.text = french;}
	
	if (Application.systemLanguage == SystemLanguage.Italian) {label.text = italian;}

	if (Application.systemLanguage == SystemLanguage.Portuguese) {label.text = portuguese;}

	if (Application.systemLanguage == SystemLanguage.Spanish) {label.text = spanish;}
	}
}
