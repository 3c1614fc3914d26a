// The run and what comes after it, driven through the gameplay scene with the
// example's commands: nothing falls by itself, so landings and falls are contacts (`hit`).
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;

/// <summary>
/// Base for tests that need a run under way; its helpers send commands through Do and look objects
/// up by name, so an object must be active when it is named (Find gives null for it otherwise, and
/// Enabled then throws on the null).
/// </summary>
public abstract class RunTest : GameTest
{
	// From the intro to a level's run after its countdown, the tutorial off unless asked for.
	protected static void StartRun(int level = 1, bool tutorial = false)
	{
		// A tutorial pref of 1 marks the tutorial as done, so the run goes straight to its
		// countdown; tests that ask for the tutorial leave the pref unset.
		if (!tutorial) PlayerPrefs.SetInt("tutorial", 1);
		StartGame();
		// 4.5 s covers the countdown: RunCountsDownThenSteersLaunchesAndBounces reads it empty,
		// with Game.start true, 4.5 s after the click.
		Do("click StartLevel" + level, "wait 4.5");
	}

	// Both acrobats land on the car: the second landing launches the first, and Death comes back.
	protected static void Land() { Do("hit Char01 JumpTrigger01", "hit Char02 JumpTrigger02", "wait 0.3"); }

	// An acrobat falls; the second chance opens 0.7 s later.
	protected static void Fall(string acrobat) { Do("hit " + acrobat + " Death", "wait 0.8"); }

	// Acrobat 1 catches n balls; a diamond left alone is taken first (it turns into a ball).
	protected static void CatchBalls(int n)
	{
		for (int i = 0; i < n; i++)
		{
			if (!Active("Ball")) Do("hit Collector01 Diamond");
			Do("hit Collector01 Ball");
		}
	}

	protected static GameObject Find(string name) { return GameObject.Find(name); }

	/// <summary>
	/// Buttons such as Combo and PauseButton are switched on and off through this collider flag, so
	/// it tells whether they take clicks.
	/// </summary>
	protected static bool Enabled(string name) { return Find(name).GetComponent<BoxCollider>().enabled; }
}

/// <summary>
/// Each test plays the scenes from the intro, so every draw follows the seed 7 that GameTest sets,
/// unless a test reseeds before StartRun as the specials test does.
/// </summary>
public class GameplayTests : RunTest
{
	[Fact]
	public void RunCountsDownThenSteersLaunchesAndBounces()
	{
		// The tutorial is marked done by hand rather than through StartRun, so the countdown can
		// be read at each second.
		PlayerPrefs.SetInt("tutorial", 1);
		StartGame();
		Do("click StartLevel1", "wait 1.5");
		Assert.Equal("3", Text("Countdown"));
		Do("wait 1");
		Assert.Equal("2", Text("Countdown"));
		Do("wait 1");
		Assert.Equal("1", Text("Countdown"));
		Do("wait 1");
		Assert.Equal("", Text("Countdown"));
		Assert.True(Game.start);

		// One frame's step at 60 frames a second; holding a for 0.25 s is 15 such steps to the
		// left, hence -15 frames.
		float frame = CarCtrl.speed / 60f;
		Do("hold a 0.25");
		Assert.Equal(-15 * frame, CarCtrl.X, 3);
		Do("touch 1200 100 0.5", "touch 100 600 0.5");
		Assert.Equal(15 * frame, CarCtrl.X, 3);
		Assert.Equal(CarCtrl.X, Find("Car").transform.position.x, 3);

		Do("hit Char01 JumpTrigger01");
		Assert.Equal("JumpTrigger01", Find("Char01").transform.parent.name);
		// After the first landing Char01 sits under its trigger with no velocity; only Char02's
		// landing launches it.
		Assert.Equal(Vector3.zero, Find("Char01").rigidbody.velocity);
		Do("hit Char02 JumpTrigger02");
		Assert.Equal(new Vector3(0.5f, 2.1f, 0f), Find("Char01").rigidbody.velocity);
		// Death stays inactive until 0.3 s after the launch, which is why Land ends with a 0.3 s
		// wait.
		Assert.False(Active("Death"));
		Do("wait 0.3");
		Assert.True(Active("Death"));

		Do("hit Char01 TrampTrigger");
		Assert.Equal(new Vector3(-0.65f, 1.625f, 0f), Find("Char01").rigidbody.velocity);
		Do("hit Char01 WallTrigger");
		Assert.Equal(new Vector3(0.5f, 0.5f, 0f), Find("Char01").rigidbody.velocity);
	}

	// With Random.seed 7 the first level is Level02 (balls worth 1 to 5), then Level01 (life, diamond).
	[Fact]
	public void RunScoresItemsAndEndsLevels()
	{
		StartRun();
		Land();
		Assert.Equal("0", Text("ScoreLabel"));
		// The first ball is worth 1, and the Reward label shows the gain.
		Do("hit Collector01 Ball");
		Assert.Equal(1, Game.balls);
		Assert.Equal("1", Text("ScoreLabel"));
		Assert.Equal("+1", Text("Reward"));
		CatchBalls(1);
		Assert.Equal("+2", Text("Reward"));
		Assert.Equal(new Color(0f, 0.5f, 1f, 1f), Find("Light").GetComponent<UISprite>().color);
		// Five balls in all are worth 1+2+3+4+5 = 15, and with every item of Level02 taken,
		// perfect becomes 1 and Level01 replaces it.
		CatchBalls(3);
		Assert.Equal(15, Game.balls);
		Assert.Equal(5, Game.combo);
		Assert.Equal(1, Game.perfect);
		Assert.Equal(2, Game.level);
		Assert.True(Active("Level01(Clone)"));
		Assert.False(Active("Level02(Clone)"));

		// With no saved lives a run starts with 2 (the floor in LivesAtTheStartOfARun); the life
		// item adds one and is removed.
		Do("hit Collector01 Life");
		Assert.Equal(3, Game.lives);
		Assert.Equal("3", Text("LifeLabel"));
		Assert.False(Active("Life"));
		GameObject diamond = Find("Diamond");
		// A diamond adds nothing to the balls: it is renamed Ball and given a green sprite, to be
		// caught later.
		Do("hit Collector01 Diamond");
		Assert.Equal(15, Game.balls);
		Assert.Equal("Ball", diamond.name);
		Assert.Equal("ball-g", diamond.GetComponent<UISprite>().spriteName);
		Assert.Equal("1", Text("TimeLabel"));

		Do("wait 12.5");	// items left: the level ends on its time, not perfect
		Assert.Equal(3, Game.level);
		Assert.Equal(1, Game.perfect);
		Assert.Equal("13", Text("TimeLabel"));
	}

	[Fact]
	public void SpecialsComeWithAFullBarAndEndWhenItDrains()
	{
		UnityEngine.Random.seed = 22;	// specials: magnet, 2x, jetpack (a second magnet drawn is redrawn)
		StartRun();
		Land();
		// The bar needs 16 balls, and CatchBalls takes a diamond whenever no ball is left, so a
		// level change does not stop the count.
		CatchBalls(15);
		Assert.False(Enabled("Combo"));
		CatchBalls(1);
		Assert.True(Enabled("Combo"));
		Assert.True(Active("ComboGlow"));
		Assert.Equal(1, Combo.randomSpecial);
		Do("click Combo");
		Assert.False(Enabled("Combo"));
		Assert.Equal("MAGNET", Text("SpecialLabel"));
		Assert.Equal("Collector01", Find("MagnetCollector").transform.parent.name);
		// Each special is over within 16 s: its object or effect is gone and Game.special is
		// false, and the next draw already waits in randomSpecial.
		Do("wait 16");
		Assert.False(Active("MagnetCollector"));
		Assert.False(Game.special);

		Assert.Equal(2, Combo.randomSpecial);
		CatchBalls(16);
		Do("click Combo");
		// The 2x special doubles Collector.multiplier until the bar drains, and it then falls back
		// to 1.
		Assert.Equal(2, Collector.multiplier);
		Do("wait 16");
		Assert.Equal(1, Collector.multiplier);

		Assert.Equal(3, Combo.randomSpecial);
		CatchBalls(16);
		Do("click Combo");
		Assert.True(Combo.jetpackEnabled);
		Assert.True(Active("JetpackTrigger"));
		Do("wait 16");
		Assert.False(Combo.jetpackEnabled);
		Assert.False(Active("JetpackTrigger"));
	}

	[Fact]
	public void FallOpensTheSecondChanceToReviveOrSkip()
	{
		StartRun();
		Land();
		// 0.6 s after the fall the panel is still shut; it opens before 0.8 s, which Fall's 0.8 s
		// wait covers.
		Do("hit Char01 Death", "wait 0.6");
		Assert.False(Active("SecondChance"));
		Do("wait 0.2");
		Assert.True(Active("SecondChance"));
		// There is no countdown while lives remain; it shows once lives reach 0.
		Assert.False(Active("SecondChanceCountdown"));
		Assert.False(Enabled("PauseButton"));
		Do("click ReviveButton");
		Assert.False(Active("SecondChance"));
		Assert.False(Game.death);
		// A revive spends a life (2 to 1), and both saved life keys follow it at 17 and 13 per
		// life, the pair LivesAtTheStartOfARun reads back.
		Assert.Equal(1, Game.lives);
		Assert.Equal(17, Pref("0264k9"));
		Assert.Equal(13, Pref("03j1b3"));

		Do("wait 1.1");
		Fall("Char01");
		Do("click ReviveButton", "wait 1.1");
		Fall("Char01");
		// With no lives left Revive only logs and the panel stays; Skip closes it into GameOver,
		// and all three falls are counted.
		Assert.Equal(0, Game.lives);
		Assert.True(Active("SecondChanceCountdown"));
		Do("click ReviveButton");
		Assert.True(Active("SecondChance"));
		Assert.True(Printed("Player nao tem vidas para reviver"));
		Do("click SkipButton");
		Assert.False(Active("SecondChance"));
		Assert.True(Active("GameOver"));
		Assert.Equal(3, Game.falls);
	}

	[Fact]
	public void GameOverPaysReportsAndSellsLives()
	{
		// 600 and 1800 are one coin total kept under two keys, the second three times the first,
		// so the run's 16 coins give 616 and 3 × 16 more, 1848.
		PlayerPrefs.SetInt("05tr4", 600);
		PlayerPrefs.SetInt("07xd9", 1800);
		PlayerPrefs.SetInt("missionLevel", 2);	// none of its goals met in this run
		PlayGameServices.unlocked.Clear();
		PlayGameServices.steps.Clear();
		StartRun();
		Land();
		CatchBalls(5);
		// The run then reaches about 17 s, which is the 17 counted in the score and in the career
		// achievement's steps.
		Do("wait 16");
		Fall("Char01");
		Do("click SkipButton", "wait 0.6");
		int score = 15 + 5 + 17 + 1 - 1;	// balls, best combo, 17 s, a perfect level, a fall
		Assert.Equal(score, Pref("05bx1a"));
		Assert.Equal(616, Pref("05tr4"));
		Assert.Equal(1848, Pref("07xd9"));
		Assert.Equal(1, Pref("nom"));
		Assert.True(Printed("[Chartboost] interstitial: game_over"));
		Assert.Contains("ACHIEVEMENT_ID_MATCHES", PlayGameServices.unlocked);
		Assert.Equal(17, PlayGameServices.steps["ACHIEVEMENT_ID_CAREER_1"]);
		CatchBalls(5);	// the level's last items, taken after game over: no perfect
		Do("wait 8");
		Assert.Equal("PERFECT: 1", Text("GOPerfect"));
		Assert.Equal("SCORE: " + score, Text("GOScore"));
		// The game-over labels are filled in during the 8 s wait.
		Assert.Equal("+16 COINS", Text("GOReward"));

		Do("click SwitchButton", "wait 0.1");
		Assert.Equal("- SURVIVE 75 SECONDS", Text("Objective01"));
		Assert.Equal("- GET 100 BALLS", Text("Objective03"));
		Assert.Equal(Color.white, Find("Objective01").GetComponent<UILabel>().color);
		Assert.Equal("YOU COMPLETED: 0\nREWARD: 0 COINS", Text("MissionReward"));

		// Five lives cost 500 coins: 616 - 500 = 116 and 1848 - 1500 = 348, and the life key
		// becomes 7 × 17.
		Do("click GameUnlockLife");
		Assert.Equal(7, Game.lives);	// 2 + 5 for 500 coins
		Assert.Equal(116, Pref("05tr4"));
		Assert.Equal(348, Pref("07xd9"));
		Assert.Equal(7 * 17, Pref("0264k9"));
		Assert.Equal("116", Text("BankLabel"));
	}

	[Fact]
	public void PauseAndResumeWithACountdown()
	{
		StartRun();
		Land();
		Do("hold d 0.5", "click PauseButton");
		Assert.True(Active("PausePanel"));
		// Kept so the 3 s wait while paused can be shown to leave time, steering and catches as
		// they were.
		float time = Game.time, x = CarCtrl.X;
		Do("wait 3", "hold a 0.5", "hit Collector01 Ball");
		Assert.Equal(time, Game.time);
		Assert.Equal(x, CarCtrl.X);
		Assert.Equal(0, Game.balls);
		// Resume is not immediate: a 3-2-1 countdown runs with the pause button off and Char01
		// kinematic, and play goes on only once the label is empty.
		Do("click ResumeButton");
		Assert.False(Active("PausePanel"));
		Assert.True(Printed("Resumiu o jogo"));
		Assert.False(Enabled("PauseButton"));
		Assert.True(Find("Char01").rigidbody.isKinematic);
		Do("wait 1");
		Assert.Equal("3", Text("Countdown"));
		Do("wait 3");
		Assert.Equal("", Text("Countdown"));
		Assert.True(Enabled("PauseButton"));
		Assert.False(Find("Char01").rigidbody.isKinematic);
		// The car is back at the position it had when paused.
		Assert.Equal(x, Find("Car").transform.position.x, 3);
		Assert.True(Game.time > time);

		Do("click PauseButton", "key Escape");	// Escape resumes too
		Assert.False(Active("PausePanel"));
		Assert.False(Enabled("PauseButton"));
		Do("wait 1");
		Assert.Equal("3", Text("Countdown"));
	}

	[Fact]
	public void TutorialStepsThenCountdownAndItsEndAtGameOver()
	{
		PlayGameServices.unlocked.Clear();
		StartGame();
		// The first step appears between 0.5 and 1.1 s after the click.
		Do("click StartLevel1", "wait 0.5");
		Assert.False(Active("TutorialStep1"));
		Do("wait 0.6");
		Assert.True(Active("TutorialStep1"));
		Do("click TutorialStep1", "wait 1.5");
		Assert.False(Active("TutorialStep1"));
		Assert.True(Active("TutorialStep2"));
		Do("click TutorialStep2", "wait 1.5");
		Assert.False(Active("TutorialStep2"));
		Assert.True(Active("TutorialStep3"));
		Do("wait 1");
		Assert.Equal("3", Text("Countdown"));
		Do("wait 3");
		Assert.True(Game.start);
		Assert.False(Active("TutorialStep3"));

		Land();
		Fall("Char01");
		// In the tutorial the revive help shows and Skip is moved out of view to x 10000.
		Assert.True(Active("ReviveHelp"));
		Assert.Equal(10000f, Find("SkipButton").transform.localPosition.x);
		Do("click ReviveButton", "wait 1.1");
		Fall("Char01");
		Do("click ReviveButton", "wait 1.1");
		// The pref stays 0 through the revives; the game over at the next fall sets it to 1 and
		// unlocks the tutorial achievement.
		Assert.Equal(0, Pref("tutorial"));
		Fall("Char01");	// no lives left: the tutorial run ends
		Assert.True(Active("GameOver"));
		Assert.Equal(1, Pref("tutorial"));
		Assert.Contains("ACHIEVEMENT_ID_TUTORIAL", PlayGameServices.unlocked);
	}

	[Fact]
	public void ShareTheBestScoreThenPostAScreenshot()
	{
		// The sign-in stand-in keeps its session across tests: start signed out.
		FieldInfo session = typeof(FacebookCombo).GetField("sessionOpen", BindingFlags.NonPublic | BindingFlags.Static);
		session.SetValue(null, false);
		PlayGameServices.unlocked.Clear();
		// Three keys hold the best score as 5, 6 and 7 times 70, and the share text reads 70.
		PlayerPrefs.SetInt("03bx1c", 350);	// best score 70
		PlayerPrefs.SetInt("02tk9d", 420);
		PlayerPrefs.SetInt("01od3j", 490);
		PlayerPrefs.SetInt("tutorial", 1);
		StartGame();
		// Signed out, sharing logs in first, and the share follows within 2 s.
		Do("click FacebookShareBestScore");
		Assert.True(Printed("[Facebook] login: email"));
		Do("wait 2");
		Assert.Contains(Engine.log, l => l.StartsWith("[Facebook] share: My best score in ") && l.EndsWith(" is 70 points. Can you beat it?"));
		Assert.Contains("ACHIEVEMENT_ID_SOCIAL_2", PlayGameServices.unlocked);

		Do("click StartLevel1", "wait 4.5");
		Land();
		Do("wait 5");
		Fall("Char01");
		Do("click SkipButton");
		PlayGameServices.unlocked.Clear();
		session.SetValue(null, false);	// signed out again: the screenshot comes after the publish permission
		// The screenshot is saved as a *-Score.png in the save folder while SaveStats is hidden,
		// and posted a second later; the button is then off and SaveStats shows again.
		Do("click FacebookPostScreenshot", "wait 2");
		Assert.False(Active("SaveStats"));
		Assert.True(Active("ScreenshotLogo"));
		Assert.Single(Directory.GetFiles(Application.persistentDataPath, "*-Score.png"));
		Do("wait 1");
		Assert.True(PrintedStart("[Facebook] post image: I scored 5 points on "));
		Assert.True(Active("PostedSprite"));
		Assert.False(Enabled("FacebookPostScreenshot"));
		Assert.True(Active("SaveStats"));
		Assert.Contains("ACHIEVEMENT_ID_SOCIAL_2", PlayGameServices.unlocked);
	}

	[Fact]
	public void MusicOfTheLevelAndSoundsOfTheRun()
	{
		StartRun();
		AudioSource music = Find("Music").GetComponent<AudioSource>();
		Assert.Equal("music01", music.clip.name);
		// Level 1's music plays at half volume with the listener unmuted; the scream sound waits
		// for the landing and the perfect sound for the level's fifth ball.
		Assert.Equal(0.5f, music.volume);
		Assert.True(Printed("Music plays sound music01"));
		Assert.Equal(1f, AudioListener.volume);
		Assert.False(Printed("AudioManager plays sound grito"));
		Land();
		Assert.True(Printed("AudioManager plays sound grito"));
		CatchBalls(1);
		Assert.True(Printed("AudioManager plays sound ball"));
		Assert.False(Printed("AudioManager plays sound perfect"));
		CatchBalls(4);
		Assert.True(Printed("AudioManager plays sound perfect"));
	}
}
