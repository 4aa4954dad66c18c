/*
 * Lets the player browse, recolour, buy and equip carpets for the current dog. Carpets are stored
 * as rows of seven colour variants in the carpet, price and unlock arrays, which share one index.
 * Colour buttons and row stepping both end in Show, which picks the sprite and sets the shared
 * Custom widgets. A purchase persists ownership and the equipped choice, then reruns Init.
 */
using UnityEngine;

public class Room_Carpet : MonoBehaviour {

	int highLight;
	int color;
	int init;
	int room_CarpetOrder = 1;
	int element;
	/// <summary>
	/// Entry 0 is outside every row, so each row starts at 1 plus a multiple of 7.
	/// </summary>
	public UISprite[] carpet ;
	public int[] price;
	public int[] unlock;

	public void Init(){
		element = (carpet.Length-1)/7;
		highLight = 0;
		// The equip keys carry the Loader.dogs suffix, so each dog keeps its own carpet and
		// colour.
		init = PlayerPrefs.GetInt("Room_CarpetInit"+Loader.dogs);
		color = PlayerPrefs.GetInt("Room_CarpetColor"+Loader.dogs);
		PlayerPrefs.SetInt("Room_Carpet"+Loader.dogs,init-color);
		Custom.levelLock.localPosition = Custom.invisible;
		// Hides the sprite from the previous selection, since Show enables only the newly computed
		// index.
		carpet[room_CarpetOrder].enabled = false;
		Show();
		// Runs after Show so that the new sprite starts untinted; highLight was just reset, so
		// Update leaves this tint alone.
		carpet[room_CarpetOrder].color = Color.white;
	}

	void Update () {
		if(highLight==1){
			carpet[room_CarpetOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time*2, 1.5f));
		}
	}
	public void Highlight(){
		highLight=1;
		Custom.white.localScale = Custom.colorOff;
		Custom.black.localScale = Custom.colorOff;
		Custom.red.localScale = Custom.colorOff;
		Custom.blue.localScale = Custom.colorOff;
		Custom.green.localScale = Custom.colorOff;
		Custom.purple.localScale = Custom.colorOff;
		Custom.yellow.localScale = Custom.colorOff;
		// Only the saved colour's swatch gets colorOn; a colour outside 0..6 leaves every swatch
		// at colorOff.
		switch(color){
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
	public void LevelUnlock(){
		// The price is parsed from the label that Show filled. An empty or non-numeric label makes
		// int.Parse throw.
		if(PlayerPrefs.GetInt("Coins")>=int.Parse(Custom.price.text)*2){
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-int.Parse(Custom.price.text)*2);
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Room_Carpet"+room_CarpetOrder,1);
			PlayerPrefs.SetInt("Room_CarpetInit"+Loader.dogs,room_CarpetOrder);
			PlayerPrefs.SetInt("Room_CarpetColor"+Loader.dogs,color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		}else{Loader.Video();}
	}
	public void Buy(){
		// The owned flag is keyed by item index without the dog suffix, so a carpet bought for one
		// dog counts as owned for every dog.
		if(PlayerPrefs.GetInt("Room_Carpet"+room_CarpetOrder)!=1){
			if(PlayerPrefs.GetInt("Coins")>=int.Parse(Custom.price.text)){
			if(int.Parse(Custom.level.text)>=int.Parse(Custom.unlock.text)){
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-int.Parse(Custom.price.text));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Room_Carpet"+room_CarpetOrder,1);
			PlayerPrefs.SetInt("Room_CarpetInit"+Loader.dogs,room_CarpetOrder);
			PlayerPrefs.SetInt("Room_CarpetColor"+Loader.dogs,color);
			Init();
			}else {Custom.Locked();}
			}else {Loader.Video();}
			}else{
				// An owned carpet is equipped for free by saving its index and colour, and Init
				// then redraws it with the on marker.
				PlayerPrefs.SetInt("Room_CarpetInit"+Loader.dogs,room_CarpetOrder);
				PlayerPrefs.SetInt("Room_CarpetColor"+Loader.dogs,color);
				Init();
			}
	}
	public void Next(){
		carpet[room_CarpetOrder].enabled = false;
		PlayerPrefs.SetInt("Room_Carpet"+Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Carpet"+Loader.dogs)+7, 0, element*7));
		if(PlayerPrefs.GetInt("Room_Carpet"+Loader.dogs)>=element*7){PlayerPrefs.SetInt("Room_Carpet"+Loader.dogs, 1);}
		Show();
    }
    public void Previous(){
		carpet[room_CarpetOrder].enabled = false;
		PlayerPrefs.SetInt("Room_Carpet"+Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Carpet"+Loader.dogs)-7, 0, element*7));
		// The last row's base is element*7-6. With 2 rows, stepping back from 1 lands on 8.
		if(PlayerPrefs.GetInt("Room_Carpet"+Loader.dogs)<=0){PlayerPrefs.SetInt("Room_Carpet"+Loader.dogs, element*7-6);}
		Show();
    }
    public void White(){
	   // The current sprite must be hidden before the colour changes, because Show moves
	   // room_CarpetOrder to row base plus the new colour.
	   carpet[room_CarpetOrder].enabled = false;
		color = 0;
		Highlight();
	}
	public void Black(){
		carpet[room_CarpetOrder].enabled = false;
		color = 1;
		Highlight();
	}
	public void Red(){
		carpet[room_CarpetOrder].enabled = false;
		color = 2;
		Highlight();
	}
	public void Blue(){
		carpet[room_CarpetOrder].enabled = false;
		color = 3;
		Highlight();
	}
	public void Green(){
		carpet[room_CarpetOrder].enabled = false;
		color = 4;
		Highlight();
	}
	public void Purple(){
		carpet[room_CarpetOrder].enabled = false;
		color = 5;
		Highlight();
	}
	public void Yellow(){
		carpet[room_CarpetOrder].enabled = false;
		color = 6;
		Highlight();
	}
	void Show(){
		// For example, a row base of 8 with colour 5 (purple) selects carpet 13.
		room_CarpetOrder = PlayerPrefs.GetInt("Room_Carpet"+Loader.dogs)+color;
		carpet[room_CarpetOrder].enabled = true;
		Custom.unlock.text = unlock[room_CarpetOrder].ToString();
		if(PlayerPrefs.GetInt("Room_Carpet"+room_CarpetOrder)==0){
			Custom.price.text = price[room_CarpetOrder].ToString();
			// The lock marker shows while the player's level is below this carpet's unlock level.
			// Buy also refuses the carpet then, but LevelUnlock does not.
			if(int.Parse(Custom.level.text)>=unlock[room_CarpetOrder]){Custom.levelLock.localPosition = Custom.invisible;
			}else{Custom.levelLock.localPosition = Custom.visible;}
				Custom.off.enabled =false;
				Custom.on.enabled =false;
				if(int.Parse(Custom.level.text)==int.Parse(Custom.unlock.text)){Custom.newItem.enabled =true;
				}else{Custom.newItem.enabled =false;}
		}else{
			Custom.newItem.enabled =false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			// Between the on and off markers, only the equipped carpet shows on, because init
			// holds the equipped index.
			if(room_CarpetOrder==init){Custom.on.enabled =true;Custom.off.enabled =false;
			}else{Custom.on.enabled =false;Custom.off.enabled =true;}
		}
	}
}
