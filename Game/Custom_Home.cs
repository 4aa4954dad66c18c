/*
 * Three near-identical Unity components run a customisation shop. Each works over its own sprite
 * array, read as groups of seven colour variants, so an item's index is the group base plus a
 * colour from 0 to 6. Next and Previous move the base by seven, and the colour buttons pick the
 * offset. Show then enables that sprite and fills the shared Custom price, unlock, lock and on/off
 * widgets. Buy and LevelUnlock spend PlayerPrefs "Coins", mark the index as owned, save it with
 * its colour as the equipped choice, and call Init to reload that choice.
 */
using UnityEngine; 

public class Home_Barrier : MonoBehaviour 
{
/// <summary>
/// Set to 1 by Highlight so Update pulses the previewed sprite; Init sets it back to 0.
/// </summary>
int highLight = 0;
int color = 0;
int init = 0;
/// <summary>
/// Index of the sprite now shown; it starts at 1 so the first Init has an element to disable.
/// </summary>
int home_BarrierOrder = 1;
int element = 0;
public UISprite[] barrier;
/// <summary>
/// Parallel to barrier by index; both must be at least as long as any index Show can reach.
/// </summary>
public int[] price, unlock;

public void Init()
{
			// This is the number of seven-colour groups, floor((Length-1)/7); for example, 22
			// sprites give 3 groups with bases 1, 8 and 15, covering indices up to 21.
			element = (barrier.Length - 1) / 7;
			highLight = 0;
			// init is the equipped index and color its offset, so init - color recovers the group
			// base (init 10, colour 2 gives base 8); with nothing saved both read 0, so base 0 and
			// element 0 are shown.
			init = PlayerPrefs.GetInt("Home_BarrierInit" + Loader.dogs);
			color = PlayerPrefs.GetInt("Home_BarrierColor" + Loader.dogs);
			PlayerPrefs.SetInt("Home_Barrier" + Loader.dogs, init - color);
			Custom.levelLock.localPosition = Custom.invisible;
			// The old sprite must be hidden before Show moves home_BarrierOrder, or both would
			// stay enabled.
			barrier[home_BarrierOrder].enabled = false;
			Show();
			// Clears any tint left by the Update pulse, which stops now that highLight is 0.
			barrier[home_BarrierOrder].color = Color.white; 
}

void Update () 
{
		// PingPong runs 0 to 1.5 and back, and Color.Lerp clamps above 1, so the sprite fades from
		// grey to white and holds white for part of each cycle.
		if(highLight == 1) barrier[home_BarrierOrder].color = Color.Lerp( Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));	
}

public void Highlight()
{
			// Every swatch is scaled to colorOff first, then only the one matching color is scaled
			// to colorOn; a colour outside 0..6 leaves all seven off.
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
} // highlight

public void LevelUnlock()
{
		// Paying twice the shown price skips the level check that Buy applies; the price is read
		// back from Custom.price.text, so Show must have run for this same item.
		if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
	 	{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text)*2));
	 		Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();	
		 	Custom.price.text = "0";
		 	// The ownership flag is keyed by item index alone, while the equipped index and colour
		 	// keys are per Loader.dogs.
		 	PlayerPrefs.SetInt("Home_Barrier" + home_BarrierOrder, 1);
			PlayerPrefs.SetInt("Home_BarrierInit" + Loader.dogs, home_BarrierOrder);
			PlayerPrefs.SetInt("Home_BarrierColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;	
			// Init reloads the choice just saved, ends the preview pulse and turns the on marker
			// on for this item.
			Init();
	 	}else{
	 		Loader.Video();		
		}		
} // buy

/// <summary>
/// For an unowned item, coins are checked before level, so a player short of both gets Loader.Video
/// rather than Custom.Locked; an owned item is only equipped, at no cost.
/// </summary>
public void Buy()
{   if(PlayerPrefs.GetInt("Home_Barrier" + home_BarrierOrder) != 1)
		{		
				 if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
				 {									
					// Both values are parsed from label text, so non-numeric text makes int.Parse
					// throw FormatException.
					if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
					{	
							PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
				 			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
							Custom.buyAnim.Play();	
				 			Custom.price.text = "0";
				 			PlayerPrefs.SetInt("Home_Barrier" + home_BarrierOrder, 1);
							PlayerPrefs.SetInt("Home_BarrierInit" + Loader.dogs, home_BarrierOrder);	
							PlayerPrefs.SetInt("Home_BarrierColor" + Loader.dogs, color);	
							Init();
					}else{
						Custom.Locked();
					}		
				}else{
								Loader.Video();
			}
	 }else{
	      	PlayerPrefs.SetInt("Home_BarrierInit" + Loader.dogs, home_BarrierOrder);
	      	PlayerPrefs.SetInt("Home_BarrierColor" + Loader.dogs, color);
	      	Init();
	 }	
} 



public void Next()
{
		barrier[home_BarrierOrder].enabled = false;
		// The colour offset is kept, so the same colour appears in the next group; with 3 groups,
		// base 8 goes to 15, and base 15 gives 22, clamped to 21, which wraps to 1.
		PlayerPrefs.SetInt("Home_Barrier" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Barrier" + Loader.dogs) + 7, 0, element*7));
		if(PlayerPrefs.GetInt("Home_Barrier" + Loader.dogs) >= (element*7)){ PlayerPrefs.SetInt("Home_Barrier" + Loader.dogs, 1);}
		Show();	
}

public void Previous()
{
		barrier[home_BarrierOrder].enabled = false;
		// With 3 groups, base 1 gives -6, clamped to 0, which wraps to 15 (element*7 - 6); a base
		// of 0 from the unsaved state also wraps to 15.
		PlayerPrefs.SetInt("Home_Barrier" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Barrier" + Loader.dogs) - 7, 0, element*7));
		if(PlayerPrefs.GetInt("Home_Barrier" + Loader.dogs) <= 0){ PlayerPrefs.SetInt("Home_Barrier" + Loader.dogs, element*7 - 6 );}
		Show();			
}
// color **************************
public void White()
{
		// Each colour button hides the current sprite first, because Highlight calls Show, which
		// moves to base + new colour; colour numbers match Highlight's switch cases.
		barrier[home_BarrierOrder].enabled = false;
		color = 0; 
		Highlight();
}
public void Black()
{	
		barrier[home_BarrierOrder].enabled = false;
		color = 1;  
		Highlight();
}
public void Red()
{
		barrier[home_BarrierOrder].enabled = false;
		color = 2; 
		Highlight();
}
public void Blue()
{
		barrier[home_BarrierOrder].enabled = false;
		color = 3; 
		Highlight();
}
public void Green()
{
		barrier[home_BarrierOrder].enabled = false;
		color = 4; 
		Highlight();
}
public void Purple()
{
		barrier[home_BarrierOrder].enabled = false;
		color = 5; 
		Highlight();
}
public void Yellow()
{
		barrier[home_BarrierOrder].enabled = false;
		color = 6; 
		Highlight();
}
// Show //////////////////
private void Show()
{   		 
			// The shown index is base plus colour; for example, base 8 with colour 3 gives index
			// 11.
			home_BarrierOrder = PlayerPrefs.GetInt("Home_Barrier" + Loader.dogs) + color;
			barrier[home_BarrierOrder].enabled = true;
			Custom.unlock.text = unlock[home_BarrierOrder].ToString();
		
			// A flag of 0 (the PlayerPrefs default) means not owned; the lock overlay is shown
			// when the level is below the item's unlock value.
			if(PlayerPrefs.GetInt("Home_Barrier" + home_BarrierOrder) == 0)
			{
						Custom.price.text = price[home_BarrierOrder].ToString();
						if(int.Parse(Custom.level.text) >= unlock[home_BarrierOrder])
						{Custom.levelLock.localPosition = Custom.invisible;}else{Custom.levelLock.localPosition = Custom.visible;}
						Custom.off.enabled = false;
						Custom.on.enabled = false;
						// newItem appears only when the level equals the unlock value exactly, not
						// when it is higher.
						if(int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)){Custom.newItem.enabled = true;}else{Custom.newItem.enabled = false;}
			}else{
						// An owned item sets the price label to "0", so a later LevelUnlock on it
						// costs nothing; on marks the equipped index (equal to init), and off
						// marks owned but not equipped.
						Custom.newItem.enabled = false;
						Custom.price.text = "0";
						Custom.levelLock.localPosition = Custom.invisible;
						if(home_BarrierOrder == init)
						{
							Custom.on.enabled = true;
							Custom.off.enabled = false;
						}else{
							Custom.on.enabled = false;
							Custom.off.enabled = true;
						}			 
			}		
}
}
/// <summary>
/// Same flow as Home_Barrier over the bell sprites with Home_Bell keys; all three classes write the
/// same Custom widgets, so whichever one ran Show last sets the price and lock labels.
/// </summary>
public class Home_Bell : MonoBehaviour 
{
int highLight = 0;
int color = 0;
int init = 0;
int home_BellOrder = 1;
int element = 0;
public UISprite[] bell;
public int[] price, unlock;

public void Init()
{
			// For example, 15 bell sprites give element 2, with bases 1 and 8.
			element = (bell.Length - 1) / 7;
			highLight = 0;
			init = PlayerPrefs.GetInt("Home_BellInit" + Loader.dogs);
			color = PlayerPrefs.GetInt("Home_BellColor" + Loader.dogs);
			// The base is recovered from the equipped index minus its colour, so the saved base is
			// overwritten on every Init.
			PlayerPrefs.SetInt("Home_Bell" + Loader.dogs, init - color);
			Custom.levelLock.localPosition = Custom.invisible;
			bell[home_BellOrder].enabled = false;
			Show();
			bell[home_BellOrder].color = Color.white; 
}

void Update () 
{
		// The pulse runs only between a colour pick and the next Init.
		if(highLight == 1) bell[home_BellOrder].color = Color.Lerp( Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));	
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

			switch(color)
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
} // highlight

public void LevelUnlock()
{
		// The cost is twice the label price; Loader.Video is called when coins fall short.
		if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
	 	{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text)*2));
	 		Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();	
		 	Custom.price.text = "0";
		 	PlayerPrefs.SetInt("Home_Bell" + home_BellOrder, 1);
			PlayerPrefs.SetInt("Home_BellInit" + Loader.dogs, home_BellOrder);
			PlayerPrefs.SetInt("Home_BellColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;	
			Init();
	 	}else{
	 		Loader.Video();
		}		
} // buy

public void Buy()
{   if(PlayerPrefs.GetInt("Home_Bell" + home_BellOrder) != 1)
		{		
				 // The price compared here is the one Show wrote for home_BellOrder.
				 if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
				 {									
					if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
					{	
							PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
				 			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
							Custom.buyAnim.Play();	
				 			Custom.price.text = "0";
				 			PlayerPrefs.SetInt("Home_Bell" + home_BellOrder, 1);
							PlayerPrefs.SetInt("Home_BellInit" + Loader.dogs, home_BellOrder);	
							PlayerPrefs.SetInt("Home_BellColor" + Loader.dogs, color);	
							Init();
					}else{
						Custom.Locked();
					}		
				}else{
								Loader.Video();
			}
	 }else{
	      	// An owned bell is re-equipped with the current colour without touching coins.
	      	PlayerPrefs.SetInt("Home_BellInit" + Loader.dogs, home_BellOrder);
	      	PlayerPrefs.SetInt("Home_BellColor" + Loader.dogs, color);
	      	Init();
	 }	
} 



public void Next()
{
		bell[home_BellOrder].enabled = false;
		// With 2 groups, base 1 goes to 8, and base 8 gives 15, clamped to 14, which wraps to 1.
		PlayerPrefs.SetInt("Home_Bell" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Bell" + Loader.dogs) + 7, 0, element*7));
		if(PlayerPrefs.GetInt("Home_Bell" + Loader.dogs) >= (element*7)){ PlayerPrefs.SetInt("Home_Bell" + Loader.dogs, 1);}
		Show();	
}

public void Previous()
{
		bell[home_BellOrder].enabled = false;
		// With 2 groups, base 8 goes to 1, and base 1 gives 0, which wraps to 8.
		PlayerPrefs.SetInt("Home_Bell" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Bell" + Loader.dogs) - 7, 0, element*7));
		if(PlayerPrefs.GetInt("Home_Bell" + Loader.dogs) <= 0){ PlayerPrefs.SetInt("Home_Bell" + Loader.dogs, element*7 - 6 );}
		Show();			
}
// color **************************
public void White()
{
		// The sprite is hidden before the colour changes the index Show will enable.
		bell[home_BellOrder].enabled = false;
		color = 0; 
		Highlight();
}
public void Black()
{	
		bell[home_BellOrder].enabled = false;
		color = 1;  
		Highlight();
}
public void Red()
{
		bell[home_BellOrder].enabled = false;
		color = 2; 
		Highlight();
}
public void Blue()
{
		bell[home_BellOrder].enabled = false;
		color = 3; 
		Highlight();
}
public void Green()
{
		bell[home_BellOrder].enabled = false;
		color = 4; 
		Highlight();
}
public void Purple()
{
		bell[home_BellOrder].enabled = false;
		color = 5; 
		Highlight();
}
public void Yellow()
{
		bell[home_BellOrder].enabled = false;
		color = 6; 
		Highlight();
}
// Show //////////////////
private void Show()
{   		 
			// The shown index must stay within bell, price and unlock.
			home_BellOrder = PlayerPrefs.GetInt("Home_Bell" + Loader.dogs) + color;
			bell[home_BellOrder].enabled = true;
			Custom.unlock.text = unlock[home_BellOrder].ToString();
		
			if(PlayerPrefs.GetInt("Home_Bell" + home_BellOrder) == 0)
			{
						Custom.price.text = price[home_BellOrder].ToString();
						if(int.Parse(Custom.level.text) >= unlock[home_BellOrder])
						{Custom.levelLock.localPosition = Custom.invisible;}else{Custom.levelLock.localPosition = Custom.visible;}
						Custom.off.enabled = false;
						Custom.on.enabled = false;
						if(int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)){Custom.newItem.enabled = true;}else{Custom.newItem.enabled = false;}
			}else{
						Custom.newItem.enabled = false;
						Custom.price.text = "0";
						Custom.levelLock.localPosition = Custom.invisible;
						// Only the equipped bell shows on; other owned bells show off.
						if(home_BellOrder == init)
						{
							Custom.on.enabled = true;
							Custom.off.enabled = false;
						}else{
							Custom.on.enabled = false;
							Custom.off.enabled = true;
						}			 
			}		
}
}
/// <summary>
/// Background variant of the same shop logic; unlike the other two, its purchases play no
/// Custom.buyAnim.
/// </summary>
public class Home_Bg : MonoBehaviour 
{
int highLight = 0;
int color = 0;
int init = 0;
int home_BgOrder = 1;
int element = 0;
public UISprite[] bg;
public int[] price, unlock;

public void Init()
{
			// Any sprites past element*7 are never reached by Next or Previous.
			element = (bg.Length - 1) / 7;
			highLight = 0;
			init = PlayerPrefs.GetInt("Home_BgInit" + Loader.dogs);
			color = PlayerPrefs.GetInt("Home_BgColor" + Loader.dogs);
			// For example, a saved index 16 with colour 1 restores base 15.
			PlayerPrefs.SetInt("Home_Bg" + Loader.dogs, init - color);
			Custom.levelLock.localPosition = Custom.invisible;
			bg[home_BgOrder].enabled = false;
			Show();
			bg[home_BgOrder].color = Color.white; 
}

void Update () 
{
		// Same grey-to-white pulse as the other two classes.
		if(highLight == 1) bg[home_BgOrder].color = Color.Lerp( Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));	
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

			switch(color)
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
} // highlight

public void LevelUnlock()
{
		// Double price skips the level requirement; the purchase path matches Buy apart from that
		// check.
		if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
	 	{
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text)*2));
	 		Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
		
		 	Custom.price.text = "0";
		 	PlayerPrefs.SetInt("Home_Bg" + home_BgOrder, 1);
			PlayerPrefs.SetInt("Home_BgInit" + Loader.dogs, home_BgOrder);
			PlayerPrefs.SetInt("Home_BgColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;	
			Init();
	 	}else{
	 		Loader.Video();
		}		
} // buy

public void Buy()
{   if(PlayerPrefs.GetInt("Home_Bg" + home_BgOrder) != 1)
		{		
				 // The checks run in order: ownership flag, then coins, then level.
				 if(PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
				 {									
					if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
					{	
							PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
				 			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
							
				 			Custom.price.text = "0";
				 			PlayerPrefs.SetInt("Home_Bg" + home_BgOrder, 1);
							PlayerPrefs.SetInt("Home_BgInit" + Loader.dogs, home_BgOrder);	
							PlayerPrefs.SetInt("Home_BgColor" + Loader.dogs, color);	
							Init();
					}else{
						Custom.Locked();
					}		
				}else{
								Loader.Video();
			}
	 }else{
	      	PlayerPrefs.SetInt("Home_BgInit" + Loader.dogs, home_BgOrder);
	      	PlayerPrefs.SetInt("Home_BgColor" + Loader.dogs, color);
	      	Init();
	 }	
} 



public void Next()
{
		bg[home_BgOrder].enabled = false;
		// The base wraps back to 1 once it reaches element*7.
		PlayerPrefs.SetInt("Home_Bg" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Bg" + Loader.dogs) + 7, 0, element*7));
		if(PlayerPrefs.GetInt("Home_Bg" + Loader.dogs) >= (element*7)){ PlayerPrefs.SetInt("Home_Bg" + Loader.dogs, 1);}
		Show();	
}

public void Previous()
{
		bg[home_BgOrder].enabled = false;
		// The base wraps to the last group when it reaches 0 or below.
		PlayerPrefs.SetInt("Home_Bg" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Home_Bg" + Loader.dogs) - 7, 0, element*7));
		if(PlayerPrefs.GetInt("Home_Bg" + Loader.dogs) <= 0){ PlayerPrefs.SetInt("Home_Bg" + Loader.dogs, element*7 - 6 );}
		Show();			
}
// color **************************
public void White()
{
		// Colour buttons only preview; nothing is saved until Buy or LevelUnlock.
		bg[home_BgOrder].enabled = false;
		color = 0; 
		Highlight();
}
public void Black()
{	
		bg[home_BgOrder].enabled = false;
		color = 1;  
		Highlight();
}
public void Red()
{
		bg[home_BgOrder].enabled = false;
		color = 2; 
		Highlight();
}
public void Blue()
{
		bg[home_BgOrder].enabled = false;
		color = 3; 
		Highlight();
}
public void Green()
{
		bg[home_BgOrder].enabled = false;
		color = 4; 
		Highlight();
}
public void Purple()
{
		bg[home_BgOrder].enabled = false;
		color = 5; 
		Highlight();
}
public void Yellow()
{
		bg[home_BgOrder].enabled = false;
		color = 6; 
		Highlight();
}
// Show //////////////////
private void Show()
{   		 
			// The colour offset is added to the saved base to select the background sprite.
			home_BgOrder = PlayerPrefs.GetInt("Home_Bg" + Loader.dogs) + color;
			bg[home_BgOrder].enabled = true;
			Custom.unlock.text = unlock[home_BgOrder].ToString();
		
			if(PlayerPrefs.GetInt("Home_Bg" + home_BgOrder) == 0)
			{
						Custom.price.text = price[home_BgOrder].ToString();
						if(int.Parse(Custom.level.text) >= unlock[home_BgOrder])
						{Custom.levelLock.localPosition = Custom.invisible;}else{Custom.levelLock.localPosition = Custom.visible;}
						Custom.off.enabled = false;
						Custom.on.enabled = false;
						if(int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)){Custom.newItem.enabled = true;}else{Custom.newItem.enabled = false;}
			}else{
						Custom.newItem.enabled = false;
						Custom.price.text = "0";
						Custom.levelLock.localPosition = Custom.invisible;
						// init is the equipped index loaded by the last Init, so the on marker
						// follows the saved choice, not the preview.
						if(home_BgOrder == init)
						{
							Custom.on.enabled = true;
							Custom.off.enabled = false;
						}else{
							Custom.on.enabled = false;
							Custom.off.enabled = true;
						}			 
			}		
}
}
