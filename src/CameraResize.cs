/*
 * At start, sets the attached camera's orthographic size to 1.1 when its aspect is exactly the
 * float value of 4:3.
 */
using UnityEngine;

public class CameraResize : MonoBehaviour {
	private Camera camera;
	public static float aspectRatio;
	
	void Awake () {
		camera = gameObject.camera;
	}
	
	void Start () {
		if (camera.aspect == 1.3333334F){
			camera.orthographicSize=1.1f;
		}
	}
}
