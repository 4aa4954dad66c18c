/*
 * Runs the kitchen item picker: sprites sit in groups of seven color variants, and the displayed
 * index is the browsed group base plus a color offset from 0 to 6. Per-dog PlayerPrefs keys store
 * the chosen item, its offset and the base, while a key ending in an item index flags ownership.
 * Next, Previous and the color buttons change the base or offset and call Show, which sets the
 * shared Custom price, lock, new and on/off widgets. Buy and LevelUnlock persist the result and
 * call Init.
 */
using UnityEngine;

public class Room_Kitchen : MonoBehaviour {
	int highLight;
	int color;
	int init;
	int element;
	int room_KitchenOrder = 1;
	public UISprite[] kitchen;
	public int[] price;
	public int[] unlock;
	
	public void Init() {
		// With 15 sprites this is (15 - 1) / 7 = 2 groups. Next and Previous read it, so Init
		// comes first.
		element = (kitchen.Length - 1) / 7;
		highLight = 0;
		
		init = PlayerPrefs.GetInt("Room_KitchenInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Room_KitchenColor" + Loader.dogs);
		
		// Saved item 10 with offset 2 restores base 8. Missing keys read as 0.
		PlayerPrefs.SetInt("Room_Kitchen" + Loader.dogs, init - color);
		
		Custom.levelLock.localPosition = Custom.invisible;

		// Disables the sprite at the old index before Show picks the new one.
		kitchen[room_KitchenOrder].enabled = false;
		Show();
		
		kitchen[room_KitchenOrder].color = Color.white;
	}
	void Update() {
		if (highLight == 1) {
			// t climbs to 1.5 and back, and Color.Lerp clamps it at 1, so the tint stays white
			// through part of each swing.
			kitchen[room_KitchenOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	public void Highlight() {
		highLight = 1;
		// Every color button shrinks before the switch enlarges the current one. A color outside 0
		// to 6 leaves all of them shrunk.
		Custom.white.localScale = Custom.colorOff;
		Custom.black.localScale = Custom.colorOff;
		Custom.red.localScale = Custom.colorOff;
		Custom.blue.localScale = Custom.colorOff;
		Custom.green.localScale = Custom.colorOff;
		Custom.purple.localScale = Custom.colorOff;
		Custom.yellow.localScale = Custom.colorOff;
		
		switch (color) {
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
	public void LevelUnlock() {
		// Double the price unlocks the item regardless of level. With the price text at 0 for
		// owned items, this charges nothing.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text) * 2));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			
			PlayerPrefs.SetInt("Room_Kitchen" + room_KitchenOrder, 1);
			PlayerPrefs.SetInt("Room_KitchenInit" + Loader.dogs, room_KitchenOrder);
			PlayerPrefs.SetInt("Room_KitchenColor" + Loader.dogs, color);
			
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		} else {
			Loader.Video();
		}
	}
	public void Buy() {
		// Buying needs enough coins and a level of at least unlock; those failures go to
		// Loader.Video and Custom.Locked respectively. An owned item is just saved as selected.
		if (PlayerPrefs.GetInt("Room_Kitchen" + room_KitchenOrder) != 1) {
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";

					PlayerPrefs.SetInt("Room_Kitchen" + room_KitchenOrder, 1);
					PlayerPrefs.SetInt("Room_KitchenInit" + Loader.dogs, room_KitchenOrder);
					PlayerPrefs.SetInt("Room_KitchenColor" + Loader.dogs, color);

					Init();
				} else {
					Custom.Locked();
				}
			} else {
				Loader.Video();
			}
		} else {
			PlayerPrefs.SetInt("Room_KitchenInit" + Loader.dogs, room_KitchenOrder);
			PlayerPrefs.SetInt("Room_KitchenColor" + Loader.dogs, color);
			Init();
		}
	}
	public void Next() {
		kitchen[room_KitchenOrder].enabled = false;
		// With element 2, base 8 + 7 = 15 clamps to 14, reaches the limit and wraps to 1.
		PlayerPrefs.SetInt("Room_Kitchen" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Kitchen" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Room_Kitchen" + Loader.dogs) >= element * 7) {
			PlayerPrefs.SetInt("Room_Kitchen" + Loader.dogs, 1);
		}
		Show();
	}
	public void Previous() {
		kitchen[room_KitchenOrder].enabled = false;
		// Base 1 - 7 clamps to 0 and wraps to the last group, 2 * 7 - 6 = 8.
		PlayerPrefs.SetInt("Room_Kitchen" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Kitchen" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Room_Kitchen" + Loader.dogs) <= 0) {
			PlayerPrefs.SetInt("Room_Kitchen" + Loader.dogs, (element * 7) - 6);
		}
		Show();
	}
	public void White() {
		// Sets the offset that Show adds to the base; Highlight then redraws.
		kitchen[room_KitchenOrder].enabled = false;
		color = 0;
		Highlight();
	}
	public void Black() {
		kitchen[room_KitchenOrder].enabled = false;
		color = 1;
		Highlight();
	}
	public void Red() {
		kitchen[room_KitchenOrder].enabled = false;
		color = 2;
		Highlight();
	}
	public void Blue() {
		kitchen[room_KitchenOrder].enabled = false;
		color = 3;
		Highlight();
	}
	public void Green() {
		kitchen[room_KitchenOrder].enabled = false;
		color = 4;
		Highlight();
	}
	public void Purple() {
		kitchen[room_KitchenOrder].enabled = false;
		color = 5;
		Highlight();
	}
	public void Yellow() {
		kitchen[room_KitchenOrder].enabled = false;
		color = 6;
		Highlight();
	}
	void Show() {
		room_KitchenOrder = PlayerPrefs.GetInt("Room_Kitchen" + Loader.dogs) + color;
		// Hides the saved selection's sprite so only the browsed one stays shown. When both
		// indices match, the next line enables it again.
		kitchen[init].enabled = false;
		kitchen[room_KitchenOrder].enabled = true;
		Custom.unlock.text = unlock[room_KitchenOrder].ToString();

		if (PlayerPrefs.GetInt("Room_Kitchen" + room_KitchenOrder) == 0) {
			Custom.price.text = price[room_KitchenOrder].ToString();

			// The lock overlay appears only when the level is below this item's unlock level.
			if (int.Parse(Custom.level.text) >= unlock[room_KitchenOrder]) {
				Custom.levelLock.localPosition = Custom.invisible;
			} else {
				Custom.levelLock.localPosition = Custom.visible;
			}

			Custom.off.enabled = false;
			Custom.on.enabled = false;
			
			if (int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)) {
				Custom.newItem.enabled = true;
			} else {
				Custom.newItem.enabled = false;
			}
		} else {
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			
			// on marks the owned item that is the saved selection, and off marks the rest.
			if (room_KitchenOrder == init) {
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			} else {
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
}
