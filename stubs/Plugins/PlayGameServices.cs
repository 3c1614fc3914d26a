// Stand-in for Prime31's Play Game Services plug-in: sign-in and achievements printed and kept.
using System.Collections.Generic;
using UnityEngine;

public static class PlayGameServices
{
	public static HashSet<string> unlocked = new HashSet<string>();
	public static Dictionary<string, int> steps = new Dictionary<string, int>();

	public static void enableDebugLog(bool shouldEnable)
	{
		Debug.Log("[PlayGameServices] debug log: " + shouldEnable);
	}

	public static void authenticate()
	{
		Debug.Log("[PlayGameServices] authenticate");
	}

	public static void unlockAchievement(string achievementId, bool showsCompletionNotification)
	{
		Debug.Log("[PlayGameServices] unlock: " + achievementId);
		unlocked.Add(achievementId);
	}

	public static void incrementAchievement(string achievementId, int numSteps)
	{
		int current;
		steps.TryGetValue(achievementId, out current);
		steps[achievementId] = current + numSteps;
		Debug.Log("[PlayGameServices] increment: " + achievementId + " +" + numSteps + " = " + steps[achievementId]);
	}
}
