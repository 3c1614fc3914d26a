// Stand-in for Prime31's Etcetera Android plug-in: device dialogs printed, answered by the host.
using System;
using System.Collections.Generic;
using UnityEngine;

public static class EtceteraAndroid
{
	private class Dialog
	{
		public string[] buttons;
		public bool review;
	}

	// Dialogs shown while another is open stack up; answer presses a button of the top one.
	private static readonly List<Dialog> open = new List<Dialog>();
	private static string remindLaterTitle = "Remind me later";
	private static string dontAskTitle = "Don't ask again";
	private static string rateTitle = "Rate it!";

	public static void showAlert(string title, string message, string positiveButton)
	{
		show(title, message, false, positiveButton);
	}

	public static void showAlert(string title, string message, string positiveButton, string negativeButton)
	{
		show(title, message, false, positiveButton, negativeButton);
	}

	public static void askForReviewSetButtonTitles(string remindMeLaterTitle, string dontAskAgainTitle, string rateItTitle)
	{
		remindLaterTitle = remindMeLaterTitle;
		dontAskTitle = dontAskAgainTitle;
		rateTitle = rateItTitle;
	}

	public static void askForReviewNow(string title, string message, bool isAmazonAppStore)
	{
		show(title, message, true, remindLaterTitle, dontAskTitle, rateTitle);
	}

	public static void showWebView(string url)
	{
		Debug.Log("[Etcetera] web view: " + url);
	}

	// Host hook: presses a button of the open dialog, or "cancel".
	public static void answer(string button)
	{
		if (open.Count == 0)
		{
			Debug.Log("[Etcetera] no dialog open for: " + button);
			return;
		}
		Dialog dialog = open[open.Count - 1];
		if (button != "cancel" && Array.IndexOf(dialog.buttons, button) < 0)
		{
			Debug.Log("[Etcetera] no button: " + button);
			return;
		}
		open.RemoveAt(open.Count - 1);
		Debug.Log("[Etcetera] pressed: " + button);
		if (button == "cancel")
			EtceteraAndroidManager.alertCancelledEvent?.Invoke();
		else if (!dialog.review)
			EtceteraAndroidManager.alertButtonClickedEvent?.Invoke(button);
		else if (button == dontAskTitle)
			EtceteraAndroidManager.askForReviewDontAskAgainEvent?.Invoke();
		else if (button == rateTitle)
			EtceteraAndroidManager.askForReviewWillOpenMarketEvent?.Invoke();
	}

	private static void show(string title, string message, bool review, params string[] buttons)
	{
		Debug.Log("[Etcetera] dialog: " + title);
		Debug.Log("[Etcetera] message: " + message);
		Debug.Log("[Etcetera] buttons: " + string.Join(" | ", buttons));
		open.Add(new Dialog { buttons = buttons, review = review });
	}
}

public static class EtceteraAndroidManager
{
	public static Action<string> alertButtonClickedEvent;
	public static Action alertCancelledEvent;
	public static Action askForReviewDontAskAgainEvent;
	public static Action askForReviewWillOpenMarketEvent;
}
