/*
 * Moves the car sideways from touches in the lower screen corners or from the A and D keys,
 * keeping the position in static X and the facing in CharCtrl.direction.
 */
using UnityEngine;

public class CarCtrl : MonoBehaviour {
public static float X;
public static float speed = 2f;
private int limit = 330;

	// Use this for initialization
	void Start () {
		X=0;
	}

	void Update () {
		for(int touchCount=Input.touchCount,i=0;i<touchCount;i++) {
			Touch touch = Input.GetTouch(i);
			// A touch counts only inside the outer quarter of the width and below the two-thirds
			// height mark; each such touch adds its own step, so two touches move twice as fast.
			if(transform.localPosition.x > -limit) {if(touch.position.x < Screen.width/4) {if(touch.position.y < Screen.height/1.5f) {X -= speed * Time.deltaTime; CharCtrl.direction = 0;}}}
			if(transform.localPosition.x < limit) {if(touch.position.x > Screen.width - Screen.width/4) {if(touch.position.y < Screen.height/1.5f) {X += speed * Time.deltaTime; CharCtrl.direction = 1;}}}
		}

if (transform.localPosition.x > -limit && Input.GetKey("a")) {X -= speed * Time.deltaTime; CharCtrl.direction = 0;}
if (transform.localPosition.x < limit && Input.GetKey("d")) {X += speed * Time.deltaTime; CharCtrl.direction = 1;}
		
		transform.position= new Vector2(X, transform.position.y);
	}
}
