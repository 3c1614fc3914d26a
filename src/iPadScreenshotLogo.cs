/*
 * Scales this object to 0.97 by 0.48 when the scene camera's aspect is 4:3 or narrower.
 */
using UnityEngine;

public class iPadScreenshotLogo : MonoBehaviour {
	private Camera camera;
	
	void Awake () {
		camera = GameObject.Find("Camera").camera;
	}
		
	void Start () {
		if (camera.aspect <= 1.3333334F){
		transform.localScale = new Vector2(0.97f, 0.48f);
		}
	}
}
