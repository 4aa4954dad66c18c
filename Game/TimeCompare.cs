using System;
using UnityEngine;

/// <summary>
/// Measures the time the pet was left alone: on load, "TimeDiff" + pet gets the seconds since the
/// moment saved in "sysString" + pet, before Besoins_Manager and Mini_Games read it.
/// </summary>
public class TimeCompare : MonoBehaviour
{
	public void Start()
	{
		DateTime saved = DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("sysString" + Loader.dogs)));
		PlayerPrefs.SetFloat("TimeDiff" + Loader.dogs, (float)(DateTime.Now - saved).TotalSeconds);
	}

	/// <summary>
	/// Saves the current moment; Loader.Choose calls it too, since a scene change does not quit.
	/// </summary>
	public void OnApplicationQuit()
	{
		PlayerPrefs.SetString("sysString" + Loader.dogs, DateTime.Now.ToBinary().ToString());
	}
}
