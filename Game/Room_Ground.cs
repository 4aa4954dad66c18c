/*
 * Shows and sells ground items whose sprites sit in groups of seven color variants, the shown
 * index being a group base plus a color offset. Per-dog PlayerPrefs keys hold the selected item,
 * its color offset and the browsed base, and a key suffixed with an item index marks that item
 * owned. Browsing and color methods end in Show, which fills the Custom widgets. Buy and
 * LevelUnlock save a choice and rerun Init.
 */
using UnityEngine;

public class Room_Ground: MonoBehaviour {
	int highLight;
	int color;
	int init;
	int element;
	int room_GroundOrder = 1;
	public UISprite[] ground;
	public int[] price;
	public int[] unlock;
	
	public void Init() {
		// Group count: with 22 sprites it is (22 - 1) / 7 = 3, so Next wraps to base 1 and
		// Previous to base 15. Init must run before either of them uses it.
		element = (ground.Length - 1) / 7;
		highLight = 0;
		
		init = PlayerPrefs.GetInt("Room_GroundInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Room_GroundColor" + Loader.dogs);
		
		// Rebuilds the base from the saved selection: item 17 with color 2 gives base 15. Missing
		// keys read as 0.
		PlayerPrefs.SetInt("Room_Ground" + Loader.dogs, init - color);
		
		Custom.levelLock.localPosition = Custom.invisible;

		ground[room_GroundOrder].enabled = false;
		Show();
		
		// highLight is now 0, so Update stops pulsing; this clears any tint the pulse left.
		ground[room_GroundOrder].color = Color.white;
	}
	void Update() {
		if (highLight == 1) {
			// PingPong runs t from 0 to 1.5 and back, and Color.Lerp clamps above 1, so the sprite
			// pulses and holds white for part of each cycle.
			ground[room_GroundOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
		}
	}
	public void Highlight() {
		highLight = 1;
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
		// Skips the level check for twice the shown price, and Show writes 0 there for owned
		// items. Short of coins, Loader.Video is called.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text) * 2));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			
			PlayerPrefs.SetInt("Room_Ground" + room_GroundOrder, 1);
			PlayerPrefs.SetInt("Room_GroundInit" + Loader.dogs, room_GroundOrder);
			PlayerPrefs.SetInt("Room_GroundColor" + Loader.dogs, color);
			
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		} else {
			Loader.Video();
		}
	}
	public void Buy() {
		// Unowned: pay and select, Custom.Locked if the level is too low, or Loader.Video if coins
		// fall short. Owned: only select.
		if (PlayerPrefs.GetInt("Room_Ground" + room_GroundOrder) != 1) {
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";

					PlayerPrefs.SetInt("Room_Ground" + room_GroundOrder, 1);
					PlayerPrefs.SetInt("Room_GroundInit" + Loader.dogs, room_GroundOrder);
					PlayerPrefs.SetInt("Room_GroundColor" + Loader.dogs, color);

					Init();
				} else {
					Custom.Locked();
				}
			} else {
				Loader.Video();
			}
		} else {
			PlayerPrefs.SetInt("Room_GroundInit" + Loader.dogs, room_GroundOrder);
			PlayerPrefs.SetInt("Room_GroundColor" + Loader.dogs, color);
			Init();
		}
	}
	public void Next() {
		ground[room_GroundOrder].enabled = false;
		// Moves one group forward and wraps: with element 3, 15 + 7 = 22 clamps to 21, meets the
		// limit and resets to 1.
		PlayerPrefs.SetInt("Room_Ground" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Ground" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Room_Ground" + Loader.dogs) >= element * 7) {
			PlayerPrefs.SetInt("Room_Ground" + Loader.dogs, 1);
		}
		Show();
	}
	public void Previous() {
		ground[room_GroundOrder].enabled = false;
		// From base 1, 1 - 7 clamps to 0 and wraps to 3 * 7 - 6 = 15.
		PlayerPrefs.SetInt("Room_Ground" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Ground" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Room_Ground" + Loader.dogs) <= 0) {
			PlayerPrefs.SetInt("Room_Ground" + Loader.dogs, (element * 7) - 6);
		}
		Show();
	}
	public void White() {
		ground[room_GroundOrder].enabled = false;
		color = 0;
		Highlight();
	}
	public void Black() {
		ground[room_GroundOrder].enabled = false;
		color = 1;
		Highlight();
	}
	public void Red() {
		ground[room_GroundOrder].enabled = false;
		color = 2;
		Highlight();
	}
	public void Blue() {
		ground[room_GroundOrder].enabled = false;
		color = 3;
		Highlight();
	}
	public void Green() {
		ground[room_GroundOrder].enabled = false;
		color = 4;
		Highlight();
	}
	public void Purple() {
		ground[room_GroundOrder].enabled = false;
		color = 5;
		Highlight();
	}
	public void Yellow() {
		ground[room_GroundOrder].enabled = false;
		color = 6;
		Highlight();
	}
	void Show() {
		// Base 8 with color 3 gives index 11, which also indexes price and unlock.
		room_GroundOrder = PlayerPrefs.GetInt("Room_Ground" + Loader.dogs) + color;
		ground[room_GroundOrder].enabled = true;
		Custom.unlock.text = unlock[room_GroundOrder].ToString();

		if (PlayerPrefs.GetInt("Room_Ground" + room_GroundOrder) == 0) {
			Custom.price.text = price[room_GroundOrder].ToString();

			if (int.Parse(Custom.level.text) >= unlock[room_GroundOrder]) {
				Custom.levelLock.localPosition = Custom.invisible;
			} else {
				Custom.levelLock.localPosition = Custom.visible;
			}

			Custom.off.enabled = false;
			Custom.on.enabled = false;
			
			// The new marker needs the level to equal the unlock level exactly.
			if (int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)) {
				Custom.newItem.enabled = true;
			} else {
				Custom.newItem.enabled = false;
			}
		} else {
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			
			// Among owned items, on marks the saved selection and off marks every other one.
			if (room_GroundOrder == init) {
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			} else {
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
}
