/*
 * Runs a shop picker for sprite variants where the visible index is a saved block base plus a
 * color offset from 0 to 6. Navigation and color calls end in Show, which enables that sprite and
 * updates the price, lock and status labels. Purchases and equips write the chosen index and color
 * to PlayerPrefs under keys suffixed with Loader.dogs, then Init rereads them and resets browsing
 * to the equipped variant.
 */
using UnityEngine;


public class Home_Carpet : MonoBehaviour
{
	private int highLight;

	private int color;
	private int init;
	private int element;

	public UISprite[] carpet;

	public int[] price;
	public int[] unlock;

	/// <summary>
	/// Index of the sprite currently enabled; starting at 1 matches the first block base, and Show
	/// rewrites it on every call.
	/// </summary>
	private int home_CarpetOrder = 1;
	public void Init()
	{
		element = (carpet.Length - 1) / 7;
		highLight = 0;
		init = PlayerPrefs.GetInt("Home_CarpetInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Home_CarpetColor" + Loader.dogs);
		PlayerPrefs.SetInt("Home_Carpet" + Loader.dogs, init - color);
		Custom.levelLock.localPosition = Custom.invisible;
		// Must run before Show recomputes the index, or the previously shown sprite stays enabled
		// alongside the new one.
		carpet[home_CarpetOrder].enabled = false;
		Show();
		carpet[home_CarpetOrder].color = Color.white;
	}

	private void Update()
	{
		// PingPong swings from 0 to 1.5 and back every 1.5 seconds, and Color.Lerp clamps values
		// above 1, so the sprite holds white for part of each cycle.
		if (highLight == 1)
		carpet[home_CarpetOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2f, 1.5f));
	}

	public void Highlight()
	{
		highLight = 1;
		// Scales every color button down first so only the one matching color ends scaled up; a
		// color outside 0 to 6 leaves all of them down.
		Custom.white.localScale = Custom.colorOff;
		Custom.black.localScale = Custom.colorOff;
		Custom.red.localScale = Custom.colorOff;
		Custom.blue.localScale = Custom.colorOff;
		Custom.green.localScale = Custom.colorOff;
		Custom.purple.localScale = Custom.colorOff;
		Custom.yellow.localScale = Custom.colorOff;
		switch (color)
		{
			case 0:
				Custom.white.localScale = Custom.colorOn;
				break;
			case 1:
				Custom.black.localScale = Custom.colorOn;
				break;
			case 2:
				Custom.red.localScale = Custom.colorOn;
				break;
			case 3:
				Custom.blue.localScale = Custom.colorOn;
				break;
			case 4:
				Custom.green.localScale = Custom.colorOn;
				break;
			case 5:
				Custom.purple.localScale = Custom.colorOn;
				break;
			case 6:
				Custom.yellow.localScale = Custom.colorOn;
				break;
			default:
				break;
		}
		Show();
	}

	public void LevelUnlock()
	{
		// Buys past the level requirement at double cost; a shown price of 50 needs and takes 100
		// coins.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
		{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Home_Carpet" + home_CarpetOrder, 1);
			PlayerPrefs.SetInt("Home_CarpetInit" + Loader.dogs, home_CarpetOrder);
			PlayerPrefs.SetInt("Home_CarpetColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		}
		else
		{
			Loader.Video();
		}
	}

	public void Buy()
	{
		if (PlayerPrefs.GetInt("Home_Carpet" + home_CarpetOrder) != 1)
		{
			// Too few coins goes to Loader.Video, and a level below the unlock value goes to
			// Custom.Locked.
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
			{
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
				{
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";
					PlayerPrefs.SetInt("Home_Carpet" + home_CarpetOrder, 1);
					PlayerPrefs.SetInt("Home_CarpetInit" + Loader.dogs, home_CarpetOrder);
					PlayerPrefs.SetInt("Home_CarpetColor" + Loader.dogs, color);
					Init();
				}
				else
				{
					Custom.Locked();
				}
			}
			else
			{
				Loader.Video();
			}
		}
		else
		{
			PlayerPrefs.SetInt("Home_CarpetInit" + Loader.dogs, home_CarpetOrder);
			PlayerPrefs.SetInt("Home_CarpetColor" + Loader.dogs, color);
			Init();
		}
	}

	public void Next()
	{
		carpet[home_CarpetOrder].enabled = false;
		// Steps the base by one block of seven and clamps it to 0..element*7; reaching the cap
		// wraps back to base 1.
		PlayerPrefs.SetInt("Home_Carpet" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Carpet" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Home_Carpet" + Loader.dogs) >= element * 7)
		{
			PlayerPrefs.SetInt("Home_Carpet" + Loader.dogs, 1);
		}
		Show();
	}

	public void Previous()
	{
		carpet[home_CarpetOrder].enabled = false;
		// Stepping below base 1 clamps to 0 and wraps to element*7 - 6, the base of the last
		// block.
		PlayerPrefs.SetInt("Home_Carpet" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Carpet" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Home_Carpet" + Loader.dogs) <= 0)
		{
			PlayerPrefs.SetInt("Home_Carpet" + Loader.dogs, element * 7 - 6);
		}
		Show();
	}

	public void White()
	{
		// Each color method hides the current sprite before Highlight calls Show, since Show
		// enables only the newly computed index.
		carpet[home_CarpetOrder].enabled = false;
		color = 0;
		Highlight();
	}

	public void Black()
	{
		carpet[home_CarpetOrder].enabled = false;
		color = 1;
		Highlight();
	}

	public void Red()
	{
		carpet[home_CarpetOrder].enabled = false;
		color = 2;
		Highlight();
	}

	public void Blue()
	{
		carpet[home_CarpetOrder].enabled = false;
		color = 3;
		Highlight();
	}

	public void Green()
	{
		carpet[home_CarpetOrder].enabled = false;
		color = 4;
		Highlight();
	}

	public void Purple()
	{
		carpet[home_CarpetOrder].enabled = false;
		color = 5;
		Highlight();
	}

	public void Yellow()
	{
		carpet[home_CarpetOrder].enabled = false;
		color = 6;
		Highlight();
	}

	private void Show()
	{
		// Base 8 with color 3 selects index 11.
		home_CarpetOrder = PlayerPrefs.GetInt("Home_Carpet" + Loader.dogs) + color;
		carpet[home_CarpetOrder].enabled = true;
		Custom.unlock.text = unlock[home_CarpetOrder].ToString();
		if (PlayerPrefs.GetInt("Home_Carpet" + home_CarpetOrder) == 0)
		{
			Custom.price.text = price[home_CarpetOrder].ToString();
			// The lock overlay appears only while the parsed level is below this item's unlock
			// value.
			if (int.Parse(Custom.level.text) >= unlock[home_CarpetOrder])
			{
				Custom.levelLock.localPosition = Custom.invisible;
			}
			else
			{
				Custom.levelLock.localPosition = Custom.visible;
			}
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			if (int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text))
			{
				Custom.newItem.enabled = true;
			}
			else
			{
				Custom.newItem.enabled = false;
			}
		}
		else
		{
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			if (home_CarpetOrder == init)
			{
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			}
			else
			{
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
}
