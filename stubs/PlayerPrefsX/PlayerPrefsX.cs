// Working replacement for the PlayerPrefsX helper: int arrays kept in PlayerPrefs as one string of
// comma-separated numbers under the array's key.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class PlayerPrefsX
{
	public static bool SetIntArray(string key, int[] intArray)
	{
		PlayerPrefs.SetString(key, string.Join(",", intArray.Select(i => i.ToString(CultureInfo.InvariantCulture))));
		return true;
	}

	/// <summary>An empty array when the key holds nothing.</summary>
	public static int[] GetIntArray(string key)
	{
		string text = PlayerPrefs.GetString(key);
		if (text.Length == 0) return new int[0];
		return text.Split(',').Select(s => int.Parse(s, CultureInfo.InvariantCulture)).ToArray();
	}
}
