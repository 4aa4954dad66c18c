/*
 * Runs a shop screen for one set of clothing items for the dog chosen by Loader.dogs, with the
 * items laid out in rows of seven colour variants. PlayerPrefs holds the start of the row on view,
 * an owned flag for each index, and the equipped index and colour. The index shown is the row
 * start plus color. Next and Previous move between rows, and the colour buttons change the offset
 * through Highlight; both paths end in Show, which activates the item and sets the price, lock,
 * new and on/off marks. Buy and LevelUnlock save the choice and call Init, which rebuilds the row
 * start from it.
 */
using UnityEngine;

public class Clothes_Clothes : MonoBehaviour {

	/// <summary>
	/// Index of the item last activated. Init and every button hide it before Show picks the next
	/// one, so it starts at 1, the first colour of the first row.
	/// </summary>
	int clothes_ClothesOrder = 1;
	int color;
	/// <summary>
	/// Equipped index loaded in Init, which Show compares with to set the on mark.
	/// </summary>
	int init;
	/// <summary>
	/// Number of full rows of seven after index 0. For example, 22 items give (22-1)/7 = 3 rows,
	/// starting at 1, 8 and 15.
	/// </summary>
	int element;
	
	public GameObject[] clothes;
	public int[] price;
	public int[] unlock;
#region Clothes
	public void Init () {
		element = (clothes.Length - 1) / 7;
		init = PlayerPrefs.GetInt("Clothes_ClothesInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Clothes_ClothesColor" + Loader.dogs);
		// The row start comes from the equipped index: equipped 10 with colour 2 gives row start
		// 8. With nothing saved, both reads return 0, so Show displays index 0.
		PlayerPrefs.SetInt("Clothes_Clothes" + Loader.dogs, init - color);
		Custom.levelLock.localPosition = Custom.invisible;
		// The previous item must be hidden here because Show only activates the new one.
		clothes[clothes_ClothesOrder].SetActive(false);
		Show ();
	}

	public void Highlight () {
		// All seven swatches are shrunk first so that only the one for color ends up enlarged. A
		// colour outside 0 to 6 leaves none enlarged.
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
		// Unlocking without the required level costs twice the price label that Show filled in for
		// the current item.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
			Loader.coin.text = (PlayerPrefs.GetInt("Coins")).ToString();
			Custom.buyAnim.Play();
			// The label is cleared only after the coins are deducted; clearing it first would make
			// the charge zero.
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Clothes_Clothes" + clothes_ClothesOrder + Loader.dogs, 1);
			PlayerPrefs.SetInt("Clothes_ClothesInit" + Loader.dogs, clothes_ClothesOrder);
			PlayerPrefs.SetInt("Clothes_ClothesColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		} else {
			Loader.Video ();
		}
	}

	public void Buy () {
		// An owned item (flag 1) is only equipped, by saving its index and colour, with no charge.
		if (PlayerPrefs.GetInt("Clothes_Clothes" + clothes_ClothesOrder + Loader.dogs) != 1) {
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
				// The coin and level checks read the labels set by Show. A level shortfall goes to
				// Custom.Locked and a coin shortfall goes to Loader.Video.
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = (PlayerPrefs.GetInt("Coins")).ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";
					PlayerPrefs.SetInt("Clothes_Clothes" + clothes_ClothesOrder + Loader.dogs, 1);
					PlayerPrefs.SetInt("Clothes_ClothesInit" + Loader.dogs, clothes_ClothesOrder);
					PlayerPrefs.SetInt("Clothes_ClothesColor" + Loader.dogs, color);
					Init();
				} else {
					Custom.Locked();
				}
			} else {
				Loader.Video ();
			}
		} else {
			PlayerPrefs.SetInt("Clothes_ClothesInit" + Loader.dogs, clothes_ClothesOrder);
			PlayerPrefs.SetInt("Clothes_ClothesColor" + Loader.dogs, color);
			Init();
		}
	}
	
	public void Next() {
		clothes[clothes_ClothesOrder].SetActive(false);
		// Steps forward by seven and wraps. With 3 rows, 15 becomes 22, which is clamped to 21,
		// reaches the limit and wraps to 1.
		PlayerPrefs.SetInt("Clothes_Clothes" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Clothes" + Loader.dogs) + 7, 0, element * 7));
		if(PlayerPrefs.GetInt("Clothes_Clothes" + Loader.dogs) >= element * 7){
			PlayerPrefs.SetInt("Clothes_Clothes" + Loader.dogs, 1);
		}
		Show ();
	}
	
	public void Previous() {
		clothes[clothes_ClothesOrder].SetActive (false);
		// From the first row, 1 - 7 = -6 is clamped to 0 and wraps to the last row start,
		// element*7-6, which is 15 with 3 rows.
		PlayerPrefs.SetInt("Clothes_Clothes" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Clothes" + Loader.dogs) - 7, 0, element*7));
		if(PlayerPrefs.GetInt("Clothes_Clothes" + Loader.dogs) <= 0){
			PlayerPrefs.SetInt("Clothes_Clothes" + Loader.dogs, element*7-6);
		}
		Show ();
	}
	
	public void White() {
		// The old item is hidden before color changes, because afterwards its index can no longer
		// be rebuilt from the row start and colour.
		clothes[clothes_ClothesOrder].SetActive(false);
		color = 0;
		Highlight ();
	}
	
	public void Black() {
		clothes[clothes_ClothesOrder].SetActive(false);
		color = 1;
		Highlight ();
	}
	
	public void Red() {
		clothes[clothes_ClothesOrder].SetActive(false);
		color = 2;
		Highlight ();
	}
	
	public void Blue() {
		clothes[clothes_ClothesOrder].SetActive(false);
		color = 3;
		Highlight ();
	}
	
	public void Green() {
		clothes[clothes_ClothesOrder].SetActive(false);
		color = 4;
		Highlight ();
	}
	
	public void Purple() {
		clothes[clothes_ClothesOrder].SetActive(false);
		color = 5;
		Highlight ();
	}
	
	public void Yellow() {
		clothes[clothes_ClothesOrder].SetActive(false);
		color = 6;
		Highlight ();
	}

	void Show () {
		// Row start plus colour offset; for example, row 8 with colour 3 gives index 11.
		clothes_ClothesOrder = PlayerPrefs.GetInt("Clothes_Clothes" + Loader.dogs) + color;
		clothes[clothes_ClothesOrder].SetActive(true);
		Custom.unlock.text = unlock[clothes_ClothesOrder].ToString();
		// A flag of 0 means not owned. The key is the prefix, index and dog number joined as text.
		if (PlayerPrefs.GetInt("Clothes_Clothes" + clothes_ClothesOrder + Loader.dogs) == 0) {
			Custom.price.text = price[clothes_ClothesOrder].ToString();
			// The lock overlay shows only while the level label is below this item's unlock level.
			if (int.Parse(Custom.level.text) >= unlock[clothes_ClothesOrder]){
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
			// An owned item in the first row (index below 8) shows as on whenever the equipped
			// item is also in that row. In other rows, only the exact equipped index does.
			if (clothes_ClothesOrder == init || (clothes_ClothesOrder < 8 && init < 8)){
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
