/*
 * Drives the game through scripted steps and checks logged lines, label texts, scene names and
 * saved preferences. It covers the intro's timed run into the menu, the labels for each system
 * language, and the load-time check that zeroes inconsistent saved values. It also checks that
 * every phrase the source reads exists in each language table.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class StartTests : GameTest
{
	[Fact]
	public void IntroPlaysCurtainsAndLogoSetsUpPlugInsSignsInThenLoadsTheMenu()
	{
		Engine.LoadLevel("intro");
		// The waits add up. By 6.5 s the curtains and ad setup have run, but the logo has not. By
		// 9.2 s the logo and sign-in have run, yet the scene is still the intro. The menu arrives
		// by 9.5 s.
		Do("wait 6.5");
		Assert.True(Printed("Cortinas plays abreCortina"));
		Assert.True(Printed("Cortinas plays fechaCortina"));
		Assert.True(Printed("[Vungle] init: YOUR_VUNGLE_APP_ID"));
		Assert.False(Printed("GameLogo plays gameLogoIntro"));
		Do("wait 2.7");
		Assert.True(Printed("GameLogo plays gameLogoIntro"));
		Assert.True(Printed("GameLogo plays minimizeGameLogo"));
		Assert.True(Printed("[PlayGameServices] authenticate"));
		Assert.Equal("intro", Engine.scene);
		Do("wait 0.3");
		Assert.Equal("menu", Engine.scene);
		Assert.NotNull(GameObject.Find("StartLevel1"));
	}

	[Theory]
	[InlineData(SystemLanguage.English, "MAX. BALLS", "PLAY", "TO EARN\n250 COINS")]
	[InlineData(SystemLanguage.Spanish, "MAX. DE BOLAS", "JUGAR", "TO WIN\n500 COINS")]
	[InlineData(SystemLanguage.Portuguese, "MAX. BOLAS", "JOGAR", "E GANHE\n250 MOEDAS")]
	[InlineData(SystemLanguage.Italian, "PALLE MAX.", "GIOCA", "TO EARN\n250 COINS")]
	[InlineData(SystemLanguage.French, "MAX. BALLES", "JOUER", "TO EARN\n250 COINS")]
	public void LabelsShowTheSystemLanguage(SystemLanguage language, string statTitle, string play, string video)
	{
		// The system language is global state, so the finally puts English back for the tests that
		// follow.
		Application.systemLanguage = language;
		try
		{
			StartGame();
			Assert.Equal(play, Text("PlayLabel"));
			Do("click SpecialItem");
			// Only the end of the offer text is compared.
			Assert.EndsWith(video, Text("VideoOffer"));
			Do("click statsButton");
			Assert.Equal(statTitle, Text("StatTitle1"));
		}
		finally { Application.systemLanguage = SystemLanguage.English; }
	}

	[Fact]
	public void AntiCheatZeroesTamperedCoinsAndKeepsConsistentValues()
	{
		// 400 / 3 = 133, which does not match the 100 coins, so both are zeroed and 03bx3l becomes
		// 1, while 03bx1c keeps its 50.
		PlayerPrefs.SetInt("05tr4", 100);
		PlayerPrefs.SetInt("07xd9", 400);
		PlayerPrefs.SetInt("03bx1c", 50);
		PlayerPrefs.SetInt("02tk9d", 60);
		Engine.LoadLevel("intro");
		Do("wait 0.1");
		Assert.Equal(0, Pref("05tr4"));
		Assert.Equal(0, Pref("07xd9"));
		Assert.Equal(1, Pref("03bx3l"));
		Assert.Equal(50, Pref("03bx1c"));
	}

	// Each check alone: a tampered score or best time zeroes only its own values; a coin copy within
	// the integer division (302 / 3 = 100) passes.
	[Theory]
	[InlineData("02tk9d", 66, "03bx1c 02tk9d 01od3j 04pn9c 02we2k")]
	[InlineData("69h32", 99, "03bx1d 69h32")]
	[InlineData("07xd9", 302, "")]
	public void AntiCheatZeroesOnlyTheTamperedGroup(string key, int value, string zeroed)
	{
		// A consistent baseline (300 / 3 = 100 coins) is saved first, then the one key under test
		// is overwritten.
		string[] keys = { "05tr4", "07xd9", "03bx1c", "02tk9d", "01od3j", "04pn9c", "02we2k", "03bx1d", "69h32" };
		int[] values = { 100, 300, 50, 60, 4, 5, 6, 10, 90 };
		for (int i = 0; i < keys.Length; i++) PlayerPrefs.SetInt(keys[i], values[i]);
		PlayerPrefs.SetInt(key, value);
		Engine.LoadLevel("intro");
		Do("wait 0.1");
		string[] cleared = zeroed.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		for (int i = 0; i < keys.Length; i++)
			Assert.Equal(cleared.Contains(keys[i]) ? 0 : keys[i] == key ? value : values[i], Pref(keys[i]));
		// 03bx3l reads 1 exactly when some group was cleared, and 0 otherwise.
		Assert.Equal(cleared.Length > 0 ? 1 : 0, Pref("03bx3l"));
	}

	[Fact]
	public void EveryPhraseTheCodeReadsIsInAllFiveLanguagesAndAnUnknownCodeFindsNothing()
	{
		// Climbs from the test output folder to the one holding Game.csproj, to reach the source
		// tree.
		string dir = AppContext.BaseDirectory;
		while (!File.Exists(Path.Combine(dir, "Game.csproj"))) dir = Path.GetDirectoryName(dir);
		// Collects every string-literal key indexed into stringList under src, both regular and
		// verbatim. Verbatim literals only have doubled quotes undoubled, while regular ones are
		// unescaped, so each key matches the string the code uses at run time.
		string[] keys = Directory.GetFiles(Path.Combine(dir, "src"), "*.cs")
			.SelectMany(f => Regex.Matches(File.ReadAllText(f), "stringList\\[(@?)\"((?:[^\"\\\\]|\\\\.|\"\")*)\"\\]"))
			.Select(m => m.Groups[1].Value == "@" ? m.Groups[2].Value.Replace("\"\"", "\"") : Regex.Unescape(m.Groups[2].Value))
			.Distinct().ToArray();
		try
		{
			foreach (string language in new[] { "en", "sp", "pt", "it", "fr" })
			{
				LanguageDictionary.SetLanguage(language);
				// Each missing key is reported as "code: key", naming the language that lacks it.
				Assert.Empty(keys.Where(k => !LanguageDictionary.stringList.ContainsKey(k)).Select(k => language + ": " + k));
			}
			// "es" is not among the five codes (Spanish is "sp"), so the table must come out
			// empty.
			LanguageDictionary.SetLanguage("es");
			Assert.Empty(LanguageDictionary.stringList);
		}
		finally { LanguageDictionary.SetLanguage("en"); }
	}
}
