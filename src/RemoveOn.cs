/*
 * In Awake, deactivates its game object when the current runtime platform matches any platform
 * flag set in the inspector. The web flag covers both web players, and the standalone flag covers
 * the Windows, macOS and Linux players.
 */
using UnityEngine;

public class RemoveOn : MonoBehaviour {
	
	public bool ios;
	public bool android;
	public bool wp8;
	public bool blackberry;
	public bool web;
	public bool standalone;
		
	void Awake () {
		RuntimePlatform p = Application.platform;
		if ((ios && p == RuntimePlatform.IPhonePlayer) || (android && p == RuntimePlatform.Android)
			|| (wp8 && p == RuntimePlatform.WP8Player) || (blackberry && p == RuntimePlatform.BB10Player)
			|| (web && (p == RuntimePlatform.WindowsWebPlayer || p == RuntimePlatform.OSXWebPlayer))
			|| (standalone && (p == RuntimePlatform.WindowsPlayer || p == RuntimePlatform.OSXPlayer || p == RuntimePlatform.LinuxPlayer))) {
			gameObject.SetActive(false);
		}
	}
}
