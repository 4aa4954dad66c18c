/*
 * Runs a shop picker for wall sprites in groups of seven colour variants starting at index 1; the
 * displayed index is a stored group base plus a colour offset. Next and Previous shift the base by
 * seven with wraparound, the colour buttons change the offset and begin a pulsing tint, and Show
 * updates the shared Custom price, lock, new and on/off widgets. Buy and LevelUnlock deduct Coins,
 * record ownership, store the item and colour as equipped and call Init again. Init computes the
 * group count and reloads the equipped wall, which the stepping logic relies on.
 */
using UnityEngine;
using System.Xml.Schema;

public class Room_Wall : MonoBehaviour
{
	
	/// <summary>
	/// 1 after Highlight and 0 after Init; Update only tints the shown wall while it is 1.
	/// </summary>
	private int highLight;
	/// <summary>
	/// Sprite index currently displayed, set by Show from base plus color.
	/// </summary>
	private int room_WallOrder = 1;
	private int color;
	/// <summary>
	/// Equipped wall index; Show uses it to pick the on or off marker for owned items.
	/// </summary>
	private int init;
	/// <summary>
	/// Group count; e.g. 15 sprites give (15 - 1) / 7 = 2 groups, bases 1 and 8.
	/// </summary>
	private int element;
	public UISprite[] wall;
	public int[] price;
	public int[] unlock;
	public void Init()
	{
		element = ((wall.Length - 1) / 7);
		highLight = 0;
		
		init = PlayerPrefs.GetInt("Room_WallInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Room_WallColor" + Loader.dogs);
		
		// Stores init minus color as the base, so Show's base + color reproduces the equipped
		// index.
		PlayerPrefs.SetInt("Room_Wall" + Loader.dogs,(init-color));
		
		Custom.levelLock.localPosition = Custom.invisible;
		
		// Turns off the wall shown before, ahead of Show choosing the new one.
		wall[room_WallOrder].enabled = false;
		
		Show();
		
		// Resets the tint; Update no longer overrides it once highLight is 0.
		wall[room_WallOrder].color = Color.white;
	}
	
	private void  Update()
	{
		if(highLight == 1)
		{
			// The PingPong factor spans 0 to 1.5 but Color.Lerp clamps at 1, so the wall sits at
			// white for a stretch of each cycle.
			wall[room_WallOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	
	public void Highlight()
	{
		// Every swatch is scaled off first, then only the one for color is scaled on.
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
		// Bypassing the level lock costs double, e.g. a displayed 25 takes 50 coins, and fails to
		// Loader.Video when coins fall short.
		if(PlayerPrefs.GetInt("Coins") >= (int.Parse(Custom.price.text) * 2))
		{
			PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text)*2));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			
			Custom.price.text = "0";
			
			// The owned flag uses the sprite index without Loader.dogs; the equipped keys include
			// it.
			PlayerPrefs.SetInt("Room_Wall" + room_WallOrder,1);
			PlayerPrefs.SetInt("Room_WallInit" + Loader.dogs,room_WallOrder);
			PlayerPrefs.SetInt("Room_WallColor" + Loader.dogs,color);
			
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		}else
		{
			Loader.Video();
		}
	}
	
	public void Buy()
	{
		// Already-owned walls skip payment and are just equipped; otherwise coins are checked
		// before the level requirement.
		if(PlayerPrefs.GetInt("Room_Wall" + room_WallOrder) != 1)
		{
	
			if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
			{
				if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
				{
					PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					
					Custom.price.text = "0";
					
					PlayerPrefs.SetInt("Room_Wall" + room_WallOrder,1);
					PlayerPrefs.SetInt("Room_WallInit" + Loader.dogs,room_WallOrder);
					PlayerPrefs.SetInt("Room_WallColor" + Loader.dogs,color);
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
			PlayerPrefs.SetInt("Room_WallInit" + Loader.dogs,room_WallOrder);
			PlayerPrefs.SetInt("Room_WallColor" + Loader.dogs,color);
			Init();
		}
	}
	
	public void Next()
	{
		wall[room_WallOrder].enabled = false;
		
		// Advances the base by seven; hitting the element*7 bound wraps to 1. With two groups, 8 +
		// 7 = 15 clamps to 14 and wraps to 1.
		PlayerPrefs.SetInt("Room_Wall" + Loader.dogs,Mathf.Clamp(PlayerPrefs.GetInt("Room_Wall"+Loader.dogs)+7,0,element*7));
		if(PlayerPrefs.GetInt("Room_Wall"+Loader.dogs) >= element*7)
		{
			PlayerPrefs.SetInt("Room_Wall" + Loader.dogs,1);
		}
		
		Show();
	}
	
	public void Previous()
	{
		wall[room_WallOrder].enabled = false;
		
		// Goes back a group; 0 or less wraps to element*7 - 6. With two groups, 1 - 7 clamps to 0
		// and becomes 8.
		PlayerPrefs.SetInt("Room_Wall" + Loader.dogs,Mathf.Clamp(PlayerPrefs.GetInt("Room_Wall"+Loader.dogs)-7,0,element*7));
		if(PlayerPrefs.GetInt("Room_Wall"+Loader.dogs) <= 0)
		{
			PlayerPrefs.SetInt("Room_Wall" + Loader.dogs,(element*7)-6);
		}
		
		Show();
	}
	
	/// <summary>
	/// Colour buttons hide the current wall, set offset 0 to 6, then Highlight re-shows it.
	/// </summary>
	public void White()
	{
		wall[room_WallOrder].enabled = false;
		color = 0;
		Highlight();
	}
	
	public void Black()
	{
		wall[room_WallOrder].enabled = false;
		color = 1;
		Highlight();
	}
	
	public void Red()
	{
		wall[room_WallOrder].enabled = false;
		color = 2;
		Highlight();
	}
	
	public void Blue()
	{
		wall[room_WallOrder].enabled = false;
		color = 3;
		Highlight();
	}
	
	public void Green()
	{
		wall[room_WallOrder].enabled = false;
		color = 4;
		Highlight();
	}
	
	public void Purple()
	{
		wall[room_WallOrder].enabled = false;
		color = 5;
		Highlight();
	}
	
	public void Yellow()
	{
		wall[room_WallOrder].enabled = false;
		color = 6;
		Highlight();
	}
	
	
	private void Show()
	{
	
		// Base 1 with color 6 gives index 7, the last variant of the first group.
		room_WallOrder = PlayerPrefs.GetInt("Room_Wall" + Loader.dogs) + color;
		
		// When the equipped and shown indices are equal, the following line re-enables it.
		wall[init].enabled = false;
		wall[room_WallOrder].enabled = true;
		
		Custom.unlock.text = unlock[room_WallOrder].ToString();
		
		// Unowned walls show their price, a lock while the level is under the unlock value, and
		// the new marker only at an exact level match.
		if(PlayerPrefs.GetInt("Room_Wall" + room_WallOrder) == 0)
		{
			Custom.price.text = price[room_WallOrder].ToString();
			
			if(int.Parse(Custom.level.text) >= unlock[room_WallOrder])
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
			// For an owned wall the price reads 0, and on versus off tells whether it is the
			// equipped index.
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			
			if(room_WallOrder == init)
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
