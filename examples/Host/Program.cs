// The start: does what the engine does, and no more. It builds the launch scene (Scenes.cs), then
// reads one input a line from stdin, lets the stand-in engine run frame by frame and prints what the
// game's code changed.
//   click <object name>       NGUI's OnClick to an active object
//   hold <x> <y> <seconds>    a touch held at a screen point (1280 x 720, origin bottom left)
//   wait <seconds>
//   show                      the labels and the saved values
//   quit                      (also the end of input)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

static class Program
{
	static void Main()
	{
		PlayerPrefs.FilePath = "save/playerprefs.txt";
		Scenes.Launch();
		Scenes.Step();
		var seen = new Dictionary<string, string>();
		Changes(seen);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			var w = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0) continue;
			Console.WriteLine("> " + line.Trim());
			if (w[0] == "quit") break;
			if (w[0] == "show")
			{
				foreach (var kv in Status()) Console.WriteLine("  " + kv.Key + " = " + kv.Value);
				continue;
			}
			if (w[0] == "click")
			{
				var target = GameObject.Find(string.Join(" ", w.Skip(1)));
				if (target == null) { Console.WriteLine("  no active object named " + string.Join(" ", w.Skip(1))); continue; }
				target.SendMessage("OnClick", null, SendMessageOptions.DontRequireReceiver);
				Scenes.Run(1);
			}
			else if (w[0] == "hold" && w.Length == 4)
			{
				var point = new Vector3(Number(w[1]), Number(w[2]), 0);
				Input.SetMouse(point, true);
				Scenes.Run(Number(w[3]));
				Input.SetMouse(point, false);
				Scenes.Step();
			}
			else if (w[0] == "wait" && w.Length == 2) Scenes.Run(Number(w[1]));
			else { Console.WriteLine("  commands: click <name>, hold <x> <y> <seconds>, wait <seconds>, show, quit"); continue; }
			Changes(seen);
		}
	}

	static float Number(string s) => float.Parse(s, CultureInfo.InvariantCulture);

	// Prints the values that differ from the last ones seen.
	static void Changes(Dictionary<string, string> seen)
	{
		var now = Status();
		foreach (var kv in now)
			if (!seen.TryGetValue(kv.Key, out var old) || old != kv.Value)
				Console.WriteLine("  " + kv.Key + ": " + (old == null ? "" : old + " -> ") + kv.Value);
		foreach (var key in seen.Keys.Except(now.Keys)) Console.WriteLine("  " + key + ": gone");
		seen.Clear();
		foreach (var kv in now) seen[kv.Key] = kv.Value;
	}

	static Dictionary<string, string> Status()
	{
		var s = new Dictionary<string, string>
		{
			["scene"] = Application.loadedLevelName == "" ? "(launch)" : Application.loadedLevelName,
			["saved gold"] = AntiDataManager.LoadLongData("UD_GOLD").ToString(),
			["saved diamonds"] = AntiDataManager.LoadLongData("UD_DIAMOND").ToString(),
			["saved level"] = AntiDataManager.LoadIntData("UD_GAMELEVEL").ToString(),
			["saved stage 1 level"] = AntiDataManager.LoadIntData("UD_STAGE1LEVEL").ToString(),
			["kills"] = RunDatas.L_KILLENEMYNUM.ToString(),
			["enemies"] = RunDatas.LST_ENEMYS == null ? "0" : RunDatas.LST_ENEMYS.Count.ToString(),
		};
		if (UIGetRoot.objUIRoot != null)
			foreach (var label in UIGetRoot.objUIRoot.GetComponentsInChildren<UILabel>())
				s["label " + label.name] = label.text;
		return s;
	}
}
