/*
 * Handles house choice the same way: house sprites come in blocks of seven colour variants, and
 * the block base is stored under "Home_House" plus Loader.dogs. Next, Previous and the colour
 * methods change the base or the offset, and Show turns their sum into home_HouseOrder, enables
 * that sprite and updates the price, unlock, lock and marker widgets on Custom. Buying, whether at
 * normal price with a level check or at double price without one, records ownership and the choice
 * and then calls Init. Init and each navigation or colour method disable the current sprite before
 * Show enables the next.
 */
using UnityEngine;

public class Home_House : MonoBehaviour {

	int highLight;
	/// <summary>
	/// Offset from 0 to 6 inside a block, tied to one of the seven swatches.
	/// </summary>
	int color;
	
	/// <summary>
	/// Index saved as the chosen house, which lights the on marker in Show.
	/// </summary>
	int init;
	/// <summary>
	/// Count of full seven-variant blocks after index 0; 15 sprites give 14 / 7 = 2 blocks, at
	/// bases 1 and 8.
	/// </summary>
	int element;
	
	/// <summary>
	/// Index of the currently enabled house sprite.
	/// </summary>
	int home_HouseOrder = 1;

	public UISprite[] house;
	public int[] price;
	public int[] unlock;

	public void Init(){
		
		element = (house.Length - 1) / 7;
		highLight = 0;
		// Rebuilds the base as init minus color, so saved index 10 with color 1 gives base 9 and
		// Show returns to 10.
		init = PlayerPrefs.GetInt ("Home_HouseInit" + Loader.dogs);
		color = PlayerPrefs.GetInt ("Home_HouseColor" + Loader.dogs);
		PlayerPrefs.SetInt ("Home_House" + Loader.dogs, init - color);
		
		Custom.levelLock.localPosition = Custom.invisible;
		
		// Turns off the sprite from the earlier Show before a new index is picked.
		house[home_HouseOrder].enabled = false;
		Show ();
		// Puts the tint back to white after a pulse; with highLight reset, Update stops changing
		// it.
		house[home_HouseOrder].color = Color.white;
		
	}

	void Update(){
		if(highLight == 1){
			// Pulses the shown sprite while a colour is being previewed; t rises above 1 for part
			// of each 1.5-second cycle, and because Lerp clamps it the sprite holds at white then.
			house[home_HouseOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	
	public void Highlight(){
		// Starts the pulse, then shows only the chosen swatch at full scale.
		highLight = 1;
		Custom.white.localScale = Custom.colorOff;
		Custom.black.localScale = Custom.colorOff;
		Custom.red.localScale = Custom.colorOff;
		Custom.blue.localScale = Custom.colorOff;
		Custom.green.localScale = Custom.colorOff;
		Custom.purple.localScale = Custom.colorOff;
		Custom.yellow.localScale = Custom.colorOff;
		switch(color){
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
		Show ();
	}
	
	public void LevelUnlock(){
		// Double-price purchase that ignores the unlock level; too few coins falls through to
		// Loader.Video.
		if(PlayerPrefs.GetInt ("Coins") >= (int.Parse (Custom.price.text) * 2)){
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - (int.Parse (Custom.price.text) * 2));
			Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
			Custom.buyAnim.Play ();
			Custom.price.text = "0";
			PlayerPrefs.SetInt ("Home_House" + home_HouseOrder, 1);
			PlayerPrefs.SetInt ("Home_HouseInit" + Loader.dogs, home_HouseOrder);
			PlayerPrefs.SetInt ("Home_HouseColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init ();
		}else{
			Loader.Video ();
		}
	}
	
	public void Buy(){
		// Before charging, checks ownership first, then coins, then level.
		if(PlayerPrefs.GetInt ("Home_House" + home_HouseOrder) != 1){
			if(PlayerPrefs.GetInt ("Coins") >= int.Parse (Custom.price.text)){
				if(int.Parse (Custom.level.text) >= int.Parse (Custom.unlock.text)){
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - int.Parse (Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
					Custom.buyAnim.Play ();
					Custom.price.text = "0";
					PlayerPrefs.SetInt ("Home_House" + home_HouseOrder, 1);
					PlayerPrefs.SetInt ("Home_HouseInit" + Loader.dogs, home_HouseOrder);
					PlayerPrefs.SetInt ("Home_HouseColor" + Loader.dogs, color);
					Init ();
				}else{
					Custom.Locked ();
				}
			}else{
				Loader.Video ();
			}
		}else{
			// The already-owned branch only rewrites the saved choice.
			PlayerPrefs.SetInt ("Home_HouseInit" + Loader.dogs, home_HouseOrder);
			PlayerPrefs.SetInt ("Home_HouseColor" + Loader.dogs, color);
			Init();
		}
	}
	
	public void Next(){
		house[home_HouseOrder].enabled = false;
		// With element 2 the limit is 14: base 8 gives 15, which is clamped to 14 and wraps to 1.
		PlayerPrefs.SetInt ("Home_House" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Home_House" + Loader.dogs) + 7, 0, element * 7));
		if(PlayerPrefs.GetInt ("Home_House" + Loader.dogs) >= element * 7){
			PlayerPrefs.SetInt ("Home_House" + Loader.dogs, 1);
		}
		Show ();
	}

	public void Previous(){
		house[home_HouseOrder].enabled = false;
		// From base 1, -6 is clamped to 0 and wraps to 14 - 6 = 8, the last block.
		PlayerPrefs.SetInt ("Home_House" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Home_House" + Loader.dogs) - 7, 0, element * 7));
		if(PlayerPrefs.GetInt ("Home_House" + Loader.dogs) <= 0){
			PlayerPrefs.SetInt ("Home_House" + Loader.dogs, (element * 7) - 6);
		}
		Show ();
	}
	
	public void White(){
		// Must happen before color changes, or the old sprite would stay enabled next to the new
		// one.
		house[home_HouseOrder].enabled = false;
		color = 0;
		Highlight ();
	}
	
	public void Black(){
		house[home_HouseOrder].enabled = false;
		color = 1;
		Highlight ();
	}

	public void Red(){
		house[home_HouseOrder].enabled = false;
		color = 2;
		Highlight ();
	}

	public void Blue(){
		house[home_HouseOrder].enabled = false;
		color = 3;
		Highlight ();
	}

	public void Green(){
		house[home_HouseOrder].enabled = false;
		color = 4;
		Highlight ();
	}

	public void Purple(){
		house[home_HouseOrder].enabled = false;
		color = 5;
		Highlight ();
	}

	public void Yellow(){
		house[home_HouseOrder].enabled = false;
		color = 6;
		Highlight ();
	}

	void Show(){
		// The shown index comes from the stored base plus the current colour.
		home_HouseOrder = PlayerPrefs.GetInt ("Home_House" + Loader.dogs) + color;
		house[home_HouseOrder].enabled = true;
		
		Custom.unlock.text = unlock[home_HouseOrder].ToString ();
		
		// 0 means the house is not owned; the flag is stored per index only.
		if(PlayerPrefs.GetInt ("Home_House" + home_HouseOrder) == 0){
			Custom.price.text = price[home_HouseOrder].ToString ();
			// The lock overlay stays visible while the level is below this item's unlock value.
			if(int.Parse (Custom.level.text) >= unlock[home_HouseOrder]){
				Custom.levelLock.localPosition = Custom.invisible;
			}else{
				Custom.levelLock.localPosition = Custom.visible;
			}
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			if(int.Parse (Custom.level.text) == int.Parse (Custom.unlock.text)){
				Custom.newItem.enabled = true;
			}else{
				Custom.newItem.enabled = false;
			}
		}else{
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			// An owned house shows on if it is the saved choice and off otherwise.
			if(home_HouseOrder == init){
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			}else{
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
}
