// Stand-in for Unity's runtime services: Time, Application, PlayerPrefs (kept in a file), Input,
// Screen, Camera, Cursor, GUI, textures and the enums and yield instructions the scripts use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	/// <summary>
	/// Imitates the Unity runtime classes the scripts use. A Host class supplies the scene objects,
	/// key presses, scene loads, quitting and the list of drawn textures. Time advances only
	/// through Advance.
	/// </summary>
	public enum KeyCode { None, Escape }
	public enum QueueMode { CompleteOthers, PlayNow }
	public enum TextAnchor { UpperCenter }
	public enum TextureFormat { RGB24 }

	public sealed class WaitForEndOfFrame { }

	public static class Time
	{
		public static float time { get; private set; }
		public static float deltaTime { get; private set; }
		public static float timeScale { get; set; } = 1f;
		public static float realtimeSinceStartup { get; private set; }

		internal static void Advance(float frame)
		{
			deltaTime = frame * timeScale;
			time += deltaTime;
			realtimeSinceStartup += frame;
		}

		internal static void Reset()
		{
			time = deltaTime = realtimeSinceStartup = 0f;
			timeScale = 1f;
		}
	}

	public static class Application
	{
		public static string loadedLevelName { get; internal set; }
		public static int targetFrameRate { get; set; }

		/// <summary>The new scene replaces the old one at the end of the frame.</summary>
		public static void LoadLevel(string name) => Host.RequestLoad(name);

		/// <summary>Every behaviour gets OnApplicationQuit, the prefs are saved and the run ends.</summary>
		public static void Quit() => Host.Quit();

		/// <summary>
		/// Unlike Unity, which opens the address, this only prints it to the console. The tests
		/// read that printed line.
		/// </summary>
		public static void OpenURL(string url) => Console.WriteLine("[open url] " + url);
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();
		static string path;

		static PlayerPrefs() => Load();

		/// <summary>The file named by PLAYERPREFS_FILE, else playerprefs.txt in the working folder.</summary>
		internal static void Load()
		{
			path = Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");
			if (string.IsNullOrEmpty(path)) path = "playerprefs.txt";
			values.Clear();
			if (!File.Exists(path)) return;
			foreach (string line in File.ReadAllLines(path))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3) continue;
				string key = Unescape(parts[1]);
				string value = Unescape(parts[2]);
				switch (parts[0])
				{
					case "i": values[key] = int.Parse(value, CultureInfo.InvariantCulture); break;
					case "f": values[key] = float.Parse(value, CultureInfo.InvariantCulture); break;
					default: values[key] = value; break;
				}
			}
		}

		public static void Save()
		{
			StringBuilder text = new StringBuilder();
			foreach (KeyValuePair<string, object> entry in values)
			{
				string type = entry.Value is int ? "i" : entry.Value is float ? "f" : "s";
				string value = entry.Value is float f ? f.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(entry.Value, CultureInfo.InvariantCulture);
				text.Append(type).Append('\t').Append(Escape(entry.Key)).Append('\t').Append(Escape(value)).Append('\n');
			}
			File.WriteAllText(path, text.ToString());
		}

		static string Escape(string s) => s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n");

		static string Unescape(string s)
		{
			StringBuilder result = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] == '\\' && i + 1 < s.Length)
				{
					i++;
					result.Append(s[i] == 't' ? '\t' : s[i] == 'n' ? '\n' : s[i]);
				}
				else result.Append(s[i]);
			}
			return result.ToString();
		}

		public static int GetInt(string key, int defaultValue = 0) => values.TryGetValue(key, out object v) && v is int i ? i : defaultValue;
		public static float GetFloat(string key, float defaultValue = 0f) => values.TryGetValue(key, out object v) && v is float f ? f : defaultValue;
		public static string GetString(string key, string defaultValue = "") => values.TryGetValue(key, out object v) && v is string s ? s : defaultValue;
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static void SetString(string key, string value) => values[key] = value;
		public static bool HasKey(string key) => values.ContainsKey(key);
	}

	public static class Input
	{
		public static Vector3 mousePosition { get; set; }
		public static Vector3 acceleration { get; set; }

		public static bool GetKeyDown(KeyCode key) => Host.KeyDown(key);

		/// <summary>No keyboard or joystick here: the axes rest at 0.</summary>
		public static float GetAxis(string axisName) => 0f;
	}

	public static class Screen
	{
		/// <summary>
		/// In Unity the screen size is read-only. Here it can be set, and it starts at a fixed 1080
		/// by 1920.
		/// </summary>
		public static int width { get; set; } = 1080;
		public static int height { get; set; } = 1920;
	}

	public static class Cursor
	{
		public static bool visible { get; set; } = true;
	}

	public class Camera : Behaviour
	{
		public float orthographicSize = 1f;

		/// <summary>The first active camera of the scene.</summary>
		public static Camera main
		{
			// Unity returns the enabled camera tagged MainCamera. This returns the first camera on
			// an active object, with no tag check and no check that the component is enabled.
			get
			{
				foreach (GameObject go in Host.Objects)
				{
					Camera camera = go.GetComponent<Camera>();
					if (camera != null && go.activeInHierarchy) return camera;
				}
				return null;
			}
		}

		/// <summary>An orthographic camera: the ray starts where the screen point lies in the world.</summary>
		public Ray ScreenPointToRay(Vector3 position)
		{
			float unit = orthographicSize / (Screen.height / 2f);
			Vector3 offset = new Vector3((position.x - Screen.width / 2f) * unit, (position.y - Screen.height / 2f) * unit, 0);
			return new Ray(transform.position + offset, new Vector3(0, 0, 1));
		}
	}

	public class Texture : Object
	{
		public int width { get; protected set; }
		public int height { get; protected set; }
	}

	public class Texture2D : Texture
	{
		Color[] pixels;

		public Texture2D(int width, int height) : this(width, height, TextureFormat.RGB24, false) { }

		public Texture2D(int width, int height, TextureFormat format, bool mipmap)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		/// <summary>Nothing is rendered here, so the screen reads back as blank pixels.</summary>
		public void ReadPixels(Rect source, int destX, int destY) => Array.Fill(pixels, Color.black);

		/// <summary>
		/// Does nothing, whereas Unity uploads the pixel changes to the graphics card.
		/// </summary>
		public void Apply() { }
	}

	public static class GUI
	{
		public static void DrawTexture(Rect position, Texture image) => Host.Drawn.Add((image, position));
	}
}
