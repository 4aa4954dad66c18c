/*
 * Lets the player browse, recolor, buy and equip sprite variants held in blocks of seven, one per
 * color, with progress kept in PlayerPrefs. The shown index is a block base, saved per
 * Loader.dogs, plus a color offset from 0 to 6. Next, Previous and the seven color methods each
 * change one part and then reach Show, which enables that sprite and fills the price, lock and
 * status labels. Buy and LevelUnlock save the equipped index and color, then call Init to reread
 * them and browse from the equipped item.
 */
using UnityEngine;


public class Home_Box : MonoBehaviour
{
	/// <summary>
	/// Set to 1 by Highlight so Update pulses the shown sprite; only Init resets it to 0.
	/// </summary>
	private int highLight;

	private int color;
	private int init;
	private int element;

	public UISprite[] box;

	public int[] price;
	public int[] unlock;

	private int home_BoxOrder = 1;
	public void Init()
	{
		// Number of seven-sprite blocks after index 0; for example 22 sprites give (22 - 1) / 7 =
		// 3 blocks with bases 1, 8 and 15.
		element = (box.Length - 1) / 7;
		this.highLight = 0;
		this.init = PlayerPrefs.GetInt("Home_BoxInit" + Loader.dogs);
		this.color = PlayerPrefs.GetInt("Home_BoxColor" + Loader.dogs);
		// Turns the equipped index back into its block base so browsing restarts at the equipped
		// item; index 10 saved with color 2 gives base 8.
		PlayerPrefs.SetInt("Home_Box" + Loader.dogs, init - color);
		Custom.levelLock.localPosition = Custom.invisible;
		box[home_BoxOrder].enabled = false;
		Show();
		// Resets the tint left by any pulse, since highLight is now 0 and Update no longer changes
		// it.
		box[home_BoxOrder].color = Color.white;
	}

	private void Update()
	{
		if (highLight == 1)
		box[home_BoxOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2f, 1.5f));
	}

	public void Highlight()
	{
		highLight = 1;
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
		// Charges twice the price parsed from Custom.price.text and skips the level check, then
		// marks the item owned and equips it.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
		{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Home_Box" + home_BoxOrder, 1);
			PlayerPrefs.SetInt("Home_BoxInit" + Loader.dogs, home_BoxOrder);
			PlayerPrefs.SetInt("Home_BoxColor" + Loader.dogs, color);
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
		if (PlayerPrefs.GetInt("Home_Box" + home_BoxOrder) != 1)
		{
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
			{
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
				{
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";
					PlayerPrefs.SetInt("Home_Box" + home_BoxOrder, 1);
					PlayerPrefs.SetInt("Home_BoxInit" + Loader.dogs, home_BoxOrder);
					PlayerPrefs.SetInt("Home_BoxColor" + Loader.dogs, color);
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
			// Already owned: this only equips the shown item, and Init refreshes init so Show
			// marks it as on.
			PlayerPrefs.SetInt("Home_BoxInit" + Loader.dogs, home_BoxOrder);
			PlayerPrefs.SetInt("Home_BoxColor" + Loader.dogs, color);
			Init();
		}
	}

	public void Next()
	{
		box[home_BoxOrder].enabled = false;
		// With 3 blocks the cap is 21: base 15 plus 7 clamps to 21 and wraps to 1, while base 8
		// steps to 15.
		PlayerPrefs.SetInt("Home_Box" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Box" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Home_Box" + Loader.dogs) >= element * 7)
		{
			PlayerPrefs.SetInt("Home_Box" + Loader.dogs, 1);
		}
		Show();
	}

	public void Previous()
	{
		box[home_BoxOrder].enabled = false;
		// From base 1, 1 - 7 clamps to 0 and wraps to 3 * 7 - 6 = 15, the last base when there are
		// 3 blocks.
		PlayerPrefs.SetInt("Home_Box" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Box" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Home_Box" + Loader.dogs) <= 0)
		{
			PlayerPrefs.SetInt("Home_Box" + Loader.dogs, element * 7 - 6);
		}
		Show();
	}

	public void White()
	{
		box[home_BoxOrder].enabled = false;
		color = 0;
		Highlight();
	}

	public void Black()
	{
		box[home_BoxOrder].enabled = false;
		color = 1;
		Highlight();
	}

	public void Red()
	{
		box[home_BoxOrder].enabled = false;
		color = 2;
		Highlight();
	}

	public void Blue()
	{
		box[home_BoxOrder].enabled = false;
		color = 3;
		Highlight();
	}

	public void Green()
	{
		box[home_BoxOrder].enabled = false;
		color = 4;
		Highlight();
	}

	public void Purple()
	{
		box[home_BoxOrder].enabled = false;
		color = 5;
		Highlight();
	}

	public void Yellow()
	{
		box[home_BoxOrder].enabled = false;
		color = 6;
		Highlight();
	}

	private void Show()
	{
		home_BoxOrder = PlayerPrefs.GetInt("Home_Box" + Loader.dogs) + color;
		box[home_BoxOrder].enabled = true;
		Custom.unlock.text = unlock[home_BoxOrder].ToString();
		// Ownership is a per-index flag that purchases set to 1; 0 means not bought.
		if (PlayerPrefs.GetInt("Home_Box" + home_BoxOrder) == 0)
		{
			Custom.price.text = price[home_BoxOrder].ToString();
			if (int.Parse(Custom.level.text) >= unlock[home_BoxOrder])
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
			// on marks the equipped item and off an owned one that is not equipped; init changes
			// only in Init.
			if (home_BoxOrder == init)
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
