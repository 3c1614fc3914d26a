/*
 * On start, gives the attached UISprite the android sprite name and the colour and scale stored at
 * index 1.
 */
using UnityEngine;

public class ChangeSprite : MonoBehaviour {
public string ios;
public string android;
public string wp8;
public string blackberry;
public Vector2[] localScale = new Vector2[4];
public Color[] color = new Color[4];
	// Use this for initialization
	void Start () {
		GetComponent<UISprite>().spriteName = android;

		GetComponent<UISprite>().color = color[1];
		transform.localScale = localScale[1];
	}
}
