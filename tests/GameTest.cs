// Each test starts the engine afresh with its own save folder and drives the game with the
// example's commands; a script exception fails the test.
using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public abstract class GameTest : IDisposable
{
	readonly string folder = Path.Combine(Path.GetTempPath(), "game-test-" + Guid.NewGuid().ToString("N"));

	protected GameTest()
	{
		Engine.Reset();
		Application.persistentDataPath = folder;
		Application.systemLanguage = SystemLanguage.English;
		UnityEngine.Random.seed = 7;
		Screen.width = 1280;
		Screen.height = 720;
		Scenes.Register();
	}

	// From the intro to the menu, as the program starts.
	protected static void StartGame()
	{
		Engine.LoadLevel("intro");
		Do("wait 9.5");
	}

	protected static string Text(string name) { return GameObject.Find(name).GetComponent<UILabel>().text; }

	protected static bool Printed(string line) { return Engine.log.Contains(line); }

	protected static bool PrintedStart(string start) { return Engine.log.Exists(l => l.StartsWith(start)); }

	protected static bool Active(string name) { return GameObject.Find(name) != null; }

	protected static void Do(params string[] lines)
	{
		foreach (string line in lines) Program.Execute(line);
	}

	protected static int Pref(string key) { return PlayerPrefs.GetInt(key); }

	public void Dispose()
	{
		string[] errors = Engine.errors.ToArray();
		Engine.Reset();
		IAP.purchasesSucceed = false;
		if (Directory.Exists(folder)) Directory.Delete(folder, true);
		Assert.Empty(errors);
	}
}
