/*
 * Runs a shop picker for TV sprites, laid out as groups of seven colour variants from index 1,
 * where the shown index is a saved group base plus the chosen colour offset. Next and Previous
 * move the base by seven and wrap, the colour buttons change the offset and start a pulsing tint,
 * and Show refreshes the shared Custom price, lock, new and on/off widgets for the shown item. Buy
 * and LevelUnlock spend Coins, mark the item owned, save it as equipped with its colour and rerun
 * Init. Init sets the group count and reloads the equipped item, so the stepping buttons depend on
 * it having run.
 */
using UnityEngine;
using System.Xml.Schema;

public class Room_Tv : MonoBehaviour
{
	
	/// <summary>
	/// Set to 1 by Highlight and back to 0 by Init; while it is 1, Update keeps overwriting the
	/// tint of the shown sprite.
	/// </summary>
	private int highLight;
	/// <summary>
	/// Index into tv of the sprite on display, recomputed by Show as group base plus color.
	/// </summary>
	private int room_TvOrder = 1;
	private int color;
	/// <summary>
	/// Index of the equipped sprite; Show compares against it to choose between the on and off
	/// markers.
	/// </summary>
	private int init;
	/// <summary>
	/// Number of seven-colour groups; e.g. 22 sprites give (22 - 1) / 7 = 3 groups with bases 1, 8
	/// and 15.
	/// </summary>
	private int element;
	public UISprite[] tv;
	public int[] price;
	public int[] unlock;
	public void Init()
	{
		element = ((tv.Length - 1) / 7);
		highLight = 0;
		
		init = PlayerPrefs.GetInt("Room_TvInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Room_TvColor" + Loader.dogs);
		
		// Saves the equipped item's group base so that Show, which adds color back, lands on init
		// again; with no saved keys both read 0 and the base is 0.
		PlayerPrefs.SetInt("Room_Tv" + Loader.dogs,(init-color));
		Custom.levelLock.localPosition = Custom.invisible;
		
		// Hides the previously shown sprite before Show picks the new index.
		tv[room_TvOrder].enabled = false;
		
		Show();
		
		// With highLight now 0, Update stops tinting, so this white colour stays.
		tv[room_TvOrder].color = Color.white;
	}
	
	private void  Update()
	{
		if(highLight == 1)
		{
			// PingPong runs 0 to 1.5 and back; Color.Lerp clamps its factor at 1, so the sprite
			// holds white for part of each cycle and shades towards grey below 1.
			tv[room_TvOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	
	public void Highlight()
	{
		// Shrinks every swatch, then enlarges only the one matching color; a value outside 0 to 6
		// leaves all of them off.
		highLight = 1;
		
		Custom.white.localScale = Custom.colorOff;
		Custom.black.localScale = Custom.colorOff;
		Custom.red.localScale = Custom.colorOff;
		Custom.blue.localScale = Custom.colorOff;
		Custom.green.localScale = Custom.colorOff;
		Custom.purple.localScale = Custom.colorOff;
		Custom.yellow.localScale = Custom.colorOff;
		
		switch(color)
		{
			case 0 :
				Custom.white.localScale = Custom.colorOn;
				break;
			
			case 1 :
				Custom.black.localScale = Custom.colorOn;
				break;
				
			case 2 :
				Custom.red.localScale = Custom.colorOn;
				break;
				
			case 3 :
				Custom.blue.localScale = Custom.colorOn;
				break;
				
			case 4 :
				Custom.green.localScale = Custom.colorOn;
				break;
				
			case 5 :
				Custom.purple.localScale = Custom.colorOn;
				break;
				
			case 6 :
				Custom.yellow.localScale = Custom.colorOn;
				break;
		}
		
		Show();
	}
	
	public void LevelUnlock()
	{
		// Pays twice the displayed price to skip the level requirement; e.g. a price of 40 needs
		// and removes 80 coins.
		if(PlayerPrefs.GetInt("Coins") >= (int.Parse(Custom.price.text) * 2))
		{
			PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text)*2));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			
			Custom.price.text = "0";
			
			// Ownership is keyed by sprite index alone, while the equipped index and colour are
			// keyed by Loader.dogs.
			PlayerPrefs.SetInt("Room_Tv" + room_TvOrder,1);
			PlayerPrefs.SetInt("Room_TvInit" + Loader.dogs,room_TvOrder);
			PlayerPrefs.SetInt("Room_TvColor" + Loader.dogs,color);
			
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		}else
		{
			Loader.Video();
		}
	}
	
	public void Buy()
	{
		// An owned item is only equipped; an unowned one first needs the coins, then a level at or
		// above the unlock value, otherwise Loader.Video or Custom.Locked runs.
		if(PlayerPrefs.GetInt("Room_Tv" + room_TvOrder) != 1)
		{	if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
			{
				if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
				{
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					
					Custom.price.text = "0";
					
					PlayerPrefs.SetInt("Room_Tv" + room_TvOrder,1);
					PlayerPrefs.SetInt("Room_TvInit" + Loader.dogs,room_TvOrder);
					PlayerPrefs.SetInt("Room_TvColor" + Loader.dogs,color);
					Init();
				}else
				{
					Custom.Locked();
				}
			}else
			{
				Loader.Video();
			}
		}else
		{
			PlayerPrefs.SetInt("Room_TvInit" + Loader.dogs,room_TvOrder);
			PlayerPrefs.SetInt("Room_TvColor" + Loader.dogs,color);
			Init();
		}
	}
	
	public void Next()
	{
		tv[room_TvOrder].enabled = false;
		
		// Steps to the next base, clamped to element*7; reaching that bound wraps to 1. With three
		// groups, 15 + 7 = 22 clamps to 21 and wraps to 1.
		PlayerPrefs.SetInt("Room_Tv" + Loader.dogs,Mathf.Clamp(PlayerPrefs.GetInt("Room_Tv"+Loader.dogs)+7,0,element*7));
		if(PlayerPrefs.GetInt("Room_Tv"+Loader.dogs) >= element*7)
		{
			PlayerPrefs.SetInt("Room_Tv" + Loader.dogs,1);
		}
		
		Show();
	}
	
	public void Previous()
	{
		tv[room_TvOrder].enabled = false;
		
		// Steps back one group; 0 or below wraps to the last base. With three groups, 1 - 7 clamps
		// to 0 and becomes 21 - 6 = 15.
		PlayerPrefs.SetInt("Room_Tv" + Loader.dogs,Mathf.Clamp(PlayerPrefs.GetInt("Room_Tv"+Loader.dogs)-7,0,element*7));
		if(PlayerPrefs.GetInt("Room_Tv"+Loader.dogs) <= 0)
		{
			PlayerPrefs.SetInt("Room_Tv" + Loader.dogs,(element*7)-6);
		}
		
		Show();
	}
	
	/// <summary>
	/// Each colour button hides the current sprite, sets the offset 0 to 6 and lets Highlight mark
	/// the swatch and re-show the variant.
	/// </summary>
	public void White()
	{
		tv[room_TvOrder].enabled = false;
		color = 0;
		Highlight();
	}
	
	public void Black()
	{
		tv[room_TvOrder].enabled = false;
		color = 1;
		Highlight();
	}
	
	public void Red()
	{
		tv[room_TvOrder].enabled = false;
		color = 2;
		Highlight();
	}
	
	public void Blue()
	{
		tv[room_TvOrder].enabled = false;
		color = 3;
		Highlight();
	}
	
	public void Green()
	{
		tv[room_TvOrder].enabled = false;
		color = 4;
		Highlight();
	}
	
	public void Purple()
	{
		tv[room_TvOrder].enabled = false;
		color = 5;
		Highlight();
	}
	
	public void Yellow()
	{
		tv[room_TvOrder].enabled = false;
		color = 6;
		Highlight();
	}
	
	
	
	
	
	private void Show()
	{
	
		// Base 8 with color 2 shows index 10.
		room_TvOrder = PlayerPrefs.GetInt("Room_Tv" + Loader.dogs) + color;
		
		// If the equipped and shown indices match, the next line enables that sprite again.
		tv[init].enabled = false;
		tv[room_TvOrder].enabled = true;
		
		Custom.unlock.text = unlock[room_TvOrder].ToString();
		
		// A stored 0 means not owned: the price is shown, the lock appears while the level is
		// below the unlock value, and the new marker only when the level equals it exactly.
		if(PlayerPrefs.GetInt("Room_Tv" + room_TvOrder) == 0)
		{
			Custom.price.text = price[room_TvOrder].ToString();
			
			if(int.Parse(Custom.level.text) >= unlock[room_TvOrder])
			{
				Custom.levelLock.localPosition = Custom.invisible;
			}else
			{
				Custom.levelLock.localPosition = Custom.visible;
			}
			
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			
			if(int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text))
			{
				Custom.newItem.enabled = true;
			}else
			{
				Custom.newItem.enabled = false;
			}
			
		}else
		{
			// Owned items show price 0; on marks the equipped one, off marks any other owned
			// variant.
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			
			if(room_TvOrder == init)
			{
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			}else
			{
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
	
	
}
