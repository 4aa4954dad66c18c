/*
 * Lets the player browse, buy and select lamps, whose sprites form groups of seven color variants
 * indexed as group base plus color offset. The chosen lamp, its offset and the browsed base are
 * kept per dog in PlayerPrefs, and ownership is a flag keyed by item index. Navigation and color
 * buttons update the base or offset and call Show to refresh the Custom widgets. A purchase or
 * selection is written back and Init reloads the state from it.
 */
using UnityEngine;

public class Room_Light: MonoBehaviour {
	int highLight;
	int color;
	int init;
	int element;
	int room_LightOrder = 1;
	public UISprite[] lamp;
	public int[] price;
	public int[] unlock;
	
	public void Init() {
		// For 29 sprites, (29 - 1) / 7 = 4 groups, so Previous wraps to base 22. Next and Previous
		// need this set by Init.
		element = (lamp.Length - 1) / 7;
		highLight = 0;
		
		init = PlayerPrefs.GetInt("Room_LightInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Room_LightColor" + Loader.dogs);
		
		// Selected lamp 12 with offset 4 yields base 8.
		PlayerPrefs.SetInt("Room_Light" + Loader.dogs, init - color);
		
		Custom.levelLock.localPosition = Custom.invisible;

		lamp[room_LightOrder].enabled = false;
		Show();
		
		// Update no longer pulses once highLight is 0, so this leaves the sprite at full white.
		lamp[room_LightOrder].color = Color.white;
	}
	void Update() {
		if (highLight == 1) {
			// Color.Lerp clamps the 0 to 1.5 PingPong value at 1, so the pulse lingers on white.
			lamp[room_LightOrder].color = Color.Lerp(Color.grey, Color.white, Mathf.PingPong(Time.time * 2, 1.5f));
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
		// Pays double the shown price to bypass the unlock level. Otherwise Loader.Video runs.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - (int.Parse(Custom.price.text) * 2));
			Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			
			// Owned flag first, then the selection and offset that Init reads back.
			PlayerPrefs.SetInt("Room_Light" + room_LightOrder, 1);
			PlayerPrefs.SetInt("Room_LightInit" + Loader.dogs, room_LightOrder);
			PlayerPrefs.SetInt("Room_LightColor" + Loader.dogs, color);
			
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		} else {
			Loader.Video();
		}
	}
	public void Buy() {
		// A flag of 1 means already owned, so the lamp is only reselected at no cost.
		if (PlayerPrefs.GetInt("Room_Light" + room_LightOrder) != 1) {
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";

					PlayerPrefs.SetInt("Room_Light" + room_LightOrder, 1);
					PlayerPrefs.SetInt("Room_LightInit" + Loader.dogs, room_LightOrder);
					PlayerPrefs.SetInt("Room_LightColor" + Loader.dogs, color);

					Init();
				} else {
					Custom.Locked();
				}
			} else {
				Loader.Video();
			}
		} else {
			PlayerPrefs.SetInt("Room_LightInit" + Loader.dogs, room_LightOrder);
			PlayerPrefs.SetInt("Room_LightColor" + Loader.dogs, color);
			Init();
		}
	}
	public void Next() {
		lamp[room_LightOrder].enabled = false;
		// Element 4: 22 + 7 = 29 clamps to 28, hits the limit and returns to base 1.
		PlayerPrefs.SetInt("Room_Light" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Light" + Loader.dogs) + 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Room_Light" + Loader.dogs) >= element * 7) {
			PlayerPrefs.SetInt("Room_Light" + Loader.dogs, 1);
		}
		Show();
	}
	public void Previous() {
		lamp[room_LightOrder].enabled = false;
		// Stepping back below base 1 lands on 4 * 7 - 6 = 22.
		PlayerPrefs.SetInt("Room_Light" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Room_Light" + Loader.dogs) - 7, 0, element * 7));
		if (PlayerPrefs.GetInt("Room_Light" + Loader.dogs) <= 0) {
			PlayerPrefs.SetInt("Room_Light" + Loader.dogs, (element * 7) - 6);
		}
		Show();
	}
	public void White() {
		lamp[room_LightOrder].enabled = false;
		color = 0;
		Highlight();
	}
	public void Black() {
		lamp[room_LightOrder].enabled = false;
		color = 1;
		Highlight();
	}
	public void Red() {
		lamp[room_LightOrder].enabled = false;
		color = 2;
		Highlight();
	}
	public void Blue() {
		lamp[room_LightOrder].enabled = false;
		color = 3;
		Highlight();
	}
	public void Green() {
		lamp[room_LightOrder].enabled = false;
		color = 4;
		Highlight();
	}
	public void Purple() {
		lamp[room_LightOrder].enabled = false;
		color = 5;
		Highlight();
	}
	public void Yellow() {
		lamp[room_LightOrder].enabled = false;
		color = 6;
		Highlight();
	}
	void Show() {
		room_LightOrder = PlayerPrefs.GetInt("Room_Light" + Loader.dogs) + color;
		// Keeps the saved lamp hidden unless it is the one being shown.
		lamp[init].enabled = false;
		lamp[room_LightOrder].enabled = true;
		Custom.unlock.text = unlock[room_LightOrder].ToString();

		if (PlayerPrefs.GetInt("Room_Light" + room_LightOrder) == 0) {
			Custom.price.text = price[room_LightOrder].ToString();

			// Shows the lock overlay while the level is under the unlock value.
			if (int.Parse(Custom.level.text) >= unlock[room_LightOrder]) {
				Custom.levelLock.localPosition = Custom.invisible;
			} else {
				Custom.levelLock.localPosition = Custom.visible;
			}

			Custom.off.enabled = false;
			Custom.on.enabled = false;
			
			// Marks the item new only on the exact level it unlocks at.
			if (int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)) {
				Custom.newItem.enabled = true;
			} else {
				Custom.newItem.enabled = false;
			}
		} else {
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			
			if (room_LightOrder == init) {
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			} else {
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
}
