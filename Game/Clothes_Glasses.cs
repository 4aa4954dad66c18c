/*
 * Runs the glasses shop panel: a per-dog base slot plus a 0 to 6 color offset selects the shown
 * object, Next and Previous move the base by seven, and Show refreshes the shared Custom price,
 * lock, badge and on and off indicators. Buy and LevelUnlock can spend coins and flag ownership,
 * and each successful path saves the equipped index and color before calling Init to rebuild.
 */
using UnityEngine;

public class Clothes_Glasses : MonoBehaviour 
{
	/// <summary>
	/// Per-instance shown index, set by Show to base plus color.
	/// </summary>
	private int clothes_GlassesOrder = 1;

	private int color, init, element;
	public GameObject[] glasses;
	public int[] price, unlock;

	/// <summary>
	/// element comes from the array length, e.g. 15 objects give (15 - 1) / 7 = 2 groups. The base
	/// is the equipped index minus the color, and unsaved values read 0.
	/// </summary>
	public void Init()
	{
		// Getting values
		element = (glasses.Length - 1)/7;
		init = PlayerPrefs.GetInt ("Clothes_GlassesInit" + Loader.dogs);
		color = PlayerPrefs.GetInt ("Clothes_GlassesColor" + Loader.dogs);

		// Equip item
		PlayerPrefs.SetInt ("Clothes_Glasses" + Loader.dogs, init - color);

		Custom.levelLock.localPosition = Custom.invisible;

		// Deactivate the previously shown object before Show picks a new index.
		glasses[clothes_GlassesOrder].SetActive (false);

		Show();
	}

	/// <summary>
	/// Turns every swatch off, enlarges the one for color, then redraws the preview.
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
	/// Buys the shown item at double the displayed price without the level check; when short of
	/// coins it calls Loader.Video.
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
			PlayerPrefs.SetInt ("Clothes_Glasses" + clothes_GlassesOrder + Loader.dogs, 1);
			
			// Equip item
			PlayerPrefs.SetInt ("Clothes_GlassesInit" + Loader.dogs, clothes_GlassesOrder);
			// Saved with the index so Init can subtract it back out.
			PlayerPrefs.SetInt ("Clothes_GlassesColor" + Loader.dogs, color);

			Custom.levelLock.localPosition = Custom.invisible;
			
			// Refresh clothes
			Init ();
		}else{
			Loader.Video();
		}
	}
	
	/// <summary>
	/// An item already flagged 1 is only re-equipped. Otherwise the coin check, then the level
	/// check against the unlock text, must both pass before coins are deducted.
	/// </summary>
	public void Buy()
	{
		if (PlayerPrefs.GetInt("Clothes_Glasses" + clothes_GlassesOrder + Loader.dogs) != 1) 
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
					PlayerPrefs.SetInt ("Clothes_Glasses" + clothes_GlassesOrder + Loader.dogs, 1);
					
					// Equip item
					PlayerPrefs.SetInt ("Clothes_GlassesInit" + Loader.dogs, clothes_GlassesOrder);
					PlayerPrefs.SetInt ("Clothes_GlassesColor" + Loader.dogs, color);
					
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
			PlayerPrefs.SetInt ("Clothes_GlassesInit" + Loader.dogs, clothes_GlassesOrder);
			PlayerPrefs.SetInt ("Clothes_GlassesColor" + Loader.dogs, color);
			
			// Refresh clothes
			Init ();
		}
	}

	/// <summary>
	/// With element 2 the bases are 1 and 8; from 8, 15 clamps to 14, which equals the cap and
	/// wraps to 1.
	/// </summary>
	public void Next()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		PlayerPrefs.SetInt ("Clothes_Glasses" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt ("Clothes_Glasses" + Loader.dogs) + 7, 0, (element * 7)));
		
		if (PlayerPrefs.GetInt ("Clothes_Glasses" + Loader.dogs) >= (element * 7)) {
			PlayerPrefs.SetInt ("Clothes_Glasses" + Loader.dogs, 1);
		}
		Show ();
	}
	
	/// <summary>
	/// From 1, -6 clamps to 0 and wraps to element times seven minus 6, the last base.
	/// </summary>
	public void Previous()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		PlayerPrefs.SetInt ("Clothes_Glasses" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt ("Clothes_Glasses" + Loader.dogs) - 7, 0, (element * 7)));
		
		if (PlayerPrefs.GetInt ("Clothes_Glasses" + Loader.dogs) <= 0) {
			PlayerPrefs.SetInt ("Clothes_Glasses" + Loader.dogs, ((element * 7) - 6));
		}
		Show ();
	}

	/// <summary>
	/// The color methods hide the current object, set the offset, and redraw through Highlight.
	/// </summary>
	public void White()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		color = 0;
		Highlight ();
	}
	
	public void Black()
	{
	glasses[clothes_GlassesOrder].SetActive (false);
		color = 1;
		Highlight ();
	}
	
	public void Red()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		color = 2;
		Highlight ();
	}
	
	public void Blue()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		color = 3;
		Highlight ();
	}
	
	public void Green()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		color = 4;
		Highlight ();
	}
	
	public void Purple()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		color = 5;
		Highlight ();
	}
	
	public void Yellow()
	{
		glasses[clothes_GlassesOrder].SetActive (false);
		color = 6;
		Highlight ();
	}
	
	/// <summary>
	/// An unowned item shows its price text, the lock when the level is below the unlock level, and
	/// the new badge at an exactly equal level, with both on and off hidden.
	/// </summary>
	private void Show()
	{
		clothes_GlassesOrder = PlayerPrefs.GetInt ("Clothes_Glasses" + Loader.dogs) + color;
		
		glasses[clothes_GlassesOrder].SetActive (true);
		
		Custom.unlock.text = unlock [clothes_GlassesOrder].ToString ();
		
		if (PlayerPrefs.GetInt ("Clothes_Glasses" + clothes_GlassesOrder + Loader.dogs) == 0) 
		{
			Custom.price.text = price [clothes_GlassesOrder].ToString ();
			
			Custom.on.enabled = false;
			Custom.off.enabled = false;

			if(int.Parse(Custom.level.text) >= unlock[clothes_GlassesOrder])
			{
				Custom.levelLock.localPosition = Custom.invisible;
			}else{
				Custom.levelLock.localPosition = Custom.visible;
			}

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
			
			// Besides an exact match, any owned index below 8 counts as equipped when the equipped
			// index is also below 8, so indices 0 to 7 share one on state: with init 3, owned
			// index 6 also shows on.
			if (clothes_GlassesOrder == init || (clothes_GlassesOrder < 8 && init < 8))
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
