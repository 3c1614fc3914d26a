// Stand-in for the ad plug-ins (Chartboost, AdBuddiz, Vungle): ads printed, the rewarded video fully watched.
using System;
using UnityEngine;

public static class Chartboost
{
	public static Action<string> didFailToCacheInterstitialEvent;

	public static void init(string androidAppId, string androidAppSignature, string iosAppId, string iosAppSignature, bool shouldRequestInterstitialsInFirstSession)
	{
		Debug.Log("[Chartboost] init: " + androidAppId);
	}

	public static void showInterstitial(string location)
	{
		Debug.Log("[Chartboost] interstitial: " + location);
	}
}

public static class AdBuddizBinding
{
	public static void SetAndroidPublisherKey(string publisherKey)
	{
		Debug.Log("[AdBuddiz] Android key: " + publisherKey);
	}

	public static void SetIOSPublisherKey(string publisherKey)
	{
		Debug.Log("[AdBuddiz] iOS key: " + publisherKey);
	}

	public static void SetTestModeActive()
	{
		Debug.Log("[AdBuddiz] test mode");
	}

	public static void ShowAd()
	{
		Debug.Log("[AdBuddiz] ad");
	}
}

public static class AdBuddizManager
{
	public static Action<string> didFailToShowAd;
}

public static class Vungle
{
	public static Action onAdStartedEvent;
	public static Action<double, double> onAdViewedEvent;
	public static Action onAdEndedEvent;

	public static void init(string androidAppId, string iosAppId)
	{
		Debug.Log("[Vungle] init: " + androidAppId);
	}

	public static bool isAdvertAvailable()
	{
		// Always true in this stub, unlike the plug-in, which reports whether an ad is loaded.
		return true;
	}

	public static void displayIncentivizedAdvert(bool showCloseButton, string user)
	{
		Debug.Log("[Vungle] incentivized ad for: " + user);
		// All three events fire within this call, not as a video plays.
		onAdStartedEvent?.Invoke();
		onAdViewedEvent?.Invoke(15, 15);
		onAdEndedEvent?.Invoke();
	}
}
