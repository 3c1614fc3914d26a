/*
 * Tests of the menu scene and its helpers: the dialogs shown on start, settings, stats, level
 * locks, cheats, the fitting of the screen, and the smaller buttons and links. Each test starts
 * from the intro through StartGame, setting any saved prefs it needs before that call. Tests that
 * change static values (settingsButton.open, CarCtrl.speed, Game.chosenLevel,
 * Application.platform) put them back in finally blocks, so the tests after them see the same
 * values.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests : GameTest
{
	// An object of the scene, active or not.
	static GameObject Obj(string name) { return Engine.objects.First(g => g.name == name); }

	/// <summary>
	/// Counts exact log lines, so a dialog can be shown to appear once across two loads of the
	/// menu.
	/// </summary>
	static int Count(string line) { return Engine.log.Count(l => l == line); }

	[Fact]
	public void MenuWarnsOfPurchasesOnceAsksForAReviewThenForALikeThatPays200Coins()
	{
		// With nom at 2 the first menu warns of purchases and asks for a review; the two answers
		// set the notification prefs to 1.
		PlayerPrefs.SetInt("nom", 2);
		PlayerPrefs.SetInt("05tr4", 100);
		PlayerPrefs.SetInt("07xd9", 300);
		StartGame();
		Assert.True(Printed("[Etcetera] dialog: Warning!"));
		Assert.True(Printed("[Etcetera] dialog: Rate this App"));
		Do("answer Don't ask again", "answer OK");
		Assert.Equal(1, Pref("ReviewNotification"));
		Assert.Equal(1, Pref("IAPNotification"));

		// At nom 4 the reloaded menu repeats neither dialog but asks for a like; Yes pays 200
		// coins (100 to 300, and 300 to 900 under the tripled key), sets FacebookFan and opens the
		// page.
		PlayerPrefs.SetInt("nom", 4);
		Do("load menu", "wait 0.1");
		Assert.Equal(1, Count("[Etcetera] dialog: Warning!"));
		Assert.Equal(1, Count("[Etcetera] dialog: Rate this App"));
		Assert.True(Printed("[Etcetera] dialog: Help Us!"));
		// Removed first, so the unlock checked below comes from this answer.
		PlayGameServices.unlocked.Remove("ACHIEVEMENT_ID_SOCIAL_1");
		Do("answer " + LanguageDictionary.stringList["Yes"]);
		Assert.Equal(300, Pref("05tr4"));
		Assert.Equal(900, Pref("07xd9"));
		Assert.Equal(1, Pref("FacebookFan"));
		Assert.True(PrintedStart("[Etcetera] web view: https://www.facebook.com/"));
		Assert.Contains("ACHIEVEMENT_ID_SOCIAL_1", PlayGameServices.unlocked);
	}

	[Fact]
	public void SettingsPanelOpensAndClosesAndTheTutorialSwitchesOffAndOn()
	{
		try
		{
			StartGame();
			// Check shows while the tutorial pref is 0 or unset; each click toggles the pref
			// between 1 and 0.
			Assert.True(Active("Check"));
			Do("click settingsButton");
			Assert.True(Printed("Settings plays openSettings"));
			Do("click TutorialButton");
			Assert.Equal(1, Pref("tutorial"));
			Assert.False(Active("Check"));
			Do("click TutorialButton");
			Assert.Equal(0, Pref("tutorial"));
			Assert.True(Active("Check"));
			Do("click settingsButton");
			Assert.True(Printed("Settings plays closeSettings"));
		}
		finally { settingsButton.open = false; }
	}

	[Fact]
	public void StatsShowTheSavedBestsAndGoBackByButtonOrEscapeThenEscapeQuits()
	{
		int[] saved = { 12, 7, 45, 250, 3 };
		string[] keys = { "7p015t", "8q126u", "03bx1d", "03bx1c", "nom" };
		for (int i = 0; i < keys.Length; i++) PlayerPrefs.SetInt(keys[i], saved[i]);
		// 69h32 holds 9 times the best time of 45, and 02tk9d 6 times the best score of 50, which
		// StatValue4 shows from the 250 saved under 03bx1c.
		PlayerPrefs.SetInt("69h32", 45 * 9);
		PlayerPrefs.SetInt("02tk9d", 300);
		StartGame();
		Do("click statsButton");
		Assert.False(Active("MenuPanel"));
		Assert.Equal(new[] { "12", "7", "45", "50", "3" }, Enumerable.Range(1, 5).Select(i => Text("StatValue" + i)));
		Do("click backButton");
		Assert.True(Active("MenuPanel"));
		Assert.False(Active("StatsPanel"));
		// Escape leaves the stats panel first; from the menu a second Escape quits.
		Do("click statsButton", "key Escape");
		Assert.True(Active("MenuPanel"));
		Assert.False(Active("StatsPanel"));
		Assert.False(Engine.quit);
		Do("key Escape");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void AnUnlockedLevelStartsTheRunWithItsSceneryAndALockedOneShowsItsUnlockOptions()
	{
		// ull05 unlocks level 5 alone; level 2 stays locked, so clicking it keeps the menu and
		// moves UnlockOptions under its button.
		PlayerPrefs.SetInt("ull05", 1);
		StartGame();
		Do("click StartLevel2");
		Assert.Equal("menu", Engine.scene);
		Assert.Equal("StartLevel2", GameObject.Find("UnlockOptions").transform.parent.name);
		Assert.False(Active("Lock05"));
		// Level 5 is saved under cl and sets its background, car and head sprites.
		Do("click StartLevel5", "wait 0.1");
		Assert.Equal("gameplay", Engine.scene);
		Assert.Equal(5, Pref("cl"));
		Assert.Equal(5, Game.chosenLevel);
		Assert.True(Active("Background05"));
		Assert.Equal("car05-1", GameObject.Find("CarSprite").GetComponent<UISprite>().spriteName);
		Assert.Equal("char05_head-2", GameObject.Find("Char02").transform.FindChild("CharAnim").FindChild("Head").GetComponent<UISprite>().spriteName);
	}

	[Fact]
	public void CheatsAddCoinsAndResetThePrefs()
	{
		StartGame();
		// MoneyCheat adds 500 coins, and three times that under the second key; ResetAll empties
		// every pref.
		Do("send Cheats MoneyCheat");
		Assert.Equal(500, Pref("05tr4"));
		Assert.Equal(1500, Pref("07xd9"));
		Assert.True(Printed("CHEAT! 500 coins adicionadas"));
		Do("send Cheats ResetAll");
		Assert.Empty(PlayerPrefs.all);
	}

	[Fact]
	public void ScreenIsFittedAndDecorated()
	{
		float speed = CarCtrl.speed;
		int level = Game.chosenLevel;
		try
		{
			Game.chosenLevel = 3;
			// A 1024 by 768 screen, with chosen level 3, is what the camera sizes, scales,
			// viewport and speed checked below come from.
			Do("screen 1024 768");
			Engine.LoadLevel("intro");
			Do("wait 0.1");
			Assert.Equal(1.1f, GameObject.Find("Camera").camera.orthographicSize);
			Do("wait 9.4");
			Assert.Equal(new Vector3(0.97f, 0.48f, 0f), GameObject.Find("Logo").transform.localScale);
			Assert.Equal(new Vector3(0.9f, 0.9f, 0.9f), GameObject.Find("Scenery").transform.localScale);
			Assert.Equal(1.5f, CarCtrl.speed);
			Assert.NotNull(Obj("StartIAP").GetComponent<StartIAP>());
			Camera viewport = GameObject.Find("ViewportCamera").camera;
			Assert.Equal(new Rect(0.125f, 0.25f, 0.75f, 0.5f), viewport.rect);
			Assert.Equal(0.5f, viewport.orthographicSize);
			Assert.Contains(GameObject.Find("Sky").GetComponent<UISprite>().color, GameObject.Find("Sky").GetComponent<RandomSkyColor>().color);
			Assert.False(GameObject.Find("Lights").GetComponent<UISprite>().enabled);
			Assert.Equal("googlePlay", GameObject.Find("StoreBadge").GetComponent<UISprite>().spriteName);
			Assert.Equal(new Color(0.3f, 0.5f, 1f), GameObject.Find("LevelLabel").GetComponent<UILabel>().color);
			Assert.False(Obj("GameCenterButton").activeSelf);
			Assert.True(Printed("Clouds plays its animation"));
			Assert.False(Obj("Loading").activeSelf);
			Do("wait 4");	// the first flash, between its bounds given high to low
			Assert.InRange(GameObject.Find("Flash").transform.localPosition.y, -149f, -71f);
			Do("click StartLevel1", "wait 0.1");
			UISprite sky = GameObject.Find("Sky").GetComponent<UISprite>();
			// The sky's atlas is the entry of its RandomAtlas list at the index
			// RandomAtlas.randomAtlas.
			Assert.Same(sky.GetComponent<RandomAtlas>().atlas[RandomAtlas.randomAtlas], sky.atlas);
			Assert.Equal(UISprite.Type.Tiled, GameObject.Find("Floor").GetComponent<UISprite>().type);
			Application.platform = RuntimePlatform.IPhonePlayer;	// removed on Android alone
			Do("load menu");
			Assert.True(Obj("GameCenterButton").activeSelf);
		}
		finally
		{
			Application.platform = RuntimePlatform.Android;
			CarCtrl.speed = speed;
			Game.chosenLevel = level;
		}
	}

	[Fact]
	public void SmallHelpersShowAndHideTheirTargetsAndPlayAnimations()
	{
		StartGame();
		Do("click CreditsButton");
		Assert.True(Active("CreditsPopup"));
		Assert.False(Active("CreditsButton"));
		Do("click CloseCredits");
		Assert.False(Active("CreditsPopup"));
		Assert.True(Active("CreditsButton"));
		// SpecialItem hides itself and shows the video offer.
		Do("click SpecialItem");
		Assert.False(Active("SpecialItem"));
		Assert.Equal("WATCH\nA VIDEO\nTO EARN\n250 COINS", Text("VideoOffer"));
		Do("click StartLevel2", "click CloseUnlock2");
		Assert.False(Active("UnlockOptions"));
		Assert.True(Printed("cortina plays fechaCortina"));
		Do("click Logo");
		Assert.True(Printed("Logo plays gameLogoIntro"));
		// Two plays: one from closing the unlock options, one from the logo.
		Assert.Equal(2, Count("cortina plays fechaCortina"));
	}

	[Fact]
	public void OutsideLinksOpenInTheSystemHandler()
	{
		StartGame();
		// Both buttons open their addresses through OpenURL, which logs them.
		Do("click googleButton", "click OtherGameButton");
		Assert.True(Printed("OpenURL: https://plus.google.com/000000000000000000000/"));
		Assert.True(PrintedStart("OpenURL: https://play.google.com/store/apps/details?id="));
	}

	[Fact]
	public void MoreGamesGoesBackToTheMenuByButtonOrEscape()
	{
		StartGame();
		// MoreBack plays hideSettings before it goes back; 0.5 s is enough to be in the menu
		// again.
		Do("load more", "click MoreBack", "wait 0.5");
		Assert.True(Printed("MoreBack plays hideSettings"));
		Assert.Equal("menu", Engine.scene);
		Do("load more", "key Escape", "wait 0.5");
		Assert.Equal("menu", Engine.scene);
	}
}
