/*
 * Keeps the name choice in the same block scheme: nom holds blocks of seven colour variants, with
 * the block base under "Home_Name" plus Loader.dogs and the colour kept in color. Show adds them
 * into home_NameOrder, enables that sprite and fills the shared Custom price, unlock, lock, badge
 * and on/off widgets from price, unlock and the owned flag. Buy and LevelUnlock save purchases and
 * the choice and then run Init, which turns the saved index back into base and colour. Init and
 * each navigation or colour method disable the visible sprite before Show runs.
 */
using UnityEngine;

public class Home_Name : MonoBehaviour {

	int highLight;
	/// <summary>
	/// Colour offset from 0 to 6 that Show adds to the block base.
	/// </summary>
	int color;
	
	/// <summary>
	/// Saved chosen index, compared in Show to light the on marker.
	/// </summary>
	int init;
	/// <summary>
	/// Number of seven-variant blocks after index 0, which sets the wrap limit of element * 7.
	/// </summary>
	int element;
	
	/// <summary>
	/// Last index Show enabled; callers disable it before any change.
	/// </summary>
	int home_NameOrder = 1;

	public UISprite[] nom;
	public int[] price;
	public int[] unlock;

	public void Init(){
		
		element = (nom.Length - 1) / 7;
		highLight = 0;
		init = PlayerPrefs.GetInt ("Home_NameInit" + Loader.dogs);
		color = PlayerPrefs.GetInt ("Home_NameColor" + Loader.dogs);
		// Stores the base as saved index minus colour; 16 with colour 2 gives 14, and Show lands
		// on 16.
		PlayerPrefs.SetInt ("Home_Name" + Loader.dogs, init - color);
		
		Custom.levelLock.localPosition = Custom.invisible;
		
		// Show only enables, so the earlier sprite is turned off here.
		nom[home_NameOrder].enabled = false;
		Show ();
		// Returns the tint to white, since highLight is now 0 and Update no longer sets it.
		nom[home_NameOrder].color = Color.white;
		
	}

	void Update(){
		if(highLight == 1){
			// Lerp clamps PingPong's 0 to 1.5 range to 1, so the pulse fades from grey and then
			// stays white for part of each 1.5-second cycle.
			nom[home_NameOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	
	public void Highlight(){
		// Marks the pulse as active and enlarges only the swatch that matches color.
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
		// Charges twice the price label without the level check, then records ownership and the
		// choice.
		if(PlayerPrefs.GetInt ("Coins") >= (int.Parse (Custom.price.text) * 2)){
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - (int.Parse (Custom.price.text) * 2));
			Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
			Custom.buyAnim.Play ();
			Custom.price.text = "0";
			PlayerPrefs.SetInt ("Home_Name" + home_NameOrder, 1);
			PlayerPrefs.SetInt ("Home_NameInit" + Loader.dogs, home_NameOrder);
			PlayerPrefs.SetInt ("Home_NameColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init ();
		}else{
			Loader.Video ();
		}
	}
	
	public void Buy(){
		// Unowned names need enough coins and the unlock level; Custom.Locked or Loader.Video
		// handles each failure.
		if(PlayerPrefs.GetInt ("Home_Name" + home_NameOrder) != 1){
			if(PlayerPrefs.GetInt ("Coins") >= int.Parse (Custom.price.text)){
				if(int.Parse (Custom.level.text) >= int.Parse (Custom.unlock.text)){
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - int.Parse (Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
					Custom.buyAnim.Play ();
					Custom.price.text = "0";
					PlayerPrefs.SetInt ("Home_Name" + home_NameOrder, 1);
					PlayerPrefs.SetInt ("Home_NameInit" + Loader.dogs, home_NameOrder);
					PlayerPrefs.SetInt ("Home_NameColor" + Loader.dogs, color);
					Init ();
				}else{
					Custom.Locked ();
				}
			}else{
				Loader.Video ();
			}
		}else{
			// Owned names are chosen again without any charge.
			PlayerPrefs.SetInt ("Home_NameInit" + Loader.dogs, home_NameOrder);
			PlayerPrefs.SetInt ("Home_NameColor" + Loader.dogs, color);
			Init();
		}
	}
	
	public void Next(){
		nom[home_NameOrder].enabled = false;
		// Adds 7 and clamps to element * 7; reaching that limit wraps back to base 1.
		PlayerPrefs.SetInt ("Home_Name" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Home_Name" + Loader.dogs) + 7, 0, element * 7));
		if(PlayerPrefs.GetInt ("Home_Name" + Loader.dogs) >= element * 7){
			PlayerPrefs.SetInt ("Home_Name" + Loader.dogs, 1);
		}
		Show ();
	}

	public void Previous(){
		nom[home_NameOrder].enabled = false;
		// Subtracts 7 and clamps at 0; reaching 0 wraps to the last base, element * 7 - 6.
		PlayerPrefs.SetInt ("Home_Name" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Home_Name" + Loader.dogs) - 7, 0, element * 7));
		if(PlayerPrefs.GetInt ("Home_Name" + Loader.dogs) <= 0){
			PlayerPrefs.SetInt ("Home_Name" + Loader.dogs, (element * 7) - 6);
		}
		Show ();
	}
	
	public void White(){
		// Disabled before the new colour so that only one name sprite stays visible.
		nom[home_NameOrder].enabled = false;
		color = 0;
		Show();
		Highlight ();
	}
	
	public void Black(){
		nom[home_NameOrder].enabled = false;
		color = 1;
		Highlight ();
	}

	public void Red(){
		nom[home_NameOrder].enabled = false;
		color = 2;
		Highlight ();
	}

	public void Blue(){
		nom[home_NameOrder].enabled = false;
		color = 3;
		Highlight ();
	}

	public void Green(){
		nom[home_NameOrder].enabled = false;
		color = 4;
		Highlight ();
	}

	public void Purple(){
		nom[home_NameOrder].enabled = false;
		color = 5;
		Highlight ();
	}

	public void Yellow(){
		nom[home_NameOrder].enabled = false;
		color = 6;
		Highlight ();
	}

	void Show(){
		// The shown index is the block base plus the colour offset.
		home_NameOrder = PlayerPrefs.GetInt ("Home_Name" + Loader.dogs) + color;
		nom[home_NameOrder].enabled = true;
		
		Custom.unlock.text = unlock[home_NameOrder].ToString ();
		
		// A 0 flag, stored per index, means the name is still for sale.
		if(PlayerPrefs.GetInt ("Home_Name" + home_NameOrder) == 0){
			Custom.price.text = price[home_NameOrder].ToString ();
			if(int.Parse (Custom.level.text) >= unlock[home_NameOrder]){
				Custom.levelLock.localPosition = Custom.invisible;
			}else{
				Custom.levelLock.localPosition = Custom.visible;
			}
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			// The new badge appears only at an exact level match with the unlock value.
			if(int.Parse (Custom.level.text) == int.Parse (Custom.unlock.text)){
				Custom.newItem.enabled = true;
			}else{
				Custom.newItem.enabled = false;
			}
		}else{
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			// The saved choice shows on; other owned names show off.
			if(home_NameOrder == init){
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			}else{
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
}
