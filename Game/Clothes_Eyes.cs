/*
 * Runs an eye-selection shop panel: a base slot saved per dog plus a color offset of 0 to 6 picks
 * the shown object in eyes, so each design spans seven consecutive indices. Next, Previous and the
 * color methods hide the shown object, change base or color, and let Show refresh the shared
 * Custom indicators. Purchases through Buy or LevelUnlock spend coins and flag ownership, and
 * every successful path saves the equipped index and color, then Init rebuilds the view.
 */
using UnityEngine;

public class Clothes_Eyes : MonoBehaviour 
{
	/// <summary>
	/// Shown index, computed as base plus color; it is static, so every instance shares it.
	/// </summary>
	public static int clothes_EyesOrder = 1;

	private int color, init, element;
	public GameObject[] eyes, eyesSpecColor;
	public int[] price, unlock;

	/// <summary>
	/// Recovers the base as the equipped index minus the color, e.g. 10 minus 2 gives 8. element
	/// counts the seven-item groups after index 0, so 22 objects give (22 - 1) / 7 = 3.
	/// </summary>
	public void Init()
	{
		// Stop blinking
		if(Loader.anims != null)
		Loader.anims.BlinkEnd();

		// Getting values
		element = (eyes.Length - 1)/7;
		init = PlayerPrefs.GetInt ("Clothes_EyesInit" + Loader.dogs);
		color = PlayerPrefs.GetInt ("Clothes_EyesColor" + Loader.dogs);

		// Equip item
		PlayerPrefs.SetInt ("Clothes_Eyes" + Loader.dogs, init - color);

		Custom.levelLock.localPosition = Custom.invisible;

		// Hides the old object first, or it would stay active beside the new one.
		eyes[clothes_EyesOrder].SetActive (false);

		Show();
	}

	/// <summary>
	/// A color outside 0 to 6 leaves every swatch off.
	/// </summary>
	public void Highlight() // Logo highlighter
	{
		Custom.white.localScale = Custom.colorOff;
		Custom.black.localScale = Custom.colorOff;
		Custom.red.localScale = Custom.colorOff;
		Custom.blue.localScale = Custom.colorOff;
		Custom.green.localScale = Custom.colorOff;
		Custom.purple.localScale = Custom.colorOff;
		Custom.yellow.localScale = Custom.colorOff;

		switch (color) 
		{
		case 0: Custom.white.localScale = Custom.colorOn; break;
		case 1: Custom.black.localScale = Custom.colorOn; break;
		case 2: Custom.red.localScale = Custom.colorOn; break;
		case 3: Custom.blue.localScale = Custom.colorOn; break;
		case 4: Custom.green.localScale = Custom.colorOn; break;
		case 5: Custom.purple.localScale = Custom.colorOn; break;
		case 6: Custom.yellow.localScale = Custom.colorOn; break;
		}

		Show();
	}

	/// <summary>
	/// Skips the level check but charges twice the displayed price, so Show must have set that text
	/// first; a price of 50 costs 100 coins.
	/// </summary>
	public void LevelUnlock()
	{
		if (PlayerPrefs.GetInt ("Coins") >= int.Parse(Custom.price.text)*2) 
		{
			// Deduct coins balance
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text)*2);
			Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();

			// Play animation
			Custom.buyAnim.Play ();

			// Hide stats
			Custom.price.text = "0";

			// Unlock item
			PlayerPrefs.SetInt ("Clothes_Eyes" + clothes_EyesOrder + Loader.dogs, 1);

			// Equip item
			PlayerPrefs.SetInt ("Clothes_EyesInit" + Loader.dogs, clothes_EyesOrder);
			// Init later subtracts this color from the saved index to get the base back.
			PlayerPrefs.SetInt ("Clothes_EyesColor" + Loader.dogs, color);

			Custom.levelLock.localPosition = Custom.invisible;

			// Refresh clothes
			Init ();
		}else{
			Loader.Video();
		}
	}

	/// <summary>
	/// For an unowned item, too few coins calls Loader.Video, a level below the unlock text calls
	/// Custom.Locked, and otherwise it buys. An owned item is only equipped.
	/// </summary>
	public void Buy()
	{
		if (PlayerPrefs.GetInt("Clothes_Eyes" + clothes_EyesOrder + Loader.dogs) != 1) 
		{
			if (PlayerPrefs.GetInt ("Coins") >= int.Parse(Custom.price.text)) 
			{
				if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
				{
					// Deduct coins balance
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();

					// Play animation
					Custom.buyAnim.Play ();

					// Hide stats
					Custom.price.text = "0";

					// Unlock item
					PlayerPrefs.SetInt ("Clothes_Eyes" + clothes_EyesOrder + Loader.dogs, 1);
					
					// Equip item
					PlayerPrefs.SetInt ("Clothes_EyesInit" + Loader.dogs, clothes_EyesOrder);
					PlayerPrefs.SetInt ("Clothes_EyesColor" + Loader.dogs, color);
					
					// Refresh clothes
					Init ();
				}else{
					Custom.Locked();
				}
			}else{
				Loader.Video();
			}
		}else{
			// Equip item
			PlayerPrefs.SetInt ("Clothes_EyesInit" + Loader.dogs, clothes_EyesOrder);
			PlayerPrefs.SetInt ("Clothes_EyesColor" + Loader.dogs, color);
			
			// Refresh clothes
			Init ();
		}
	} 

	/// <summary>
	/// Caps at element times seven and wraps to 1 on reaching the cap: with element 3 the bases run
	/// 1, 8, 15, then 22 clamps to 21 and wraps.
	/// </summary>
	public void Next()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		PlayerPrefs.SetInt ("Clothes_Eyes" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt ("Clothes_Eyes" + Loader.dogs) + 7, 0, (element * 7)));

		if (PlayerPrefs.GetInt ("Clothes_Eyes" + Loader.dogs) >= (element * 7)) {
			PlayerPrefs.SetInt ("Clothes_Eyes" + Loader.dogs, 1);
		}
		Show ();
	}

	/// <summary>
	/// Reaching 0 wraps to the last base, element times seven minus 6: from 1 with element 3, -6
	/// clamps to 0 and becomes 15.
	/// </summary>
	public void Previous()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		PlayerPrefs.SetInt ("Clothes_Eyes" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt ("Clothes_Eyes" + Loader.dogs) - 7, 0, (element * 7)));
		
		if (PlayerPrefs.GetInt ("Clothes_Eyes" + Loader.dogs) <= 0) {
			PlayerPrefs.SetInt ("Clothes_Eyes" + Loader.dogs, ((element * 7) - 6));
		}
		Show ();
	}

	public void White()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		color = 0;
		Highlight ();
	}

	public void Black()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		color = 1;
		Highlight ();
	}

	public void Red()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		color = 2;
		Highlight ();
	}

	public void Blue()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		color = 3;
		Highlight ();
	}

	public void Green()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		color = 4;
		Highlight ();
	}

	public void Purple()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		color = 5;
		Highlight ();
	}

	public void Yellow()
	{
		Loader.anims.BlinkEnd();

		eyes[clothes_EyesOrder].SetActive (false);
		color = 6;
		Highlight ();
	}

	/// <summary>
	/// Unowned items show their price, the level lock when the level is below the unlock level, and
	/// the new badge only at an exactly equal level; owned items show on when equipped, else off.
	/// </summary>
	private void Show()
	{
		clothes_EyesOrder = PlayerPrefs.GetInt ("Clothes_Eyes" + Loader.dogs) + color;

		eyes[clothes_EyesOrder].SetActive (true);

		Custom.unlock.text = unlock [clothes_EyesOrder].ToString ();

		// 0 means not bought; Buy and LevelUnlock write 1.
		if (PlayerPrefs.GetInt ("Clothes_Eyes" + clothes_EyesOrder + Loader.dogs) == 0) 
		{
			Custom.price.text = price [clothes_EyesOrder].ToString ();
			
			if(int.Parse(Custom.level.text) >= unlock[clothes_EyesOrder])
			{
				Custom.levelLock.localPosition = Custom.invisible;
			}else{
				Custom.levelLock.localPosition = Custom.visible;
			}

			Custom.off.enabled = false;
			Custom.on.enabled = false;

			if(int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text))
			{
				Custom.newItem.enabled = true;
			}else{
				Custom.newItem.enabled = false;
			}

		}else{
			Custom.newItem.enabled = false;

			Custom.price.text = "0";
			
			Custom.levelLock.localPosition = Custom.invisible;
			
			if (clothes_EyesOrder == init)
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
