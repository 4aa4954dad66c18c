// The start: dotnet run --project example -- [SCENE] [ACTION ...]
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

static class Program
{
	/// <summary>How many words follow each action that takes some, when they come as separate arguments.</summary>
	static readonly Dictionary<string, int> Words = new Dictionary<string, int> { { "wait", 1 }, { "type", 1 }, { "key", 1 }, { "tilt", 1 }, { "touch", 2 }, { "mouse", 2 } };

	static void Main(string[] args)
	{
		bool named = args.Length > 0 && (args[0] == "Choose" || Scenes.Pets.Contains(args[0]));
		string[] actions = args.Skip(named ? 1 : 0).ToArray();
		Player.Start(named ? args[0] : "Choose");
		for (int i = 0; i < actions.Length && !Host.HasQuit; i++)
		{
			string action = actions[i];
			if (Words.TryGetValue(action, out int count))
			{
				action = string.Join("|", actions.Skip(i).Take(count + 1));
				i += count;
			}
			Console.WriteLine("> " + action);
			Player.Act(action);
		}
		Application.Quit();
		Console.WriteLine("== " + Application.loadedLevelName);
		foreach (string line in Player.Screen()) Console.WriteLine(line);
	}
}
