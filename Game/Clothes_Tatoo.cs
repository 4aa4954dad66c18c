/*
 * Runs a shop panel for one slot of dog outfit items, stored in tatoo as groups of seven colour
 * variants. Ownership, the worn index and the colour are saved in PlayerPrefs under keys that end
 * with Loader.dogs. The shown index is a group base, saved under "Clothes_Tatoo" plus dogs, plus a
 * colour offset of 0 to 6. Show turns that sum into the active object, its price and its lock
 * state. Next and Previous move the base by seven and the colour methods change the offset. Buy
 * and LevelUnlock save the item as worn and call Init, which rebuilds the base from the saved worn
 * index minus its colour.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Clothes_Tatoo : MonoBehaviour
{
	/// <summary>
	/// Index into tatoo of the item on display. It starts at 1, so the first Init hides tatoo[1]
	/// before Show picks the real index.
	/// </summary>
	int clothes_TatooOrder = 1;
	/// <summary>
	/// Colour offset from 0 to 6 added to the group base; Highlight uses the same numbers to pick
	/// the swatch.
	/// </summary>
	int color = 0;
	/// <summary>
	/// Saved index of the worn item, which Show compares against to decide whether an owned item
	/// shows as on.
	/// </summary>
	int init = 0;
	/// <summary>
	/// Number of seven-item groups after index 0: with 22 objects it is (22-1)/7 = 3, so the bases
	/// are 1, 8 and 15.
	/// </summary>
	int element = 0;
	public GameObject[] tatoo;
	public int[] price;
	public int[] unlock;
		
	public void Init ()
	{
		element = (tatoo.Length-1)/7;
		init = PlayerPrefs.GetInt("Clothes_TatooInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Clothes_TatooColor" + Loader.dogs);
		// Derives the group base from the worn index: worn index 10 in colour 2 gives base 8. With
		// nothing saved, both reads return 0, so the base and the shown index are 0.
		PlayerPrefs.SetInt ("Clothes_Tatoo" + Loader.dogs, init - color);

		Custom.levelLock.localPosition = Custom.invisible;
		// Hides the object at the old index before Show computes the new one; without this, two
		// objects would stay active.
		tatoo[clothes_TatooOrder].SetActive(false);
		Show();
	}
		
	public void Highlight ()
	{
		// Every swatch is reset before the one for the current colour is enlarged, so exactly one
		// looks selected while color is 0 to 6.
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
		}
		Show();
	}

	public void LevelUnlock ()
	{
		// Pays twice the displayed price to take the item without meeting its level. int.Parse
		// throws if Custom.price.text is not a whole number.
		if (PlayerPrefs.GetInt ("Coins") >= int.Parse (Custom.price.text) * 2) 
		{
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - int.Parse (Custom.price.text) * 2);
			Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
			Custom.buyAnim.Play ();
			Custom.price.text = "0";
			// Marks this index as owned, then saves it and its colour as worn, so Init rebuilds
			// the base from them.
			PlayerPrefs.SetInt ("Clothes_Tatoo" + clothes_TatooOrder + Loader.dogs, 1);
			PlayerPrefs.SetInt ("Clothes_TatooInit" + Loader.dogs, clothes_TatooOrder);
			PlayerPrefs.SetInt ("Clothes_TatooColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init ();
		} 
		else 
		{
			Loader.Video();
		}
	}

	public void Buy ()
	{
		// The per-item flag is 1 once the item is bought. An owned item is put on with no charge.
		if (PlayerPrefs.GetInt ("Clothes_Tatoo" + clothes_TatooOrder + Loader.dogs) != 1) 
		{
			if (PlayerPrefs.GetInt ("Coins") >= int.Parse (Custom.price.text)) 
			{
				// The level in Custom.level must reach the unlock level shown for this item;
				// otherwise Custom.Locked runs and no coins are spent.
				if (int.Parse (Custom.level.text) >= int.Parse (Custom.unlock.text))
				{
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - int.Parse (Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
					Custom.buyAnim.Play ();
					Custom.price.text = "0";
					PlayerPrefs.SetInt ("Clothes_Tatoo" + clothes_TatooOrder + Loader.dogs, 1);
					PlayerPrefs.SetInt ("Clothes_TatooInit" + Loader.dogs, clothes_TatooOrder);
					PlayerPrefs.SetInt ("Clothes_TatooColor" + Loader.dogs, color);
					Init ();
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
			// Already owned: the item is saved as worn and the display is reloaded.
			PlayerPrefs.SetInt ("Clothes_TatooInit" + Loader.dogs, clothes_TatooOrder);
			PlayerPrefs.SetInt ("Clothes_TatooColor" + Loader.dogs, color);
			Init ();
		}
	}

	public void Next ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		// Advances one group and wraps. With element 3, base 15 + 7 = 22 clamps to 21, which
		// reaches 21, so the base returns to 1.
		PlayerPrefs.SetInt ("Clothes_Tatoo" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Clothes_Tatoo" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt ("Clothes_Tatoo" + Loader.dogs) >= element * 7) 
		{
			PlayerPrefs.SetInt ("Clothes_Tatoo" + Loader.dogs, 1);
		}
		Show ();
	}
		
	public void Previous ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		// Steps back one group. From base 1, 1 - 7 clamps to 0, so the base wraps to the last
		// group: 3 * 7 - 6 = 15 when element is 3.
		PlayerPrefs.SetInt ("Clothes_Tatoo" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Clothes_Tatoo" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt ("Clothes_Tatoo" + Loader.dogs) <= 0) 
		{
			PlayerPrefs.SetInt ("Clothes_Tatoo" + Loader.dogs, element * 7 - 6);
		}
		Show ();
	}

	/// <summary>
	/// Each colour method hides the current object, sets the offset and calls Highlight, which
	/// marks the swatch and shows the new object.
	/// </summary>
	public void White ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		color = 0;
		Highlight ();
	}
	
	public void Black ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		color = 1;
		Highlight ();
	}
	
	public void Red ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		color = 2;
		Highlight ();
	}
	
	public void Blue ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		color = 3;
		Highlight ();
	}
	
	public void Green ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		color = 4;
		Highlight ();
	}

	public void Purple ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		color = 5;
		Highlight ();
	}
	
	public void Yellow ()
	{
		tatoo [clothes_TatooOrder].SetActive (false);
		color = 6;
		Highlight ();
	}

	void Show ()
	{
		// Base plus colour gives the index: base 8 with colour 4 shows tatoo[12].
		clothes_TatooOrder = PlayerPrefs.GetInt ("Clothes_Tatoo" + Loader.dogs) + color;
		tatoo [clothes_TatooOrder].SetActive (true);
		Custom.unlock.text = unlock [clothes_TatooOrder].ToString ();
		// A zero flag means the item is not owned. The price appears, and the level lock is moved
		// into view only while the level is below the unlock level.
		if (PlayerPrefs.GetInt ("Clothes_Tatoo" + clothes_TatooOrder + Loader.dogs) == 0) 
		{
			Custom.price.text = price [clothes_TatooOrder].ToString ();
			if (int.Parse(Custom.level.text) >= unlock [clothes_TatooOrder])
			{
				Custom.levelLock.localPosition = Custom.invisible;
			}
			else
			{
				Custom.levelLock.localPosition = Custom.visible;
			}
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			
			// The new-item mark appears only when the level equals the unlock level exactly.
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
			// An owned item shows as on when it is the worn one, or when the shown and worn
			// indexes are both below 8 (index 0 or the first group); otherwise off shows.
			if (clothes_TatooOrder == init || (clothes_TatooOrder < 8 && init < 8))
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
