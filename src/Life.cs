/*
 * Spins the object 5 degrees per frame around its y axis and, when vertical is set, moves it up
 * and down between plus and minus verticalLimit.
 */
using UnityEngine;

public class Life : MonoBehaviour {


	public int reward = 1;

	public bool vertical;
	public bool invert;
	public float verticalSpeed = 0.01f;
	public float verticalLimit = 0.1f;
	private float time;
	/// <summary>
	/// y starts at 0 and not at the object's starting height, so the first vertical frame moves it
	/// to about ±verticalSpeed.
	/// </summary>
	private float y;
	
	void Update () {
		transform.Rotate(0f, 5f, 0f);

		time += Time.deltaTime;
		if(vertical){
			// With a speed of 0.01 and a limit of 0.1, the object rises for about 10 frames, falls
			// for about 20, and then repeats.
			if(!invert){
				if(transform.localPosition.y >= verticalLimit){
					invert = true;
				}
			}
			if(invert){
				if(transform.localPosition.y <= -verticalLimit){
					invert = false;
				}
			}
			if(invert){
				y -= verticalSpeed;
			}
			else{
				y += verticalSpeed;
			}
			transform.localPosition = new Vector2(transform.localPosition.x, y);
		}
	}
}
