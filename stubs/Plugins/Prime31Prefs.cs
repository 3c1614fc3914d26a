// Stand-in for Prime31's P31Prefs plug-in: the same store as UnityEngine.PlayerPrefs.
using UnityEngine;

public static class P31Prefs
{
	public static int getInt(string key)
	{
		return PlayerPrefs.GetInt(key);
	}

	public static void setInt(string key, int value)
	{
		PlayerPrefs.SetInt(key, value);
	}
}
