/*
 * Runs a shop panel for the wings slot of a dog, where the wings array holds groups of seven
 * colour variants. What is owned, which index is worn and which colour is chosen are saved in
 * PlayerPrefs under keys ending in Loader.dogs. Show displays the index made of a saved group
 * base, under "Clothes_Wings" plus dogs, plus the colour 0 to 6, and sets the price, the lock and
 * the on or off marks. Next, Previous and the colour methods change that base or offset. Buy and
 * LevelUnlock save the item as worn and call Init, which sets the base to the worn index minus its
 * colour.
 */
using UnityEngine;
using System.Xml.Serialization;

public class Clothes_Wings : MonoBehaviour
{
	/// <summary>
	/// Index into wings of the item on display. Its starting value of 1 is the object hidden by the
	/// first Init.
	/// </summary>
	int clothes_WingsOrder = 1;
	/// <summary>
	/// Colour offset 0 to 6 added to the base, also used by Highlight to choose the swatch.
	/// </summary>
	int color = 0;
	/// <summary>
	/// Saved worn index, checked by Show when marking owned items as on.
	/// </summary>
	int init = 0;
	/// <summary>
	/// Count of seven-item groups past index 0: 15 objects give (15-1)/7 = 2, so the bases are 1
	/// and 8.
	/// </summary>
	int element = 0;
	public GameObject[] wings;
	public int[] price;
	public int[] unlock;
		
	public void Init ()
	{
		element = (wings.Length-1)/7;
		init = PlayerPrefs.GetInt("Clothes_WingsInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Clothes_WingsColor" + Loader.dogs);
		// The base is the worn index minus its colour: worn index 12 in colour 4 gives base 8.
		// With no saved values, the base and the shown index are 0.
		PlayerPrefs.SetInt ("Clothes_Wings" + Loader.dogs, init - color);

		Custom.levelLock.localPosition = Custom.invisible;
		// Hides the object at the old index; Show then activates the one at the newly computed
		// index.
		wings[clothes_WingsOrder].SetActive(false);
		Show();
	}
		
	public void Highlight ()
	{
		// Every swatch is shrunk first, so only the one matching color ends up enlarged.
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
		// Spends double the displayed price to skip the level requirement; the price text must
		// parse as an integer.
		if (PlayerPrefs.GetInt ("Coins") >= int.Parse (Custom.price.text) * 2) 
				{
						PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - int.Parse (Custom.price.text) * 2);
						Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
						Custom.buyAnim.Play ();
						Custom.price.text = "0";
						// Marks this index as owned and saves it with its colour as the worn
						// choice that Init reads back.
						PlayerPrefs.SetInt ("Clothes_Wings" + clothes_WingsOrder + Loader.dogs, 1);
						PlayerPrefs.SetInt ("Clothes_WingsInit" + Loader.dogs, clothes_WingsOrder);
						PlayerPrefs.SetInt ("Clothes_WingsColor" + Loader.dogs, color);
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
		// A flag of 1 means owned; owned wings are worn again without cost.
		if (PlayerPrefs.GetInt ("Clothes_Wings" + clothes_WingsOrder + Loader.dogs) != 1) 
		{
			if (PlayerPrefs.GetInt ("Coins") >= int.Parse (Custom.price.text)) 
			{
				// Below the unlock level, Custom.Locked runs instead and nothing is charged.
				if (int.Parse (Custom.level.text) >= int.Parse (Custom.unlock.text))
				{
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - int.Parse (Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
					Custom.buyAnim.Play ();
					Custom.price.text = "0";
					PlayerPrefs.SetInt ("Clothes_Wings" + clothes_WingsOrder + Loader.dogs, 1);
					PlayerPrefs.SetInt ("Clothes_WingsInit" + Loader.dogs, clothes_WingsOrder);
					PlayerPrefs.SetInt ("Clothes_WingsColor" + Loader.dogs, color);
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
			// Owned already: only the worn index and colour are saved before reloading.
			PlayerPrefs.SetInt ("Clothes_WingsInit" + Loader.dogs, clothes_WingsOrder);
			PlayerPrefs.SetInt ("Clothes_WingsColor" + Loader.dogs, color);
			Init ();
		}
	}

	public void Next ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		// Moves the base forward seven and wraps. With element 2, 8 + 7 = 15 clamps to 14, which
		// reaches 14, so the base resets to 1.
		PlayerPrefs.SetInt ("Clothes_Wings" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Clothes_Wings" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt ("Clothes_Wings" + Loader.dogs) >= element * 7) 
		{
			PlayerPrefs.SetInt ("Clothes_Wings" + Loader.dogs, 1);
		}
		Show ();
	}
		
	public void Previous ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		// Moves the base back seven. From 1, -6 clamps to 0, so the base becomes 2 * 7 - 6 = 8
		// when element is 2.
		PlayerPrefs.SetInt ("Clothes_Wings" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Clothes_Wings" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt ("Clothes_Wings" + Loader.dogs) <= 0) 
		{
			PlayerPrefs.SetInt ("Clothes_Wings" + Loader.dogs, element * 7 - 6);
		}
		Show ();
	}
		
	/// <summary>
	/// Colour methods hide the current object before changing the offset, because Highlight then
	/// calls Show with the new index.
	/// </summary>
	public void White ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		color = 0;
		Highlight ();
	}
	
	public void Black ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		color = 1;
		Highlight ();
	}
	
	public void Red ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		color = 2;
		Highlight ();
	}
	
	public void Blue ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		color = 3;
		Highlight ();
	}
	
	public void Green ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		color = 4;
		Highlight ();
	}

	public void Purple ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		color = 5;
		Highlight ();
	}
	
	public void Yellow ()
	{
		wings [clothes_WingsOrder].SetActive (false);
		color = 6;
		Highlight ();
	}

	void Show ()
	{
		// Shown index = base + colour: base 1 with colour 6 shows wings[7].
		clothes_WingsOrder = PlayerPrefs.GetInt ("Clothes_Wings" + Loader.dogs) + color;
		wings [clothes_WingsOrder].SetActive (true);
		Custom.unlock.text = unlock [clothes_WingsOrder].ToString ();
		// Unowned items show their price. The level lock is placed in view only while the level is
		// below the unlock level.
		if (PlayerPrefs.GetInt ("Clothes_Wings" + clothes_WingsOrder + Loader.dogs) == 0) 
		{
			Custom.price.text = price [clothes_WingsOrder].ToString ();
			if (int.Parse(Custom.level.text) >= unlock [clothes_WingsOrder])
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
			// Owned wings show as on if they are the worn ones, or if both the shown and worn
			// indexes are below 8; otherwise off shows.
			if (clothes_WingsOrder == init || (clothes_WingsOrder < 8 && init < 8))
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
