using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A new run of the app for each test: a fresh save file, the statics of the game and its stand-ins
/// as a new process has them, a fixed random seed, then the scene through the example's builders
/// and player.
/// </summary>
static class Run
{
	static Dictionary<FieldInfo, object> statics;

	public static void Fresh(string scene, int seed = 1)
	{
		string file = Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
		Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", file);
		Again(scene, seed);
	}

	/// <summary>The app started again on the same save.</summary>
	public static void Again(string scene, int seed = 1)
	{
		IEnumerable<FieldInfo> fields = typeof(Loader).Assembly.GetTypes().Concat(typeof(GoogleMobileAd).Assembly.GetTypes())
			.SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
			.Where(f => !f.IsLiteral && !f.IsInitOnly);
		if (statics == null) statics = fields.ToDictionary(f => f, f => f.GetValue(null));
		foreach (KeyValuePair<FieldInfo, object> field in statics) field.Key.SetValue(null, field.Value);
		UnityEngine.Random.InitState(seed);
		Player.Start(scene);
	}

	public static void Act(params string[] actions)
	{
		foreach (string action in actions) Player.Act(action);
	}

	public static T Get<T>(string path) where T : class => Host.Resolve(path).GetComponent<T>();

	public static string Text(string path) => Get<UILabel>(path).text;

	public static int Coins => PlayerPrefs.GetInt("Coins");
}
