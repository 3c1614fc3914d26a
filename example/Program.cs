// The host's part: builds the scenes (Scenes.cs), starts in "intro" and feeds the engine stand-in
// one command a line from standard input.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main()
	{
		// The scenes are registered before the first load names one of them. Input is then read
		// until it ends or Engine.quit is set.
		Scenes.Register();
		Engine.LoadLevel("intro");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) Execute(line);
	}

	public static void Execute(string line)
	{
		// Runs of spaces give no empty words, so "wait  2" is still two words, and a blank line
		// returns here.
		string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return;
		switch (words[0])
		{
			case "wait": Engine.Run(Number(words[1])); break;
			case "click": Done(Engine.Click(words[1]), line); break;
			case "key": Engine.Press(words[1].ToLowerInvariant()); break;
			case "hold": Engine.Hold(words[1].ToLowerInvariant(), Number(words[2])); break;
			case "touch": Engine.TouchAt(new Vector2(Number(words[1]), Number(words[2])), Number(words[3])); break;
			case "hit": Done(Engine.Hit(words[1], words[2]), line); break;
			case "send":
				GameObject target = GameObject.Find(words[1]);
				// Words after the third are joined with single spaces into one argument, so "send
				// Game Foo a b" passes "a b"; with exactly three words it passes null. A missing
				// object counts as not done.
				Done(target != null && Engine.SendMessage(target, words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null), line);
				break;
			case "answer": EtceteraAndroid.answer(string.Join(" ", words.Skip(1))); Engine.Step(); break;
			case "show": Show(); break;
			case "prefs":
				foreach (var pair in PlayerPrefs.all.OrderBy(p => p.Key, StringComparer.Ordinal)) Console.WriteLine(pair.Key + " = " + pair.Value);
				break;
			case "load": Engine.LoadLevel(words[1]); break;
			// The casts drop any fraction, so "800.9" sets 800.
			case "screen": Screen.width = (int)Number(words[1]); Screen.height = (int)Number(words[2]); break;
			default: Console.WriteLine("unknown command: " + line); break;
		}
	}

	/// <summary>
	/// The invariant culture makes "0.5" parse the same on every machine. Text that is not a number
	/// throws out of Execute.
	/// </summary>
	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

	// An action is followed by one frame, so that what it turned on starts.
	static void Done(bool done, string line)
	{
		if (!done) Console.WriteLine("nothing to " + line);
		Engine.Step();
	}

	static void Show()
	{
		foreach (GameObject g in Engine.objects.Where(o => o.activeInHierarchy))
		{
			UILabel label = g.GetComponent<UILabel>();
			UISprite sprite = g.GetComponent<UISprite>();
			// Only enabled labels and sprites are printed, with newlines shown as \n, so a
			// disabled label appears as a bare name.
			string text = label != null && label.enabled ? " \"" + label.text.Replace("\n", "\\n") + "\"" : "";
			Console.WriteLine(g.name + text + (sprite != null && sprite.enabled ? " [" + sprite.spriteName + "]" : ""));
		}
	}
}
