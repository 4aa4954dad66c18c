/*
 * Handles hat selection in the shop: the shown object in hat is a saved per-dog base slot plus a 0
 * to 6 color offset, so designs come in runs of seven. Next, Previous and the color methods hide
 * the current object and move the base or color. Buying flags ownership, and buying or equipping
 * saves the equipped index and color, then reruns Init, while Show fills the shared Custom
 * indicators.
 */
using UnityEngine;

public class Clothes_Hat : MonoBehaviour 
{
	/// <summary>
	/// Shown index into hat, recomputed by every Show.
	/// </summary>
	private int clothes_HatOrder = 1;

	private int color, init, element;
	public GameObject[] hat;
	public int[] price, unlock;

	/// <summary>
	/// Rebuilds from saved state: the base is the equipped index minus the color, and element =
	/// (hat.Length - 1) / 7, so 29 objects give 4 groups.
	/// </summary>
	public void Init()
	{
		// Getting values
		element = (hat.Length - 1)/7;
		init = PlayerPrefs.GetInt ("Clothes_HatInit" + Loader.dogs);
		color = PlayerPrefs.GetInt ("Clothes_HatColor" + Loader.dogs);

		// Equip item
		PlayerPrefs.SetInt ("Clothes_Hat" + Loader.dogs, init - color);

		Custom.levelLock.localPosition = Custom.invisible;

		// Without this the old hat stays active next to the one Show enables.
		hat[clothes_HatOrder].SetActive (false);

		Show();
	}

	/// <summary>
	/// Only the swatch matching color gets the on scale.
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
	/// Costs twice the displayed price and ignores the unlock level; a shown price of 30 deducts 60
	/// coins, after which the item is flagged owned and equipped.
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
			PlayerPrefs.SetInt ("Clothes_Hat" + clothes_HatOrder + Loader.dogs, 1);
			
			// Equip item
			PlayerPrefs.SetInt ("Clothes_HatInit" + Loader.dogs, clothes_HatOrder);
			PlayerPrefs.SetInt ("Clothes_HatColor" + Loader.dogs, color);

			Custom.levelLock.localPosition = Custom.invisible;
			
			// Refresh clothes
			Init ();
		}else{
			Loader.Video();
		}
	}

	/// <summary>
	/// An owned item is re-equipped. An unowned item needs enough coins, then a high enough level,
	/// and fails to Loader.Video or Custom.Locked respectively.
	/// </summary>
	public void Buy()
	{
		if (PlayerPrefs.GetInt("Clothes_Hat" + clothes_HatOrder + Loader.dogs) != 1) 
		{
			if (PlayerPrefs.GetInt ("Coins") >= int.Parse(Custom.price.text)) 
			{
				// Uses the unlock text Show wrote for the current index.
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
					PlayerPrefs.SetInt ("Clothes_Hat" + clothes_HatOrder + Loader.dogs, 1);
					
					// Equip item
					PlayerPrefs.SetInt ("Clothes_HatInit" + Loader.dogs, clothes_HatOrder);
					PlayerPrefs.SetInt ("Clothes_HatColor" + Loader.dogs, color);
					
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
			PlayerPrefs.SetInt ("Clothes_HatInit" + Loader.dogs, clothes_HatOrder);
			PlayerPrefs.SetInt ("Clothes_HatColor" + Loader.dogs, color);
			
			// Refresh clothes
			Init ();
		}
	}
	
	/// <summary>
	/// With element 4 the bases are 1, 8, 15 and 22; from 22, 29 clamps to 28 and wraps to 1.
	/// </summary>
	public void Next()
	{
		hat[clothes_HatOrder].SetActive (false);
		PlayerPrefs.SetInt ("Clothes_Hat" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt ("Clothes_Hat" + Loader.dogs) + 7, 0, (element * 7)));
		
		if (PlayerPrefs.GetInt ("Clothes_Hat" + Loader.dogs) >= (element * 7)) {
			PlayerPrefs.SetInt ("Clothes_Hat" + Loader.dogs, 1);
		}
		Show ();
	}
	
	/// <summary>
	/// Clamped at 0 and wrapped to element times seven minus 6, so going back from 1 lands on the
	/// last base.
	/// </summary>
	public void Previous()
	{
		hat[clothes_HatOrder].SetActive (false);
		PlayerPrefs.SetInt ("Clothes_Hat" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt ("Clothes_Hat" + Loader.dogs) - 7, 0, (element * 7)));

		if (PlayerPrefs.GetInt ("Clothes_Hat" + Loader.dogs) <= 0) {
			PlayerPrefs.SetInt ("Clothes_Hat" + Loader.dogs, ((element * 7) - 6));
		}
		Show ();
	}

	/// <summary>
	/// Sets the color offset after hiding the current object; Highlight then redraws.
	/// </summary>
	public void White()
	{
		hat[clothes_HatOrder].SetActive (false);
		color = 0;
		Highlight ();
	}
	
	public void Black()
	{
		hat[clothes_HatOrder].SetActive (false);
		color = 1;
		Highlight ();
	}
	
	public void Red()
	{
		hat[clothes_HatOrder].SetActive (false);
		color = 2;
		Highlight ();
	}
	
	public void Blue()
	{
		hat[clothes_HatOrder].SetActive (false);
		color = 3;
		Highlight ();
	}
	
	public void Green()
	{
		hat[clothes_HatOrder].SetActive (false);
		color = 4;
		Highlight ();
	}
	
	public void Purple()
	{
		hat[clothes_HatOrder].SetActive (false);
		color = 5;
		Highlight ();
	}
	
	public void Yellow()
	{
		hat[clothes_HatOrder].SetActive (false);
		color = 6;
		Highlight ();
	}
	
	/// <summary>
	/// The shown index is base plus color. Unowned items show their price, plus the lock and new
	/// badge according to level; owned ones show a price of 0 and no lock.
	/// </summary>
	private void Show()
	{
		clothes_HatOrder = PlayerPrefs.GetInt ("Clothes_Hat" + Loader.dogs) + color;
		
		hat[clothes_HatOrder].SetActive (true);
		
		Custom.unlock.text = unlock [clothes_HatOrder].ToString ();
		
		if (PlayerPrefs.GetInt ("Clothes_Hat" + clothes_HatOrder + Loader.dogs) == 0) 
		{
			Custom.price.text = price [clothes_HatOrder].ToString ();
			
			if(int.Parse(Custom.level.text) >= unlock[clothes_HatOrder])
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
			
			// An exact match, or an owned index with both it and init in the first run of 0 to 7,
			// lights on; e.g. init 2 and an owned shown index 5 light on.
			if (clothes_HatOrder == init || (clothes_HatOrder < 8 && init < 8))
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
