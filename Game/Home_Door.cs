/*
 * Drives a seven-color shop picker over a UISprite array whose entries after index 0 form blocks
 * of seven. Browse position, equipped index, chosen color and per-index ownership all live in
 * PlayerPrefs, so they outlast the component. Show turns the current base and color into an
 * enabled sprite and updated labels, and Init must follow any change to the equipped values so the
 * on/off marker compares against fresh data.
 */
using UnityEngine;


public class Home_Door : MonoBehaviour
{
	private int highLight;

	private int color;
	private int init;
	/// <summary>
	/// Set in Init, so Next and Previous rely on Init having run first.
	/// </summary>
	private int element;

	public UISprite[] door;

	public int[] price;
	public int[] unlock;

	private int home_DoorOrder = 1;
	public void Init()
	{
		element = (door.Length - 1) / 7;
		highLight = 0;
		init = PlayerPrefs.GetInt("Home_DoorInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Home_DoorColor" + Loader.dogs);
		// Equipped index 17 with color 2 yields base 15, the start of its block.
		PlayerPrefs.SetInt("Home_Door" + Loader.dogs, init - color);
		Custom.levelLock.localPosition = Custom.invisible;
		door[home_DoorOrder].enabled = false;
		Show();
		// Clears any pulse tint left from Highlight now that highLight is 0.
		door[home_DoorOrder].color = Color.white;
	}

	private void Update()
	{
		if (highLight == 1)
		door[home_DoorOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2f, 1.5f));
	}

	public void Highlight()
	{
		// Starts the pulse in Update; only Init turns it off.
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
		// Unlike Buy, there is no level or ownership check here: it charges double the label price
		// and equips directly.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
		{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Home_Door" + home_DoorOrder, 1);
			PlayerPrefs.SetInt("Home_DoorInit" + Loader.dogs, home_DoorOrder);
			PlayerPrefs.SetInt("Home_DoorColor" + Loader.dogs, color);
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
		if (PlayerPrefs.GetInt("Home_Door" + home_DoorOrder) != 1)
		{
			// Coins are checked before level, so a player short on both is sent to Loader.Video
			// rather than Custom.Locked.
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
			{
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
				{
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";
					PlayerPrefs.SetInt("Home_Door" + home_DoorOrder, 1);
					PlayerPrefs.SetInt("Home_DoorInit" + Loader.dogs, home_DoorOrder);
					PlayerPrefs.SetInt("Home_DoorColor" + Loader.dogs, color);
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
			// Owned items skip payment and are just equipped with the current color.
			PlayerPrefs.SetInt("Home_DoorInit" + Loader.dogs, home_DoorOrder);
			PlayerPrefs.SetInt("Home_DoorColor" + Loader.dogs, color);
			Init();
		}
	}

	public void Next()
	{
		door[home_DoorOrder].enabled = false;
		// With 2 blocks (15 sprites) the cap is 14: base 8 plus 7 = 15 clamps to 14 and wraps to
		// 1.
		PlayerPrefs.SetInt("Home_Door" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Door" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Home_Door" + Loader.dogs) >= element * 7)
		{
			PlayerPrefs.SetInt("Home_Door" + Loader.dogs, 1);
		}
		Show();
	}

	public void Previous()
	{
		door[home_DoorOrder].enabled = false;
		// With 2 blocks, base 1 - 7 clamps to 0 and wraps to 14 - 6 = 8.
		PlayerPrefs.SetInt("Home_Door" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Door" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Home_Door" + Loader.dogs) <= 0)
		{
			PlayerPrefs.SetInt("Home_Door" + Loader.dogs, element * 7 - 6);
		}
		Show();
	}

	public void White()
	{
		door[home_DoorOrder].enabled = false;
		color = 0;
		Highlight();
	}

	public void Black()
	{
		door[home_DoorOrder].enabled = false;
		color = 1;
		Highlight();
	}

	public void Red()
	{
		door[home_DoorOrder].enabled = false;
		color = 2;
		Highlight();
	}

	public void Blue()
	{
		door[home_DoorOrder].enabled = false;
		color = 3;
		Highlight();
	}

	public void Green()
	{
		door[home_DoorOrder].enabled = false;
		color = 4;
		Highlight();
	}

	public void Purple()
	{
		door[home_DoorOrder].enabled = false;
		color = 5;
		Highlight();
	}

	public void Yellow()
	{
		door[home_DoorOrder].enabled = false;
		color = 6;
		Highlight();
	}

	private void Show()
	{
		// Index = base + color; reading the base from PlayerPrefs each time keeps Show in step
		// with writes from Next, Previous and Init.
		home_DoorOrder = PlayerPrefs.GetInt("Home_Door" + Loader.dogs) + color;
		door[home_DoorOrder].enabled = true;
		Custom.unlock.text = unlock[home_DoorOrder].ToString();
		// A zero flag means unbought: show the price and lock state and hide both owned markers.
		if (PlayerPrefs.GetInt("Home_Door" + home_DoorOrder) == 0)
		{
			Custom.price.text = price[home_DoorOrder].ToString();
			if (int.Parse(Custom.level.text) >= unlock[home_DoorOrder])
			{
				Custom.levelLock.localPosition = Custom.invisible;
			}
			else
			{
				Custom.levelLock.localPosition = Custom.visible;
			}
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			// Compares against the label text Show just set, so the marker flags items unlocked at
			// exactly the current level.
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
			// init holds the equipped index from the last Init, so this is the only owned item
			// shown as on.
			if (home_DoorOrder == init)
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
