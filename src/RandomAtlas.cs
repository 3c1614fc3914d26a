/*
 * Assigns a randomly chosen atlas to this sprite.
 */
using UnityEngine;

public class RandomAtlas : MonoBehaviour {

	public UIAtlas[] atlas = new UIAtlas[2];
	public static int randomAtlas = 1;
	
	void Awake(){
		// The index is static, so each instance's Awake rerolls it, and Start uses whichever value
		// is current at that time.
		randomAtlas = Random.Range(0, atlas.Length);
	}

	void Start () {
		GetComponent<UISprite>().atlas = atlas[randomAtlas];
	}
}
