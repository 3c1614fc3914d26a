/*
 * Runs the intro scene: Awake sets up the sign-in, social and ad services and applies the saved
 * mute setting, and Start then chains timed Invoke calls. At about 6 s the curtain closes, at 6.9
 * s the logo appears, at 7.5 s it shrinks, at 8.3 s sign-in starts and at 9.3 s the menu scene
 * loads.
 */
using UnityEngine;

public class Intro : MonoBehaviour {

	public GameObject gameLogo;
	public GameObject cortinas;

	public bool adBuddizTestMode;

	void Awake () {

		//Gamer Services Plugin | Debug Log
		PlayGameServices.enableDebugLog(true);

		FacebookCombo.init();
		
		//AdController
		Chartboost.init("YOUR_CHARTBOOST_ANDROID_APP_ID", "YOUR_CHARTBOOST_ANDROID_APP_SIGNATURE", "YOUR_CHARTBOOST_IOS_APP_ID", "YOUR_CHARTBOOST_IOS_APP_SIGNATURE", true);
		
		AdBuddizBinding.SetAndroidPublisherKey( "YOUR_ADBUDDIZ_ANDROID_PUBLISHER_KEY" );
		AdBuddizBinding.SetIOSPublisherKey( "YOUR_ADBUDDIZ_IOS_PUBLISHER_KEY" );
		// The flag is read only here, so it must be set in the Inspector before Awake runs.
		if (adBuddizTestMode) AdBuddizBinding.SetTestModeActive();

		//Vungle AdController
		Vungle.init("YOUR_VUNGLE_APP_ID", "YOUR_VUNGLE_APP_ID");

		//Verifica se o som do jogo esta desligado
		if (PlayerPrefs.GetInt("sfx") == 1 || PlayerPrefs.GetInt("music") == 1){
			AudioListener.volume = 0;
		}
}
	
//	Base Gameplay Function

	void Start () {
		cortinas.animation.Play("abreCortina");
		Invoke("FechaCortina",6f);

		Invoke("ShowLogo", 6.9f);
	}

//	Animation Functions

	void FechaCortina (){
		cortinas.animation.Play("fechaCortina");
	}

	void ShowLogo () {
		gameLogo.animation.Play("gameLogoIntro");

		// Delays count from this call, so MinimizeLogo runs 0.8 s before AuthenticateUser.
		Invoke("AuthenticateUser", 1.4f);
		Invoke("MinimizeLogo", 0.6f);
	}

	void MinimizeLogo () {
		gameLogo.animation.Play("minimizeGameLogo");
	}

//	Application Functions

	void StartMenu () {
		Application.LoadLevel ("menu");
	}

//	Customized Functions

	void AuthenticateUser () {
		print("Iniciando no Play Services");
		PlayGameServices.authenticate();

		Invoke("SetUserInfo", 0.25f);
		// Loads the menu about 1 s after sign-in starts, whether or not sign-in has finished.
		Invoke("StartMenu", 1f);
	}

	
	void SetUserInfo () {
	}
}
