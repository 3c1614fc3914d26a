/*
 * Posts a game screenshot to Facebook with a localized score message. With a valid session, a
 * click hides the listed objects, shows the logo, captures the screenshot and posts it one second
 * later. Without one, it logs in with read permission and asks for publish permission two seconds
 * later; a successful reauthorization calls OnClick again, which takes the valid-session path. On
 * a successful post, the completion handler shows the confirmation sprite and turns off the
 * collider, so the button takes no more clicks.
 */
using System.IO;
using Prime31;
using UnityEngine;



public class FacebookPostScreenshot : MonoBehaviour {
	
	/// <summary>
	/// Holds only a file name; PostScreenshot looks for it under persistentDataPath.
	/// </summary>
	public static string screenshot = "TinyAcrobats-Score.png"; //nome da imagem
	public GameObject logoSprite;
	public GameObject rightSprite;
	/// <summary>
	/// Every entry must be assigned, because HideButtons and ShowButtons call SetActive on each one
	/// with no null check.
	/// </summary>
	public GameObject[] hideForScreenshot = new GameObject[3];
	
	void OnEnable() {
		FacebookManager.reauthorizationSucceededEvent += reauthorizationSucceededEvent;
	}

	
	void OnDisable() {
		FacebookManager.reauthorizationSucceededEvent -= reauthorizationSucceededEvent;
	}

	
	void reauthorizationSucceededEvent() {
        OnClick();	
	}
	
	/// <summary>
	/// A null error means success, and only then is the confirmation sprite shown and the collider
	/// disabled.
	/// </summary>
	void completionHandler( string error, object result ) {
		if( error != null ) {
			Debug.LogError( error );
		} else {
			MonoBehaviour.print("Screenshot postado!");
			rightSprite.SetActive(true);
			this.GetComponent<BoxCollider>().enabled = false;
			Utils.logObject( result );
			Achievements.Social(2);
		}
	}
	
	void OnClick() {	
		var isSessionValid = FacebookCombo.isSessionValid();
		if( isSessionValid ) {
            HideButtons();
			MonoBehaviour.print("Tirando screenshot");
            Application.CaptureScreenshot(screenshot);
            // The post is delayed one second because the capture is written to disk later, and
            // PostScreenshot reads the file back.
            Invoke("PostScreenshot", 1);
		} else {
			MonoBehaviour.print("Fazendo login com permissão para leitura");
			// opening the session with publish permissions right up front causes the dialog
			// to be completely broken on Android. Ask only for read and then later ask for write.
			var permissions = new string[] { "email" };
			FacebookCombo.loginWithReadPermissions( permissions );
			// The reauthorization success event then calls OnClick again, so the screenshot is
			// taken only after publish permission is granted.
			Invoke("PublishPermissions", 2);
		}
        // Runs on both branches, restoring the hidden objects and hiding the logo one second after
        // every click.
        Invoke("ShowButtons", 1);
        Achievements.Social(2);
	}

    void PublishPermissions(){
        MonoBehaviour.print("Pedindo permissão para publicar");
		var permissions = new string[] { "publish_actions", "publish_stream" };
		FacebookCombo.reauthorizeWithPublishPermissions( permissions, FacebookSessionDefaultAudience.Everyone );     
    }
    
    void PostScreenshot(){
        MonoBehaviour.print("Postando screenshot no Facebook");
        var imagePath = Application.persistentDataPath + "/" + screenshot;
		// When the file is missing, the method only logs and stops; no retry is scheduled.
		if( !File.Exists( imagePath ) ) {
			Debug.LogError( "Nao há screenshot disponivel em: " + imagePath);
			return;
		}
		var data = File.ReadAllBytes( imagePath );        
		Facebook.instance.postImage( data, LanguageDictionary.stringList["I scored"] + " " + P31Prefs.getInt("05bx1a") + " " +LanguageDictionary.stringList["points on Tiny Acrobats"] + ". " +LanguageDictionary.stringList["Can you beat it?"] +"\n#TinyAcrobats #BravoTec #BestAcrobat", completionHandler );
    }
	
    void HideButtons(){
        MonoBehaviour.print("Ocultando botões para tirar screenshot");
        for (int i = 0; i < hideForScreenshot.Length; i++)
        {
        hideForScreenshot[i].SetActive(false);
        }
        logoSprite.SetActive(true);
    }
    
        void ShowButtons(){
        MonoBehaviour.print("Mostrando os botões que estavam ocultos");
        for (int i = 0; i < hideForScreenshot.Length; i++)
        {
        hideForScreenshot[i].SetActive(true);
        }    
        logoSprite.SetActive(false);
    }
}
