/*
 * In Awake, stores the scene camera's aspect in a static field; at exactly 4:3, Start scales this
 * object to 0.9 and sets the car speed to 1.5.
 */
using UnityEngine;

public class ScreenResize : MonoBehaviour {
	private Camera camera;
	public static float aspectRatio;
	
	void Awake () {
		camera = GameObject.Find("Camera").camera;
		aspectRatio = camera.aspect;
	}
		
	void Start () {
		if (aspectRatio == 1.3333334F){
            transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            CarCtrl.speed = 1.5f;
		}
	}
}
