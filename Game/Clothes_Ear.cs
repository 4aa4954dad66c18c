/*
 * Runs a shop screen for ear items for the dog chosen by Loader.dogs, laid out in rows of seven
 * colour variants after index 0. PlayerPrefs stores the row start on view, an owned flag for each
 * index, and the equipped index and colour. The shown index is the row start plus color. Next and
 * Previous step between rows, and the colour buttons go through Highlight; both end in Show, which
 * activates the item and sets its marks. Buy and LevelUnlock save the choice and call Init, which
 * rebuilds the row start.
 */
using UnityEngine;

public class Clothes_Ear : MonoBehaviour {

	/// <summary>
	/// Index of the ear last activated. It starts at 1 and is hidden before each redraw.
	/// </summary>
	int clothes_EarOrder = 1;
	int color;
	/// <summary>
	/// Equipped index; only this exact index gets the on mark.
	/// </summary>
	int init;
	/// <summary>
	/// Full rows of seven after index 0. For example, 15 items give (15-1)/7 = 2 rows, starting at
	/// 1 and 8.
	/// </summary>
	int element;
	
	public GameObject[] ear;
	public int[] price;
	public int[] unlock;
#region Ear
	public void Init () {
		element = (ear.Length - 1) / 7;
		init = PlayerPrefs.GetInt("Clothes_EarInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Clothes_EarColor" + Loader.dogs);
		// Row start equals the equipped index minus the colour, so equipped 12 with colour 4 gives
		// 8.
		PlayerPrefs.SetInt("Clothes_Ear" + Loader.dogs, init - color);
		Custom.levelLock.localPosition = Custom.invisible;
		// The previous ear is hidden because Show only activates the new one.
		ear[clothes_EarOrder].SetActive(false);
		Show ();
	}

	public void Highlight () {
		// Swatches reset, then only the one for color is enlarged. A colour outside 0 to 6 leaves
		// none enlarged.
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
		Show ();
	}

	public void LevelUnlock() {
		// Skipping the level requirement costs twice the price label shown for the current ear.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
			Loader.coin.text = (PlayerPrefs.GetInt("Coins")).ToString();
			Custom.buyAnim.Play();
			// The label is cleared only after the deduction has been taken from it.
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Clothes_Ear" + clothes_EarOrder + Loader.dogs, 1);
			PlayerPrefs.SetInt("Clothes_EarInit" + Loader.dogs, clothes_EarOrder);
			PlayerPrefs.SetInt("Clothes_EarColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		} else {
			Loader.Video ();
		}
	}

	public void Buy () {
		// An owned ear (flag 1) is only equipped, by saving its index and colour.
		if (PlayerPrefs.GetInt("Clothes_Ear" + clothes_EarOrder + Loader.dogs) != 1) {
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
				// A level shortfall goes to Custom.Locked and a coin shortfall goes to
				// Loader.Video.
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = (PlayerPrefs.GetInt("Coins")).ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";
					PlayerPrefs.SetInt("Clothes_Ear" + clothes_EarOrder + Loader.dogs, 1);
					PlayerPrefs.SetInt("Clothes_EarInit" + Loader.dogs, clothes_EarOrder);
					PlayerPrefs.SetInt("Clothes_EarColor" + Loader.dogs, color);
					Init();
				} else {
					Custom.Locked();
				}
			} else {
				Loader.Video ();
			}
		} else {
			PlayerPrefs.SetInt("Clothes_EarInit" + Loader.dogs, clothes_EarOrder);
			PlayerPrefs.SetInt("Clothes_EarColor" + Loader.dogs, color);
			Init();
		}
	}
	
	public void Next() {
		ear[clothes_EarOrder].SetActive(false);
		// With 2 rows, 8 + 7 = 15 is clamped to 14, reaches the limit and wraps to 1.
		PlayerPrefs.SetInt("Clothes_Ear" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Ear" + Loader.dogs) + 7, 0, element * 7));
		if(PlayerPrefs.GetInt("Clothes_Ear" + Loader.dogs) >= element * 7){
			PlayerPrefs.SetInt("Clothes_Ear" + Loader.dogs, 1);
		}
		Show ();
	}
	
	public void Previous() {
		ear[clothes_EarOrder].SetActive (false);
		// From row start 1, -6 is clamped to 0 and wraps to element*7-6, which is 8 with 2 rows.
		PlayerPrefs.SetInt("Clothes_Ear" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Ear" + Loader.dogs) - 7, 0, element*7));
		if(PlayerPrefs.GetInt("Clothes_Ear" + Loader.dogs) <= 0){
			PlayerPrefs.SetInt("Clothes_Ear" + Loader.dogs, element*7-6);
		}
		Show ();
	}
	
	public void White() {
		// Hidden before color changes, because the old index cannot be rebuilt afterwards.
		ear[clothes_EarOrder].SetActive(false);
		color = 0;
		Highlight ();
	}
	
	public void Black() {
		ear[clothes_EarOrder].SetActive(false);
		color = 1;
		Highlight ();
	}
	
	public void Red() {
		ear[clothes_EarOrder].SetActive(false);
		color = 2;
		Highlight ();
	}
	
	public void Blue() {
		ear[clothes_EarOrder].SetActive(false);
		color = 3;
		Highlight ();
	}
	
	public void Green() {
		ear[clothes_EarOrder].SetActive(false);
		color = 4;
		Highlight ();
	}
	
	public void Purple() {
		ear[clothes_EarOrder].SetActive(false);
		color = 5;
		Highlight ();
	}
	
	public void Yellow() {
		ear[clothes_EarOrder].SetActive(false);
		color = 6;
		Highlight ();
	}

	void Show () {
		// Row start plus colour; for example, 8 + 2 gives index 10.
		clothes_EarOrder = PlayerPrefs.GetInt("Clothes_Ear" + Loader.dogs) + color;
		ear[clothes_EarOrder].SetActive(true);
		Custom.unlock.text = unlock[clothes_EarOrder].ToString();
		// Flag 0 means not owned. The key joins the prefix, index and dog number as text.
		if (PlayerPrefs.GetInt("Clothes_Ear" + clothes_EarOrder + Loader.dogs) == 0) {
			Custom.price.text = price[clothes_EarOrder].ToString();
			// The lock overlay shows only while the level label is below the unlock level.
			if (int.Parse(Custom.level.text) >= unlock[clothes_EarOrder]){
				Custom.levelLock.localPosition = Custom.invisible;
			} else {
				Custom.levelLock.localPosition = Custom.visible;
			}
			Custom.off.enabled = false;
			Custom.on.enabled = false;
			// The new mark appears only when the level equals the unlock level exactly.
			if (int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)){
				Custom.newItem.enabled = true;
			} else {
				Custom.newItem.enabled = false;
			}
		} else {
			Custom.newItem.enabled = false;
			Custom.price.text = "0";
			Custom.levelLock.localPosition = Custom.invisible;
			// Unlike clothes, no first-row exception applies: only the exact equipped index shows
			// as on.
			if (clothes_EarOrder == init){
				Custom.on.enabled = true;
				Custom.off.enabled = false;
			} else {
				Custom.on.enabled = false;
				Custom.off.enabled = true;
			}
		}
	}
#endregion
}
