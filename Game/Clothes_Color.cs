/*
 * Runs the shop screen for body colours of the dog chosen by Loader.dogs. The saved equipped index
 * and colour fix a row start, and the body shown is that start plus color. Here color is public
 * static, so other classes can read it. Next and Previous cycle color through 0 to 6 with
 * wraparound instead of moving between rows. Show also ends the blink of Loader.anims when that
 * object exists, and shows the eye layer for the current colour. Buy and LevelUnlock save the
 * choice and call Init, which reloads it.
 */
using UnityEngine;

public class Clothes_Color : MonoBehaviour {

	public GameObject[] colorBody;
	/// <summary>
	/// Eye layers indexed by colour, so the array needs an entry for each colour from 0 to 6.
	/// </summary>
	public GameObject[] eyesSpecColor;
	public int[] price;
	public int[] unlock;

	/// <summary>
	/// Index of the body object last activated. Init and the buttons hide it before Show activates
	/// the next one.
	/// </summary>
	int clothes_ColorBodyOrder = 1;
	public static int color = 0;
	/// <summary>
	/// Equipped index; only this exact index gets the on mark.
	/// </summary>
	int init;
	int initEyes;
#region Color
	public void Init () {
		init = PlayerPrefs.GetInt("Clothes_ColorInit" + Loader.dogs);
		color = PlayerPrefs.GetInt("Clothes_ColorColor" + Loader.dogs);
		// Row start equals the equipped index minus the colour. With no saved data, both values
		// are 0, so index 0 is shown.
		PlayerPrefs.SetInt("Clothes_Color" + Loader.dogs, init - color);
		Custom.levelLock.localPosition = Custom.invisible;
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		
		initEyes = PlayerPrefs.GetInt("Clothes_EyesInit" + Loader.dogs);
		// A saved eye index from 15 to 21 keeps the colour eye layer hidden; any other value shows
		// it.
		if (initEyes >= 15 && initEyes <= 21) {
			// Only the layer at the current colour index is toggled here; Show hides the others.
			eyesSpecColor[color].SetActive(false);
		} else {
			eyesSpecColor[color].SetActive(true);
		}
		
		Show ();
	}

	public void Highlight () {
		// Every swatch is reset, and then only the one for color is enlarged before Show redraws
		// the body in that colour.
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
		// Costs double the displayed price and skips the level check. The price label is set to 0
		// only after the deduction has been taken from it.
		if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
			PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
			Loader.coin.text = (PlayerPrefs.GetInt("Coins")).ToString();
			Custom.buyAnim.Play();
			Custom.price.text = "0";
			PlayerPrefs.SetInt("Clothes_Color" + clothes_ColorBodyOrder + Loader.dogs, 1);
			PlayerPrefs.SetInt("Clothes_ColorInit" + Loader.dogs, clothes_ColorBodyOrder);
			PlayerPrefs.SetInt("Clothes_ColorColor" + Loader.dogs, color);
			Custom.levelLock.localPosition = Custom.invisible;
			Init();
		} else {
			Loader.Video ();
		}
	}
	
	public void Buy () {
		// An owned colour is equipped for free by saving its index and colour.
		if (PlayerPrefs.GetInt("Clothes_Color" + clothes_ColorBodyOrder + Loader.dogs) != 1) {
			if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
				// Level and price come from the labels Show filled for the current index. A level
				// shortfall goes to Custom.Locked and a coin shortfall goes to Loader.Video.
				if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
					Loader.coin.text = (PlayerPrefs.GetInt("Coins")).ToString();
					Custom.buyAnim.Play();
					Custom.price.text = "0";
					PlayerPrefs.SetInt("Clothes_Color" + clothes_ColorBodyOrder + Loader.dogs, 1);
					PlayerPrefs.SetInt("Clothes_ColorInit" + Loader.dogs, clothes_ColorBodyOrder);
					PlayerPrefs.SetInt("Clothes_ColorColor" + Loader.dogs, color);
					Init();
				} else {
					Custom.Locked();
				}
			} else {
				Loader.Video ();
			}
		} else {
			PlayerPrefs.SetInt("Clothes_ColorInit" + Loader.dogs, clothes_ColorBodyOrder);
			PlayerPrefs.SetInt("Clothes_ColorColor" + Loader.dogs, color);
			Init();
		}
	}
	
	public void Next() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		// Clamped to -1..7 and then wrapped, so 6 + 1 = 7 becomes 0.
		color = Mathf.Clamp(color + 1, -1, 7);
		if (color >= 7) {
			color = 0;
		}
		Show ();
		// Highlight resizes the swatches and then calls Show a second time.
		Highlight();
	}
	
	public void Previous() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		// Going back from 0 gives -1, which wraps to 6.
		color = Mathf.Clamp(color - 1, -1, 7);
		if (color <= -1) {
			color = 6;
		}
		Show ();
		Highlight();
	}
	
	public void White() {
		// Hidden before color changes, because Show only activates the new index.
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		color = 0;
		Highlight ();
	}
	
	public void Black() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		color = 1;
		Highlight ();
	}
	
	public void Red() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		color = 2;
		Highlight ();
	}
	
	public void Blue() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		color = 3;
		Highlight ();
	}
	
	public void Green() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		color = 4;
		Highlight ();
	}
	
	public void Purple() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		color = 5;
		Highlight ();
	}
	
	public void Yellow() {
		colorBody[clothes_ColorBodyOrder].SetActive(false);
		color = 6;
		Highlight ();
	}

	void Show () {
		// The blink is ended only when Loader.anims is not null.
		if (Loader.anims != null) {
			Loader.anims.BlinkEnd();
		}
		// For example, row start 1 with colour 4 gives body index 5.
		clothes_ColorBodyOrder = PlayerPrefs.GetInt("Clothes_Color" + Loader.dogs) + color;
		colorBody[clothes_ColorBodyOrder].SetActive(true);
		Custom.unlock.text = unlock[clothes_ColorBodyOrder].ToString();
		
		// initEyes is read only in Init, so an eye change takes effect here only after Init runs
		// again. The layers of the other colours are hidden first.
		foreach (GameObject layer in eyesSpecColor) layer.SetActive(false);
		// Same eye rule as Init: the layer at color is shown unless the eye index is from 15 to
		// 21.
		if (initEyes >= 15 && initEyes <= 21) {
			eyesSpecColor[color].SetActive(false);
		} else {
			eyesSpecColor[color].SetActive(true);
		}
		
		// Flag 0 means unowned. In that case the price, lock and new mark are set and both on/off
		// marks are hidden.
		if (PlayerPrefs.GetInt("Clothes_Color" + clothes_ColorBodyOrder + Loader.dogs) == 0) {
			Custom.price.text = price[clothes_ColorBodyOrder].ToString();
			if (int.Parse(Custom.level.text) >= unlock[clothes_ColorBodyOrder]){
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
			// Only the exact equipped index shows as on; no first-row exception applies here.
			if (clothes_ColorBodyOrder == init){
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
