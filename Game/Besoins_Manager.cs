/*
 * Tracks four per-pet need bars (joy, food, life, energy) and shows each one as a UI sprite fill
 * amount. The bars are stored in PlayerPrefs under keys suffixed with Loader.dogs. Start first
 * applies the elapsed offline time read from "TimeDiff", then schedules one repeating tick per
 * bar. Each tick reads the stored value and moves it one step down, or up when its matching Up
 * flag is 1. It also adds any one-shot bonus that other code left in the add fields, then clamps
 * the result and writes it back. Pausing and resuming reruns this catch-up through TimeCompare.
 */
using UnityEngine;

public class Besoins_Manager : MonoBehaviour {
	
	private float timeDiff;
	
    /// <summary>
    /// Value read at the start of the latest tick; the sprite shows this value, so a tick's own
    /// change reaches the bar on the following tick.
    /// </summary>
    internal float joyNow;
    internal float foodNow;
    internal float lifeNow;
    internal float energyNow;
	
	public float joySpeed = 60;
	public float foodSpeed = 60;
	public float lifeSpeed = 60;
	public float energySpeed = 60;
	
	/// <summary>
	/// When 1, the matching tick raises the bar by 1/…_Speed instead of lowering it; any other
	/// value means decay.
	/// </summary>
	internal int joyUp;
	public float joyUp_Speed = 60;
	internal int lifeUp;
	public float lifeUp_Speed = 60;
	internal int energyUp;
	public float energyUp_Speed = 60;
	
	/// <summary>
	/// One-shot deltas set by other code; each tick adds its value once (substractFood is
	/// subtracted), then resets it to 0.
	/// </summary>
	internal float substractFood;
    internal float addFood;
    internal float addHealth;
    internal float addEnergy;
    internal float addJoy;
	
	private UISprite joy;
	private UISprite food;
	private UISprite life;
	private UISprite energy;

    private void Start()
    {
		joy = GameObject.Find("Button - Joy").GetComponent<UISprite>();
		food = GameObject.Find("Button - Food").GetComponent<UISprite>();
		life = GameObject.Find("Button - Life").GetComponent<UISprite>();
		energy = GameObject.Find("Button - Energy").GetComponent<UISprite>();
        // Example: TimeDiff 30 and joySpeed 60 take joy down by 0.5, clamped at 0. Food may sit up
        // to 1.25 here but up to 1.4 in BarFood.
        timeDiff = PlayerPrefs.GetFloat("TimeDiff"+Loader.dogs);
        PlayerPrefs.SetFloat("BarJoy" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetFloat("BarJoy" + Loader.dogs) - timeDiff / joySpeed, 0, 1));
        PlayerPrefs.SetFloat("BarFood" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetFloat("BarFood" + Loader.dogs) - timeDiff / foodSpeed, 0, 1.25f));
        // While the pet is flagged as sleeping, the elapsed time restores energy and life instead
        // of draining them.
        if (PlayerPrefs.GetInt("IsSleeping" + Loader.dogs) == 0)
        {
            PlayerPrefs.SetFloat("BarEnergy" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetFloat("BarEnergy" + Loader.dogs) - timeDiff / energySpeed, 0, 1));
            PlayerPrefs.SetFloat("BarLife" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetFloat("BarLife" + Loader.dogs) - timeDiff / lifeSpeed, 0, 1));
        }
        else
        {
            PlayerPrefs.SetFloat("BarEnergy" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetFloat("BarEnergy" + Loader.dogs) + timeDiff / energyUp_Speed, 0, 1));
            PlayerPrefs.SetFloat("BarLife" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetFloat("BarLife" + Loader.dogs) + timeDiff / lifeUp_Speed, 0, 1));
        }
        // The different periods give different rates: with the default 60, joy loses 1/60 every 2
        // seconds, so a full bar empties in about 120 seconds of play.
        InvokeRepeating("BarJoy", 0f, 2f);
        InvokeRepeating("BarFood", 0f, 3f);
        InvokeRepeating("BarLife", 0f, 4f);
        InvokeRepeating("BarEnergy", 0f, 5f);
		
		
    }

    public void BarJoy()
    {
        joyNow = PlayerPrefs.GetFloat("BarJoy" + Loader.dogs);

        if (joyUp == 1) {
            PlayerPrefs.SetFloat("BarJoy" + Loader.dogs, Mathf.Clamp(joyNow + 1f / joyUp_Speed + addJoy, 0, 1));
        }
        else {
            PlayerPrefs.SetFloat("BarJoy" + Loader.dogs, Mathf.Clamp(joyNow - 1f / joySpeed + addJoy, 0, 1));
        }
        addJoy = 0;
		joy.fillAmount = joyNow;
    }

    public void BarFood()
    {	
        foodNow = PlayerPrefs.GetFloat("BarFood" + Loader.dogs);
        PlayerPrefs.SetFloat("BarFood" + Loader.dogs, Mathf.Clamp(foodNow - 1f / foodSpeed + addFood - substractFood, 0, 1.4f));
        food.fillAmount = foodNow;

        substractFood = 0;
        addFood = 0;
    }

    public void BarLife()
    {	
        lifeNow = PlayerPrefs.GetFloat("BarLife" + Loader.dogs);

        if (lifeUp == 1) {
            PlayerPrefs.SetFloat("BarLife" + Loader.dogs, Mathf.Clamp(lifeNow + 1f / lifeUp_Speed + addHealth, 0, 1));
        }
        else {
            PlayerPrefs.SetFloat("BarLife" + Loader.dogs, Mathf.Clamp(lifeNow - 1f / lifeSpeed + addHealth, 0, 1));
        }
		life.fillAmount = lifeNow;
        addHealth = 0;
    }

    public void BarEnergy()
    {
        energyNow = PlayerPrefs.GetFloat("BarEnergy" + Loader.dogs);

        if (energyUp == 1) {
            PlayerPrefs.SetFloat("BarEnergy" + Loader.dogs, Mathf.Clamp(energyNow + 1f / energyUp_Speed + addEnergy, 0, 1));
        }
        else {
            PlayerPrefs.SetFloat("BarEnergy" + Loader.dogs, Mathf.Clamp(energyNow - 1f / energySpeed + addEnergy, 0, 1));
        }
        energy.fillAmount = energyNow;
        addEnergy = 0;
    }
	
	private void OnApplicationPause(bool paused) {
        if (paused)
        {
			GetComponent<TimeCompare>().OnApplicationQuit();
        }
        else
        {
			// TimeCompare measures the time spent paused as TimeDiff; Start applies it and sets the
			// ticks up again, so the running ones are cancelled first.
			CancelInvoke();
			GetComponent<TimeCompare>().Start();
			Start();
        }
    }

}
