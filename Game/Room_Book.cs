/*
 * Manages one shop category whose sprites come in groups of seven colour variants: the selected
 * sprite is the group base index plus a colour index 0..6. PlayerPrefs keeps the group base, the
 * equipped item and its colour for each dog. Show derives the selection and fills the shared
 * Custom labels, which Buy and LevelUnlock then read back.
 */
using UnityEngine;

public class Room_Book : MonoBehaviour {

	int highLight;
	int color;
	int init;
	int room_BookOrder = 1;
	int element;
	public UISprite[] book;
	public int[] price;
	public int[] unlock;

	public void Init(){
		// Index 0 lies outside the groups, so 22 sprites give (22-1)/7 = 3 groups, based at 1, 8
		// and 15.
		element = (book.Length-1)/7;
		highLight = 0;
		// Rebuilds the group base from the equipped item: equipped item 10 with colour 2 gives
		// base 8. With nothing saved, both values read 0 and Show uses sprite 0.
		init = PlayerPrefs.GetInt("Room_BookInit"+Loader.dogs);
		color = PlayerPrefs.GetInt("Room_BookColor"+Loader.dogs);
		PlayerPrefs.SetInt("Room_Book"+Loader.dogs,init-color);
		Custom.levelLock.localPosition = Custom.invisible;
		book[room_BookOrder].enabled = false;
		Show();
		book[room_BookOrder].color = Color.white;
	}

	void Update () {
		if(highLight==1){
			// PingPong runs t from 0 up to 1.5 and back every 1.5 seconds. Color.Lerp clamps t at
			// 1, so the sprite holds white while t is above 1.
			book[room_BookOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time*2, 1.5f));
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
		// Pays twice the shown price and skips the level check. For example, a price of 40 needs
		// and spends 80 coins. For an owned item the label reads 0, so this only re-equips it.
		if(PlayerPrefs.GetInt("Coins")>=int.Parse(Custom.price.text)*2){
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-int.Parse(Custom.price.text)*2);
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Room_Book"+room_BookOrder,1);
			PlayerPrefs.SetInt("Room_BookInit"+Loader.dogs,room_BookOrder);
			PlayerPrefs.SetInt("Room_BookColor"+Loader.dogs,color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		}else{Loader.Video();}
	}
	public void Buy(){
		// Coins are checked before level, so a player short of both gets Loader.Video rather than
		// Custom.Locked.
		if(PlayerPrefs.GetInt("Room_Book"+room_BookOrder)!=1){
			if(PlayerPrefs.GetInt("Coins")>=int.Parse(Custom.price.text)){
			if(int.Parse(Custom.level.text)>=int.Parse(Custom.unlock.text)){
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-int.Parse(Custom.price.text));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Room_Book"+room_BookOrder,1);
			PlayerPrefs.SetInt("Room_BookInit"+Loader.dogs,room_BookOrder);
			PlayerPrefs.SetInt("Room_BookColor"+Loader.dogs,color);
			Init();
			}else {Custom.Locked();}
			}else {Loader.Video();}
			}else{
				PlayerPrefs.SetInt("Room_BookInit"+Loader.dogs,room_BookOrder);
				PlayerPrefs.SetInt("Room_BookColor"+Loader.dogs,color);
				Init();
			}
	}
	public void Next(){
		book[room_BookOrder].enabled = false;
		// Advances one group and wraps past the last one. With 3 groups, base 8 becomes 15, and
		// base 15 becomes clamp(22, 0, 21) = 21, which resets to 1.
		PlayerPrefs.SetInt("Room_Book"+Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Book"+Loader.dogs)+7, 0, element*7));
		if(PlayerPrefs.GetInt("Room_Book"+Loader.dogs)>=element*7){PlayerPrefs.SetInt("Room_Book"+Loader.dogs, 1);}
		Show();
    }
    public void Previous(){
		book[room_BookOrder].enabled = false;
		PlayerPrefs.SetInt("Room_Book"+Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Book"+Loader.dogs)-7, 0, element*7));
		// Going back from base 1, the clamp gives 0, which wraps to the last group's base, 3*7-6 =
		// 15.
		if(PlayerPrefs.GetInt("Room_Book"+Loader.dogs)<=0){PlayerPrefs.SetInt("Room_Book"+Loader.dogs, element*7-6);}
		Show();
    }
    public void White(){
	book[room_BookOrder].enabled = false;
		color = 0;
		Highlight();
	}
	public void Black(){
		book[room_BookOrder].enabled = false;
		color = 1;
		Highlight();
	}
	public void Red(){
		book[room_BookOrder].enabled = false;
		color = 2;
		Highlight();
	}
	public void Blue(){
		book[room_BookOrder].enabled = false;
		color = 3;
		Highlight();
	}
	public void Green(){
		book[room_BookOrder].enabled = false;
		color = 4;
		Highlight();
	}
	public void Purple(){
		book[room_BookOrder].enabled = false;
		color = 5;
		Highlight();
	}
	public void Yellow(){
		book[room_BookOrder].enabled = false;
		color = 6;
		Highlight();
	}
	void Show(){
		room_BookOrder = PlayerPrefs.GetInt("Room_Book"+Loader.dogs)+color;
		book[room_BookOrder].enabled = true;
		Custom.unlock.text = unlock[room_BookOrder].ToString();
		// A zero flag means the item is not owned. It then shows the price, a lock when the level
		// is below the unlock level, and the new badge only when the two are equal.
		if(PlayerPrefs.GetInt("Room_Book"+room_BookOrder)==0){
			Custom.price.text = price[room_BookOrder].ToString();
			if(int.Parse(Custom.level.text)>=unlock[room_BookOrder]){Custom.levelLock.localPosition = Custom.invisible;
			}else{Custom.levelLock.localPosition = Custom.visible;}
				Custom.off.enabled =false;
				Custom.on.enabled =false;
				if(int.Parse(Custom.level.text)==int.Parse(Custom.unlock.text)){Custom.newItem.enabled =true;
				}else{Custom.newItem.enabled =false;}
		}else{
			Custom.newItem.enabled =false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			if(room_BookOrder==init){Custom.on.enabled =true;Custom.off.enabled =false;
			}else{Custom.on.enabled =false;Custom.off.enabled =true;}
		}
	}
}
