// Plays the game as a player would: taps on buttons wired to a script's method, waits, typing the
// pet's name, the back key, contacts, pointer, tilt and a pause; then prints what the screen shows.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class Player
{
	/// <summary>A new run of the app on the given scene, with one second of frames.</summary>
	public static void Start(string scene)
	{
		Host.Reset();
		Scenes.Register();
		Host.LoadScene(scene);
		Host.Run(1f);
	}

	/// <summary>One action, then one second of frames.</summary>
	public static void Act(string action)
	{
		string[] words = action.Split(new[] { ' ', '|' }, 2);
		string rest = words.Length > 1 ? words[1] : "";
		switch (words[0])
		{
			case "wait": Host.Run(float.Parse(rest, CultureInfo.InvariantCulture)); return;
			case "type": PlayerPrefs.SetString(Scenes.NameKey, rest.Replace('|', ' ')); break;
			case "key": Host.PressKey(Enum.Parse<KeyCode>(rest)); break;
			case "touch": Touch(rest); break;
			case "mouse": Input.mousePosition = Vector(rest); break;
			case "tilt": Input.acceleration = Vector(rest); break;
			case "pause": Host.Pause(); break;
			default: Tap(action); break;
		}
		Host.Run(1f);
	}

	/// <summary>An action's words: apart by "|" where it has one, else by spaces.</summary>
	static string[] Words(string text) => text.Split(text.Contains('|') ? '|' : ' ');

	static Vector3 Vector(string text)
	{
		float[] v = Words(text).Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
		return new Vector3(v[0], v.Length > 1 ? v[1] : 0, 0);
	}

	static void Touch(string names)
	{
		GameObject[] both = Words(names).Select(Find).ToArray();
		Host.Touch(both[0], both[1]);
	}

	static GameObject Find(string path) => Host.Resolve(path) ?? throw new ArgumentException("No object " + path);

	/// <summary>"Component.Method" on the first such component, or "Object:Component.Method".</summary>
	public static void Tap(string action)
	{
		string target = action;
		GameObject on = null;
		int colon = action.LastIndexOf(':');
		if (colon > 0)
		{
			on = Find(action.Substring(0, colon));
			target = action.Substring(colon + 1);
		}
		int dot = target.LastIndexOf('.');
		string type = target.Substring(0, dot), method = target.Substring(dot + 1);
		IEnumerable<GameObject> candidates = on != null ? new[] { on } : Host.Objects.OrderBy(g => g.activeInHierarchy ? 0 : 1);
		object component = candidates.SelectMany(g => g.GetComponents<Component>()).FirstOrDefault(c => c.GetType().Name == type)
			?? throw new ArgumentException("No component " + type);
		MethodInfo info = component.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static, Type.EmptyTypes)
			?? throw new ArgumentException("No method " + target);
		try
		{
			info.Invoke(info.IsStatic ? null : component, null);
		}
		catch (TargetInvocationException e)
		{
			System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
		}
	}

	/// <summary>The screens and backgrounds that Loader moves to its visible position, (0, 0).</summary>
	static readonly string[] Views = { "Menu - house", "Menu - game", "Menu - kitchen", "Menu - bath", "Menu - room", "Custom Home", "Custom Room" };

	/// <summary>What the screen shows: the screens in view, labels, toggles, bars below full, the sounds
	/// that play and what GUI drew.</summary>
	public static List<string> Screen()
	{
		List<string> lines = new List<string>();
		string[] inView = Views.Where(n => GameObject.Find(n)?.transform.localPosition == Vector3.zero).ToArray();
		if (inView.Length > 0) lines.Add("in view: " + string.Join(", ", inView));
		foreach (GameObject go in Host.Objects.Where(g => g.activeInHierarchy))
		{
			foreach (Component c in go.GetComponents<Component>())
			{
				if (c is UILabel label && label.enabled) lines.Add(go.name + ": " + label.text);
				else if (c is UIToggle toggle) lines.Add(go.name + ": " + (toggle.value ? "on" : "off"));
				else if (c is UIBasicSprite sprite && sprite.enabled && sprite.fillAmount < 1f) lines.Add(go.name + ": " + Math.Round(sprite.fillAmount * 100) + "%");
				else if (c is AudioSource audio && audio.isPlaying) lines.Add(go.name + " plays " + audio.clip.name + (audio.mute || AudioListener.pause ? " (muted)" : ""));
			}
		}
		foreach ((Texture texture, Rect rect) in Host.Drawn) lines.Add("drawn: " + texture.name + " at " + rect.x + ", " + rect.y);
		return lines;
	}
}
