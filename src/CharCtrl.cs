/*
 * Picks a random starting direction, puts the rigidbody to sleep, and every three seconds returns
 * the character to (0, -1.3) if it has left the play box.
 */
using UnityEngine;

public class CharCtrl : MonoBehaviour {
public int charNumber = 1;
public static int direction;
public static float scaleX1 = 58.5f;
public static float scaleX2 = -58.5f;
public bool live = true;

	void Start () {
direction = Random.Range(0,2);
rigidbody.Sleep();
InvokeRepeating("CheckPosition", 3, 3);
	}

void CheckPosition () {
		if(transform.position.x > 1.5f || transform.position.x < -1.5f || transform.position.y > -0.3f || transform.position.y < -3f) {
			transform.position = new Vector2(0, -1.3f);
		}
	}
}
