/*
 * Opens the Facebook share dialog with a localized best-score message. A click reads the stored
 * best score, then shares at once when the session is valid, or logs in with read permission and
 * shares two seconds later. The share-dialog success event, subscribed only while enabled, records
 * a social achievement and logs the returned data.
 */
using Prime31;
using UnityEngine;
using System.Collections.Generic;



public class FacebookShareBestScore : MonoBehaviour {
	
	private int bestScore;
	private string url = "https://www.facebook.com/BravoTec";
	private string name = "I'm playing Tiny Acrobats!";
	private string caption = "Tiny Acrobats, by BravoTec";
	private string description = "A great and addictive arcade game for smartphones and tablets";
	public string iOSLink = "https://itunes.apple.com/us/app/tiny-acrobats/id000000000?l=pt&ls=1&mt=8";
	public string androidLink = "https://play.google.com/store/apps/details?id=com.BravoTec.TinyAcrobats";
	public string WP8Link = "http://www.windowsphone.com/s?appid=00000000-0000-0000-0000-000000000000";
	public string BBLink = "http://appworld.blackberry.com/webstore/content/00000000";
	public static string screenshot = "screenshot-bestscore.png"; //nome da imagem

	void OnEnable() {
		FacebookManager.shareDialogSucceededEvent += shareDialogSucceededEvent;
	}
	
	void OnDisable() {
		FacebookManager.shareDialogSucceededEvent -= shareDialogSucceededEvent;
	}
	
	void shareDialogSucceededEvent(Dictionary<string, object> dict) {
		Achievements.Social(2);
		MonoBehaviour.print("Usuário compartilhou o Melhor Score no Facebook");
		Utils.logObject(dict);
	}
	
	void Start () {
		// The link is replaced by the Android store link, overriding the default page link; the
		// other platform links are not used in this class.
		url = androidLink;
	}

	void OnClick () {
		var isSessionValid = FacebookCombo.isSessionValid();
        // Integer division by 7 turns a stored 700 into 100, and a stored 705 also gives 100.
        bestScore = P31Prefs.getInt("01od3j")/7;
		if( isSessionValid ) {
            Share();
		} else {
            MonoBehaviour.print("Fazendo login no Facebook com permissão para leitura");

			var permissions = new string[] { "email" };
			FacebookCombo.loginWithReadPermissions( permissions );
			// Share runs two seconds later whether or not the login has finished, using the
			// bestScore already read above.
			Invoke("Share", 2);
		}
	}
	
	void Share(){
		// Every share overwrites the default name, caption and description with localized strings,
		// so the dictionary must already hold these keys.
		name = LanguageDictionary.stringList["My best score in Tiny Acrobats is"] + " " + bestScore.ToString() + " " + LanguageDictionary.stringList["points"] + ". " + LanguageDictionary.stringList["Can you beat it?"];
		caption = LanguageDictionary.stringList["Tiny Acrobats, by Countryside Games"];
		description = LanguageDictionary.stringList["A great and addictive arcade game for smartphones and tablets"];
		// A new dictionary is built for each share, so each field is added once and Add cannot
		// fail on a duplicate key.
		Dictionary<string, object> dict = new Dictionary<string, object>();
		
		dict.Add( "link", url );
		dict.Add( "name", name );
		dict.Add( "picture", "https://imagizer.imageshack.us/v2/660x660q90/547/dy12.png" );
		dict.Add( "caption", caption );
		dict.Add( "description", description );
		
		FacebookCombo.showFacebookShareDialog( dict );
	}
}
