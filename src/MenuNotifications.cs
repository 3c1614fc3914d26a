/*
 * Shows startup dialogs through the Etcetera Android plugin and records the player's answers as
 * PlayerPrefs flags so that each prompt stops reappearing. Awake sets localized review-button
 * titles, and OnEnable/OnDisable pair the plugin event subscriptions. Start picks prompts from
 * those flags and the "nom" count, and the callbacks set the flags or grant coins.
 */
using UnityEngine;
public class MenuNotifications : MonoBehaviour {
	void Awake () {
		EtceteraAndroid.askForReviewSetButtonTitles (LanguageDictionary.stringList["Remind me later"], LanguageDictionary.stringList["Don't ask again"], LanguageDictionary.stringList["Yes, rate it!"]);
	}

	void OnEnable () {
		// Both alerts from Start report here, so buttonClicked tells them apart only by the
		// clicked button's text.
		EtceteraAndroidManager.alertButtonClickedEvent += buttonClicked;
		EtceteraAndroidManager.alertCancelledEvent += alertCancelled;
		EtceteraAndroidManager.askForReviewDontAskAgainEvent += reviewEvent;
		EtceteraAndroidManager.askForReviewWillOpenMarketEvent += reviewEvent;
	}

	void OnDisable () {
		EtceteraAndroidManager.alertButtonClickedEvent -= buttonClicked;
		EtceteraAndroidManager.alertCancelledEvent -= alertCancelled;
		EtceteraAndroidManager.askForReviewDontAskAgainEvent -= reviewEvent;
		EtceteraAndroidManager.askForReviewWillOpenMarketEvent -= reviewEvent;
	}

	private void buttonClicked (string text) {
		// This matches the unlocalized "OK" label that Start passes to the in-app purchase alert.
		if (text == "OK"){
			PlayerPrefs.SetInt ("IAPNotification",1);
		}
		if (text == LanguageDictionary.stringList["Yes"]) {
			int curCoins = P31Prefs.getInt ("05tr4");
			EtceteraAndroid.showWebView("https://www.facebook.com/BravoTec");
			// With 100 coins stored, "05tr4" becomes 300 and "07xd9" becomes 900, three times the
			// new total.
			P31Prefs.setInt("05tr4",curCoins + 200);
			P31Prefs.setInt("07xd9",(curCoins + 200) * 3);
			PlayerPrefs.SetInt ("FacebookFan",1);
			Achievements.Social(1);
		}
		if (text == LanguageDictionary.stringList["No"]) {
			PlayerPrefs.SetInt ("FacebookFan",1);
		}
	}

	private void alertCancelled () {
		// Cancelling counts as an answer, so the Facebook prompt is not shown again.
		PlayerPrefs.SetInt ("FacebookFan",1);
	}

	private void reviewEvent () {
		PlayerPrefs.SetInt ("ReviewNotification",1);
	}

	void Start () {
		if (PlayerPrefs.GetInt("IAPNotification") == 0) {
			print ("Avisando o usuário sobre IAP");
			EtceteraAndroid.showAlert(LanguageDictionary.stringList["Warning!"],LanguageDictionary.stringList[@"This game contains optional in-app purchases, we won't force you to spend money. We hope you like it!"],"OK");
		}
		// The review prompt needs "nom" above 1. The Facebook prompt needs it above 3 and the
		// review flag already set, so it only follows an answered review prompt.
		if (PlayerPrefs.GetInt("nom") > 1 && PlayerPrefs.GetInt("ReviewNotification") == 0) {
			EtceteraAndroid.askForReviewNow (LanguageDictionary.stringList["Rate this App"], LanguageDictionary.stringList["Did you like Tiny Acrobats? Could you rate it?"], false);
		}
		if (PlayerPrefs.GetInt("nom") > 3 && PlayerPrefs.GetInt("ReviewNotification") != 0 && PlayerPrefs.GetInt("FacebookFan") == 0) {
			print ("Pedindo para o usuário curtir a página da BravoTec no Facebook");
			EtceteraAndroid.showAlert(LanguageDictionary.stringList["Help Us!"],LanguageDictionary.stringList["Like Countryside Games on Facebook to earn 200 coins"],LanguageDictionary.stringList[@"Yes"], LanguageDictionary.stringList[@"No"]);
		}
	}
}
