/*
 * Runs a picker over the ground sprites, which are laid out as blocks of seven colour variants,
 * and keeps purchases and the current choice in PlayerPrefs. Next and Previous move the block base
 * stored under "Home_Ground" plus Loader.dogs, and the seven colour methods set an offset. Show
 * adds the two into home_GroundOrder, enables that sprite and refreshes the shared Custom labels.
 * Buy and LevelUnlock take coins, mark the index owned, save it as the choice and rerun Init. Init
 * and each navigation or colour method disable the shown sprite first, because Show only ever
 * enables one.
 */
using UnityEngine;

public class Home_Ground : MonoBehaviour {

	int highLight;
	/// <summary>
	/// Colour offset from 0 to 6, added to the block base; Highlight also uses it to pick which
	/// swatch to enlarge.
	/// </summary>
	int color;
	
	/// <summary>
	/// Saved chosen index; Show compares the shown index to it to decide between the on and off
	/// markers.
	/// </summary>
	int init;
	/// <summary>
	/// Number of seven-entry blocks, leaving out index 0; for example 22 sprites give 21 / 7 = 3
	/// blocks with bases 1, 8 and 15.
	/// </summary>
	int element;
	
	/// <summary>
	/// Index that Show last enabled, which the next caller disables before moving on.
	/// </summary>
	int home_GroundOrder = 1;

	public UISprite[] ground;
	public int[] price;
	public int[] unlock;

	public void Init(){
		
		element = (ground.Length - 1) / 7;
		highLight = 0;
		// Works the block base back out of the saved choice: init 9 with color 2 stores base 7, so
		// Show lands on 9 again.
		init = PlayerPrefs.GetInt ("Home_GroundInit" + Loader.dogs);
		color = PlayerPrefs.GetInt ("Home_GroundColor" + Loader.dogs);
		PlayerPrefs.SetInt ("Home_Ground" + Loader.dogs, init - color);
		
		Custom.levelLock.localPosition = Custom.invisible;
		
		// Show never disables anything, so the previously shown sprite has to be switched off
		// here.
		ground[home_GroundOrder].enabled = false;
		Show ();
		// Clears any pulse tint; highLight is now 0, so Update leaves this colour alone.
		ground[home_GroundOrder].color = Color.white;
		
	}

	void Update(){
		if(highLight == 1){
			// PingPong swings between 0 and 1.5, and Color.Lerp clamps t at 1, so the sprite fades
			// from grey to white and then stays white while t is above 1; one full swing takes 1.5
			// seconds.
			ground[home_GroundOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	
	public void Highlight(){
		highLight = 1;
		// All seven swatches are shrunk first, then the switch enlarges only the one for color; a
		// value outside 0 to 6 leaves all of them shrunk.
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
		// Charges twice the price label and makes no level check; on success it marks the item
		// owned and selected, and otherwise calls Loader.Video.
		if(PlayerPrefs.GetInt ("Coins") >= (int.Parse (Custom.price.text) * 2)){
			PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - (int.Parse (Custom.price.text) * 2));
			Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
			Custom.buyAnim.Play ();
			Custom.price.text = "0";
			PlayerPrefs.SetInt ("Home_Ground" + home_GroundOrder, 1);
			PlayerPrefs.SetInt ("Home_GroundInit" + Loader.dogs, home_GroundOrder);
			PlayerPrefs.SetInt ("Home_GroundColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init ();
		}else{
			Loader.Video ();
		}
	}
	
	public void Buy(){
		// An unowned item needs enough coins and a level at or above the unlock label; a low level
		// calls Custom.Locked and too few coins calls Loader.Video.
		if(PlayerPrefs.GetInt ("Home_Ground" + home_GroundOrder) != 1){
			if(PlayerPrefs.GetInt ("Coins") >= int.Parse (Custom.price.text)){
				if(int.Parse (Custom.level.text) >= int.Parse (Custom.unlock.text)){
					PlayerPrefs.SetInt ("Coins", PlayerPrefs.GetInt ("Coins") - int.Parse (Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt ("Coins").ToString ();
					Custom.buyAnim.Play ();
					Custom.price.text = "0";
					PlayerPrefs.SetInt ("Home_Ground" + home_GroundOrder, 1);
					PlayerPrefs.SetInt ("Home_GroundInit" + Loader.dogs, home_GroundOrder);
					PlayerPrefs.SetInt ("Home_GroundColor" + Loader.dogs, color);
					Init ();
				}else{
					Custom.Locked ();
				}
			}else{
				Loader.Video ();
			}
		}else{
			// An item that is already owned only becomes the saved choice, with no charge.
			PlayerPrefs.SetInt ("Home_GroundInit" + Loader.dogs, home_GroundOrder);
			PlayerPrefs.SetInt ("Home_GroundColor" + Loader.dogs, color);
			Init();
		}
	}
	
	public void Next(){
		ground[home_GroundOrder].enabled = false;
		// Moves up one block and wraps around: with element 3, a base of 15 gives 22, which is
		// clamped to 21, reaches the limit and resets to 1.
		PlayerPrefs.SetInt ("Home_Ground" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Home_Ground" + Loader.dogs) + 7, 0, element * 7));
		if(PlayerPrefs.GetInt ("Home_Ground" + Loader.dogs) >= element * 7){
			PlayerPrefs.SetInt ("Home_Ground" + Loader.dogs, 1);
		}
		Show ();
	}

	public void Previous(){
		ground[home_GroundOrder].enabled = false;
		// Moves down one block and wraps around: a base of 1 gives -6, which is clamped to 0 and
		// replaced with 21 - 6 = 15.
		PlayerPrefs.SetInt ("Home_Ground" + Loader.dogs, Mathf.Clamp (PlayerPrefs.GetInt ("Home_Ground" + Loader.dogs) - 7, 0, element * 7));
		if(PlayerPrefs.GetInt ("Home_Ground" + Loader.dogs) <= 0){
			PlayerPrefs.SetInt ("Home_Ground" + Loader.dogs, (element * 7) - 6);
		}
		Show ();
	}
	
	public void White(){
		// Switched off before color changes, because the later Show enables a different index.
		ground[home_GroundOrder].enabled = false;
		color = 0;
		Highlight ();
	}
	
	public void Black(){
		ground[home_GroundOrder].enabled = false;
		color = 1;
		Highlight ();
	}

	public void Red(){
		ground[home_GroundOrder].enabled = false;
		color = 2;
		Highlight ();
	}

	public void Blue(){
		ground[home_GroundOrder].enabled = false;
		color = 3;
		Highlight ();
	}

	public void Green(){
		ground[home_GroundOrder].enabled = false;
		color = 4;
		Highlight ();
	}

	public void Purple(){
		ground[home_GroundOrder].enabled = false;
		color = 5;
		Highlight ();
	}

	public void Yellow(){
		ground[home_GroundOrder].enabled = false;
		color = 6;
		Highlight ();
	}

	void Show(){
		// The shown index is the block base plus the colour offset.
		home_GroundOrder = PlayerPrefs.GetInt ("Home_Ground" + Loader.dogs) + color;
		ground[home_GroundOrder].enabled = true;
		
		Custom.unlock.text = unlock[home_GroundOrder].ToString ();
		
		// The owned flag is keyed by the item index alone, without Loader.dogs.
		if(PlayerPrefs.GetInt ("Home_Ground" + home_GroundOrder) == 0){
			Custom.price.text = price[home_GroundOrder].ToString ();
			if(int.Parse (Custom.level.text) >= unlock[home_GroundOrder]){
				Custom.levelLock.localPosition = Custom.invisible;
			}else{
				Custom.levelLock.localPosition = Custom.visible;
			}
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			// The new-item badge shows only when the level equals the unlock value exactly.
			if(int.Parse (Custom.level.text) == int.Parse (Custom.unlock.text)){
				Custom.newItem.enabled = true;
			}else{
				Custom.newItem.enabled = false;
			}
		}else{
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			// Among owned items, only the saved choice gets the on marker.
			if(home_GroundOrder == init){
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			}else{
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
}
