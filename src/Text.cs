/*
 * At start, replaces its label's text with the localized string whose key is that text.
 */
using UnityEngine;

public class Text : MonoBehaviour {
	
	private string text;
	private UILabel label;

	// Use this for initialization
	void Start () {
		label = GetComponent<UILabel>();
		text = label.text;
		label.text = LanguageDictionary.stringList[text];
	}
}
