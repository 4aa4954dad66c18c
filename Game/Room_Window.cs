/*
 * Runs a shop picker for window sprites grouped in sevens by colour from index 1, showing the
 * sprite at a stored group base plus the selected colour offset. Next and Previous move between
 * groups and wrap at either end, the colour buttons alter the offset and start a pulsing tint, and
 * Show sets the shared Custom price, lock, new and on/off widgets for that window. Buy and
 * LevelUnlock take Coins, flag the window owned, save it and its colour as equipped and rerun
 * Init. Init works out the group count and reloads the equipped window, which navigation depends
 * on.
 */
using UnityEngine;
using System.Xml.Schema;

public class Room_Window : MonoBehaviour
{
	
	/// <summary>
	/// Switched to 1 by Highlight and to 0 by Init; only at 1 does Update animate the shown
	/// window's tint.
	/// </summary>
	private int highLight;
	/// <summary>
	/// Index of the window on screen, always rebuilt by Show from base plus color.
	/// </summary>
	private int room_WindowOrder = 1;
	private int color;
	/// <summary>
	/// Equipped window index, checked by Show to light the on marker or the off marker.
	/// </summary>
	private int init;
	/// <summary>
	/// Groups of seven; e.g. 29 sprites give (29 - 1) / 7 = 4 groups with bases 1, 8, 15 and 22.
	/// </summary>
	private int element;
	public UISprite[] window;
	public int[] price;
	public int[] unlock;
	public void Init()
	{
		element = ((window.Length - 1) / 7);
		highLight = 0;
		
		init = PlayerPrefs.GetInt("Room_WindowInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Room_WindowColor" + Loader.dogs);
		
		// Base = init - color, so Show's addition returns to the equipped window; e.g. init 17 and
		// color 2 store base 15.
		PlayerPrefs.SetInt("Room_Window" + Loader.dogs,(init-color));
		
		Custom.levelLock.localPosition = Custom.invisible;
		
		// Disables the window shown so far before Show enables the new one.
		window[room_WindowOrder].enabled = false;
		Show();
		
		// Sets white once; with highLight at 0 Update leaves it alone.
		window[room_WindowOrder].color = Color.white;
	}
	
	private void  Update()
	{
		if(highLight == 1)
		{
			// Time.time * 2 ping-pongs over 0 to 1.5, and the clamped Lerp keeps white whenever
			// the factor is 1 or more.
			window[room_WindowOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	
	public void Highlight()
	{
		// Swatches all go to colorOff, then the one indexed by color goes to colorOn; other values
		// light none.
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
		
		// Re-shows the window at the same base with the new colour offset.
		Show();
	}
	
	public void LevelUnlock()
	{
		// Double price unlocks regardless of level, e.g. 60 displayed costs 120; too few coins
		// calls Loader.Video.
		if(PlayerPrefs.GetInt("Coins") >= (int.Parse(Custom.price.text) * 2))
		{
			PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text)*2));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			
			Custom.price.text = "0";
			
			// The ownership key holds only the window index; the equipped index and colour keys
			// add Loader.dogs.
			PlayerPrefs.SetInt("Room_Window" + room_WindowOrder,1);
			PlayerPrefs.SetInt("Room_WindowInit" + Loader.dogs,room_WindowOrder);
			PlayerPrefs.SetInt("Room_WindowColor" + Loader.dogs,color);
			
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		}else
		{
			Loader.Video();
		}
	}
	
	public void Buy()
	{
		// Owned windows are equipped for free; unowned ones check coins, then level against the
		// unlock value, and may end in Custom.Locked.
		if(PlayerPrefs.GetInt("Room_Window" + room_WindowOrder) != 1)
		{
	
			if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
			{
				if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
				{
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					
					Custom.price.text = "0";
					
					PlayerPrefs.SetInt("Room_Window" + room_WindowOrder,1);
					PlayerPrefs.SetInt("Room_WindowInit" + Loader.dogs,room_WindowOrder);
					PlayerPrefs.SetInt("Room_WindowColor" + Loader.dogs,color);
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
			PlayerPrefs.SetInt("Room_WindowInit" + Loader.dogs,room_WindowOrder);
			PlayerPrefs.SetInt("Room_WindowColor" + Loader.dogs,color);
			Init();
		}
	}
	
	public void Next()
	{
		window[room_WindowOrder].enabled = false;
		
		// Moves forward seven; at the element*7 bound it wraps to 1. With four groups, 22 + 7 = 29
		// clamps to 28 and wraps to 1.
		PlayerPrefs.SetInt("Room_Window" + Loader.dogs,Mathf.Clamp(PlayerPrefs.GetInt("Room_Window"+Loader.dogs)+7,0,element*7));
		if(PlayerPrefs.GetInt("Room_Window"+Loader.dogs) >= element*7)
		{
			PlayerPrefs.SetInt("Room_Window" + Loader.dogs,1);
		}
		
		Show();
	}
	
	public void Previous()
	{
		window[room_WindowOrder].enabled = false;
		
		// Moves back seven; 0 or below wraps to the last base. With four groups, 1 - 7 clamps to 0
		// and becomes 28 - 6 = 22.
		PlayerPrefs.SetInt("Room_Window" + Loader.dogs,Mathf.Clamp(PlayerPrefs.GetInt("Room_Window"+Loader.dogs)-7,0,element*7));
		if(PlayerPrefs.GetInt("Room_Window"+Loader.dogs) <= 0)
		{
			PlayerPrefs.SetInt("Room_Window" + Loader.dogs,(element*7)-6);
		}
		
		Show();
	}
	
	/// <summary>
	/// Each colour button hides the shown window, sets offset 0 to 6 and calls Highlight.
	/// </summary>
	public void White()
	{
		window[room_WindowOrder].enabled = false;
		color = 0;
		Highlight();
	}
	
	public void Black()
	{
		window[room_WindowOrder].enabled = false;
		color = 1;
		Highlight();
	}
	
	public void Red()
	{
		window[room_WindowOrder].enabled = false;
		color = 2;
		Highlight();
	}
	
	public void Blue()
	{
		window[room_WindowOrder].enabled = false;
		color = 3;
		Highlight();
	}
	
	public void Green()
	{
		window[room_WindowOrder].enabled = false;
		color = 4;
		Highlight();
	}
	
	public void Purple()
	{
		window[room_WindowOrder].enabled = false;
		color = 5;
		Highlight();
	}
	
	public void Yellow()
	{
		window[room_WindowOrder].enabled = false;
		color = 6;
		Highlight();
	}
	
	
	
	
	
	private void Show()
	{
	
		// Base 22 with color 3 shows index 25.
		room_WindowOrder = PlayerPrefs.GetInt("Room_Window" + Loader.dogs) + color;
		
		// A shown index equal to init is switched back on right after.
		window[init].enabled = false;
		window[room_WindowOrder].enabled = true;
		
		Custom.unlock.text = unlock[room_WindowOrder].ToString();
		
		// Unowned windows show price, the lock below the unlock level, and the new marker only
		// when the level exactly equals the unlock value.
		if(PlayerPrefs.GetInt("Room_Window" + room_WindowOrder) == 0)
		{
			Custom.price.text = price[room_WindowOrder].ToString();
			
			if(int.Parse(Custom.level.text) >= unlock[room_WindowOrder])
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
			// Owned windows cost 0; on marks the equipped one and off any other owned window.
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			
			if(room_WindowOrder == init)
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
