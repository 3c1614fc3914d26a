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
		Scenes.Register();
		Engine.LoadLevel("intro");
		string line;
		while (!Engine.quit && (line = Console.ReadLine()) != null) Execute(line);
	}

	public static void Execute(string line)
	{
		string[] w = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return;
		switch (w[0])
		{
			case "wait": Engine.Run(Number(w[1])); break;
			case "click": Done(Engine.Click(w[1]), line); break;
			case "key": Engine.Press(w[1].ToLowerInvariant()); break;
			case "hold": Engine.Hold(w[1].ToLowerInvariant(), Number(w[2])); break;
			case "touch": Engine.TouchAt(new Vector2(Number(w[1]), Number(w[2])), Number(w[3])); break;
			case "hit": Done(Engine.Hit(w[1], w[2]), line); break;
			case "send":
				GameObject target = GameObject.Find(w[1]);
				Done(target != null && Engine.SendMessage(target, w[2], w.Length > 3 ? string.Join(" ", w.Skip(3)) : null), line);
				break;
			case "answer": EtceteraAndroid.answer(string.Join(" ", w.Skip(1))); Engine.Step(); break;
			case "show": Show(); break;
			case "prefs":
				foreach (var pair in PlayerPrefs.all.OrderBy(p => p.Key, StringComparer.Ordinal)) Console.WriteLine(pair.Key + " = " + pair.Value);
				break;
			case "load": Engine.LoadLevel(w[1]); break;
			case "screen": Screen.width = (int)Number(w[1]); Screen.height = (int)Number(w[2]); break;
			default: Console.WriteLine("unknown command: " + line); break;
		}
	}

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
			string text = label != null && label.enabled ? " \"" + label.text.Replace("\n", "\\n") + "\"" : "";
			Console.WriteLine(g.name + text + (sprite != null && sprite.enabled ? " [" + sprite.spriteName + "]" : ""));
		}
	}
}
