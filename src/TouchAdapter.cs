using UnityEngine;

/// <summary>
/// Holds two flags only; Start does nothing.
/// </summary>
public class TouchAdapter : MonoBehaviour {
	
	public bool bb10 = true;
	public bool wp8 = true;
	// Use this for initialization
	void Start () {
	}
}
