using UnityEngine;

public class RemoveOn : MonoBehaviour {
	
	public bool ios;
	public bool android;
	public bool wp8;
	public bool blackberry;
	public bool web;
	public bool standalone;
		
	void Awake () {
		if (android) {
			gameObject.SetActive(false);
		}
	}
}
