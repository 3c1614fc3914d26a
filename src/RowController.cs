/*
 * Records the row's starting local position and adds its children to the level's collectable item
 * count.
 */
using UnityEngine;

public class RowController : MonoBehaviour {

	private float initialX;
	private float initialY;

	public float x;
	public float y;

	public bool rotate;
	public bool horizontal;
	public bool vertical;
	public bool invert;
	
	public float rotateSpeed = 50f;
	public float horizontalSpeed = 0.01f;
	public float verticalSpeed = 0.01f;

	public float horizontalLimit = 0.1f;
	public float verticalLimit = 0.5f;
	
	void Start () {
		initialX = transform.localPosition.x;
		initialY = transform.localPosition.y;
	
		// LevelSettings.Awake resets this count to 0, so the count is correct only if that reset
		// happens before this Start adds to it.
		LevelSettings.levelItems += transform.childCount;
	}
	
	void Update () {
	
	}
}
