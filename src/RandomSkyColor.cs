/*
 * Tints the sprite with one of the first two colors, chosen at random.
 */
using UnityEngine;

public class RandomSkyColor : MonoBehaviour {

	private UISprite sprite;
	public Color[] color = new Color[2];
	
	void Start () {
		sprite = GetComponent<UISprite>();
		sprite.color = color[Random.Range(0,2)];
	}
}
