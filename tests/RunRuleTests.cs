// The rules the run rests on: game-over sums and bests, lives at the start, mission tiers, falls
// during specials, the second chance in and out of the tutorial, music volume and mute prefs.
using UnityEngine;
using Xunit;

public class RunRuleTests : RunTest
{
	// 40 balls, best combo 5, 62.6 s, 2 perfect, 3 falls, 3 objectives: score 107, coins 72.
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void GameOverSumsAndBestsKeptOnlyWhenBeaten(bool beaten)
	{
		int best = beaten ? 4 : 1000, bestScore = beaten ? 100 : 1000;
		PlayerPrefs.SetInt("03bx1c", bestScore * 5);
		PlayerPrefs.SetInt("02tk9d", bestScore * 6);
		PlayerPrefs.SetInt("03bx1d", best);
		PlayerPrefs.SetInt("69h32", best * 9);
		PlayerPrefs.SetInt("7p015t", best);
		PlayerPrefs.SetInt("8q126u", best);
		PlayerPrefs.SetInt("05tr4", 100);
		PlayerPrefs.SetInt("07xd9", 300);
		StartRun();
		Land();
		Fall("Char01");
		Game.balls = 40;
		Game.bestCombo = 5;
		Game.time = 62.6f;
		Game.perfect = 2;
		Game.falls = 3;
		Game.objectives = 3;
		Do("click SkipButton");
		Assert.Equal(107, Pref("05bx1a"));
		Assert.Equal(172, Pref("05tr4"));
		Assert.Equal(516, Pref("07xd9"));
		Assert.Equal(beaten ? 107 * 5 : 5000, Pref("03bx1c"));
		Assert.Equal(beaten ? 63 : 1000, Pref("03bx1d"));
		Assert.Equal(beaten ? 63 * 9 : 9000, Pref("69h32"));
		Assert.Equal(beaten ? 40 : 1000, Pref("7p015t"));
		Assert.Equal(beaten ? 5 : 1000, Pref("8q126u"));
	}

	[Theory]
	[InlineData(85, 65, 0, 5)]	// the two keys agree
	[InlineData(85, 13, 0, 2)]	// they disagree: 0, then the floor
	[InlineData(17, 13, 0, 2)]	// one life: the floor
	[InlineData(17, 13, 1, 3)]	// level 3 unlocked: a third life
	public void LivesAtTheStartOfARun(int key17, int key13, int level3, int lives)
	{
		PlayerPrefs.SetInt("0264k9", key17);
		PlayerPrefs.SetInt("03j1b3", key13);
		PlayerPrefs.SetInt("ull03", level3);
		StartRun();
		Assert.Equal(lives, Game.lives);
		Assert.Equal(lives.ToString(), Text("LifeLabel"));
	}

	// Level 1 draws its car set with the atlas (seed 1: atlas 0, the second set); landings keep it.
	[Theory]
	[InlineData(1, "car02-")]
	[InlineData(7, "car01-")]
	public void LevelOnesCarKeepsTheSetOfItsAtlasThroughLandings(int seed, string set)
	{
		UnityEngine.Random.seed = seed;
		StartRun();
		Land();
		Assert.Equal(set + "2", Find("CarSprite").GetComponent<UISprite>().spriteName);
		Do("hit Char01 JumpTrigger01");
		Assert.Equal(set + "3", Find("CarSprite").GetComponent<UISprite>().spriteName);
	}

	[Fact]
	public void AClearedMissionTierGivesWayToTheNextInOneShow()
	{
		StartRun();
		Land();
		Fall("Char01");
		Game.time = 80f;	// tier 1 (tutorial done, 50 s, 50 balls) cleared; tier 2: 75 s met, 100 balls not
		Game.balls = 60;
		Do("click SkipButton", "click SwitchButton", "wait 0.1");
		Assert.Equal(2, Pref("missionLevel"));
		Assert.Equal("- SURVIVE 75 SECONDS", Text("Objective01"));
		Assert.Equal("- GET 100 BALLS", Text("Objective03"));
		Assert.Equal(new Color(0f, 1f, 0f, 1f), Find("Objective01").GetComponent<UILabel>().color);
		Assert.Equal(Color.white, Find("Objective03").GetComponent<UILabel>().color);
		Assert.Equal("YOU COMPLETED: 4\nREWARD: 40 COINS", Text("MissionReward"));

		Game.time = 110f;	// shown again: tier 2 cleared; tier 3's combo goal reads the best combo
		Game.balls = 110;
		Game.specialCount = 3;
		Game.bestCombo = 12;
		Do("click SwitchButton", "click SwitchButton", "wait 0.1");
		Assert.Equal(3, Pref("missionLevel"));
		Assert.Equal("- GET 10 BALLS COMBO", Text("Objective03"));
		Assert.Equal(new Color(0f, 1f, 0f, 1f), Find("Objective03").GetComponent<UILabel>().color);
	}

	// A full bar outlives a fall; a fall during the 2x multiplier (the first special drawn) ends it.
	[Fact]
	public void AFallEndsASpecialButNotAFullBar()
	{
		StartRun();
		Land();
		CatchBalls(16);
		Fall("Char01");
		Assert.True(Combo.ComboBarScale.y >= 3.4f);
		Do("click ReviveButton", "wait 1.1");
		Assert.True(Enabled("Combo"));
		Do("click Combo");
		Assert.Equal(2, Collector.multiplier);
		Fall("Char01");
		Assert.Equal(1, Collector.multiplier);
		Assert.True(Combo.ComboBarScale.y <= 0f);
		Assert.False(Game.special);
	}

	// In the tutorial the skip button moves away with 1 or 2 lives (see the tutorial test).
	[Theory]
	[InlineData(false)]
	[InlineData(true)]
	public void SecondChanceOutOfTheTutorialAndInItWithThreeLives(bool tutorial)
	{
		PlayerPrefs.SetInt("ull03", 1);
		StartRun(1, tutorial);
		if (tutorial) Do("wait 0.1", "click TutorialStep1", "wait 1.5", "click TutorialStep2", "wait 5.6");
		Land();
		Fall("Char01");
		Assert.True(Active("SecondChance"));
		Assert.Equal(tutorial, Active("ReviveHelp"));
		Assert.Equal(tutorial ? new Vector3(-0.00012f, -26.97f, 6.1f) : new Vector3(150f, 0f, 0f), Find("SkipButton").transform.localPosition);
	}

	[Theory]
	[InlineData(2, 0, 0, 0.37f, 1f)]
	[InlineData(4, 0, 0, 0.32f, 1f)]
	[InlineData(1, 1, 0, 0f, 0f)]	// music off: muted and paused, and the intro mutes all sound
	[InlineData(1, 0, 1, 0.5f, 0f)]	// sound effects off: all sound muted, the music still set
	public void MusicVolumeByLevelAndMutePrefs(int level, int music, int sfx, float volume, float listener)
	{
		try
		{
			PlayerPrefs.SetInt("ull0" + level, 1);
			PlayerPrefs.SetInt("music", music);
			PlayerPrefs.SetInt("sfx", sfx);
			StartGame();
			Assert.Equal(listener, AudioListener.volume);
			Do("click StartLevel" + level, "wait 0.1");
			AudioSource source = Find("Music").GetComponent<AudioSource>();
			Assert.Equal("music0" + level, source.clip.name);
			Assert.Equal(volume, source.volume);
			Assert.Equal(music == 0, Printed("Music plays sound music0" + level));
		}
		finally { AudioListener.volume = 1f; }
	}
}
