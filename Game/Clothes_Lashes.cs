/*
 * Controls the lashes slot of a customization shop. Objects come in groups of seven colors, and
 * the shown index is a saved group base plus the current color. Init restores the equipped index
 * and color for the Loader.dogs suffix. Navigation and color methods change base or offset and
 * redraw through Show, which sets the active object and the shared Custom widgets. Buy and
 * LevelUnlock parse the widget text Show left, spend coins, save the equipped index and color, and
 * call Init to redraw.
 */
using UnityEngine;

public class Clothes_Lashes : MonoBehaviour {

    /// <summary>
    /// Offset within a group, 0 to 6; Highlight maps each value to one swatch.
    /// </summary>
    int color;
    /// <summary>
    /// Saved equipped index, used by Show to choose between the on and off markers.
    /// </summary>
    int init;
    /// <summary>
    /// Number of seven-item groups past index 0, computed only in Init.
    /// </summary>
    int element;

    public GameObject[] lashes;

    public int[] price;
    public int[] unlock;

    /// <summary>
    /// Tracks which object is active. Its starting value 1 gives the first Init something to
    /// deactivate.
    /// </summary>
    int clothes_LashesOrder = 1;

    public void Init() {
        // With 15 objects, (15 - 1) / 7 = 2 groups at bases 1 and 8.
        element = (lashes.Length - 1) / 7;
        init = PlayerPrefs.GetInt("Clothes_LashesInit" + Loader.dogs);
        color = PlayerPrefs.GetInt("Clothes_LashesColor" + Loader.dogs);
        // Recovers the base from the saved index: index 10 with color 2 yields base 8. Keys that
        // were never set read as 0.
        PlayerPrefs.SetInt("Clothes_Lashes" + Loader.dogs, init - color);
        Custom.levelLock.localPosition = Custom.invisible;
        // Must run before Show overwrites the field, or the previously active object is left on.
        lashes[clothes_LashesOrder].SetActive(false);
        Show();
    }

    public void Highlight() {
        // Resets all seven swatches before scaling up the selected one; unknown colors highlight
        // none.
        Custom.white.localScale = Custom.colorOff;
        Custom.black.localScale = Custom.colorOff;
        Custom.red.localScale = Custom.colorOff;
        Custom.blue.localScale = Custom.colorOff;
        Custom.green.localScale = Custom.colorOff;
        Custom.purple.localScale = Custom.colorOff;
        Custom.yellow.localScale = Custom.colorOff;
        switch (color) {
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

    public void LevelUnlock() {
        // The level-skip purchase charges double, so a listed 40 needs at least 80 coins. The
        // price text must parse as an integer.
        if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
            Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
            Custom.buyAnim.Play();
            Custom.price.text = "0";
            // Records ownership, equips the item, then redraws through Init.
            PlayerPrefs.SetInt("Clothes_Lashes" + clothes_LashesOrder + Loader.dogs, 1);
            PlayerPrefs.SetInt("Clothes_LashesInit" + Loader.dogs, clothes_LashesOrder);
            PlayerPrefs.SetInt("Clothes_LashesColor" + Loader.dogs, color);
            Custom.levelLock.localPosition = Custom.invisible;
            Init();
        }
        else {
            Loader.Video();
        }
    }

    public void Buy() {
        // Owned items (flag 1) are equipped without payment; others need enough coins and a high
        // enough level.
        if (PlayerPrefs.GetInt("Clothes_Lashes" + clothes_LashesOrder + Loader.dogs) != 1) {
            if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
                // Level check against the unlock text that Show wrote for the current index.
                if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
                    PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
                    Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
                    Custom.buyAnim.Play();
                    Custom.price.text = "0";
                    PlayerPrefs.SetInt("Clothes_Lashes" + clothes_LashesOrder + Loader.dogs, 1);
                    PlayerPrefs.SetInt("Clothes_LashesInit" + Loader.dogs, clothes_LashesOrder);
                    PlayerPrefs.SetInt("Clothes_LashesColor" + Loader.dogs, color);
                    Init();
                }
                else {
                    Custom.Locked();
                }
            }
            else {
                Loader.Video();
            }
        }
        else {
            // Re-equips an owned item without changing coins.
            PlayerPrefs.SetInt("Clothes_LashesInit" + Loader.dogs, clothes_LashesOrder);
            PlayerPrefs.SetInt("Clothes_LashesColor" + Loader.dogs, color);
            Init();
        }
    }

    public void Next() {
        lashes[clothes_LashesOrder].SetActive(false);
        // Next group base, capped at element * 7, wraps to 1 at the cap. With two groups, 8 + 7 =
        // 15 caps at 14 and wraps to 1.
        PlayerPrefs.SetInt("Clothes_Lashes" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Lashes" + Loader.dogs) + 7, 0, element * 7));
        if (PlayerPrefs.GetInt("Clothes_Lashes" + Loader.dogs) >= element * 7) {
            PlayerPrefs.SetInt("Clothes_Lashes" + Loader.dogs, 1);
        }
        Show();
    }

    public void Previous() {
        lashes[clothes_LashesOrder].SetActive(false);
        // Previous group base; anything at or below 0 wraps to element * 7 - 6. With two groups, 1
        // - 7 clamps to 0 and becomes 8.
        PlayerPrefs.SetInt("Clothes_Lashes" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Lashes" + Loader.dogs) - 7, 0, element * 7));
        if (PlayerPrefs.GetInt("Clothes_Lashes" + Loader.dogs) <= 0) {
            PlayerPrefs.SetInt("Clothes_Lashes" + Loader.dogs, element * 7 - 6);
        }
        Show();
    }

    public void White() {
        // Deactivates the current object while its index is still known, before color changes.
        lashes[clothes_LashesOrder].SetActive(false);
        color = 0;
        // Show runs here and again at the end of Highlight, both times with the new color.
        Show();
        Highlight();
    }

    public void Black() {
        lashes[clothes_LashesOrder].SetActive(false);
        color = 1;
        Highlight();
    }

    public void Red() {
        lashes[clothes_LashesOrder].SetActive(false);
        color = 2;
        Highlight();
    }

    public void Blue() {
        lashes[clothes_LashesOrder].SetActive(false);
        color = 3;
        Highlight();
    }

    public void Green() {
        lashes[clothes_LashesOrder].SetActive(false);
        color = 4;
        Highlight();
    }

    public void Purple() {
        lashes[clothes_LashesOrder].SetActive(false);
        color = 5;
        Highlight();
    }

    public void Yellow() {
        lashes[clothes_LashesOrder].SetActive(false);
        color = 6;
        Highlight();
    }

    void Show() {
        // Base 1 with color 6 gives index 7, the last of the first group. The sum must stay inside
        // the lashes, price and unlock arrays.
        clothes_LashesOrder = PlayerPrefs.GetInt("Clothes_Lashes" + Loader.dogs) + color;
        lashes[clothes_LashesOrder].SetActive(true);
        Custom.unlock.text = unlock[clothes_LashesOrder].ToString();
        // Unowned: show its price, show the level lock only when the level is below the
        // requirement, and clear both equip markers.
        if (PlayerPrefs.GetInt("Clothes_Lashes" + clothes_LashesOrder + Loader.dogs) == 0) {
            Custom.price.text = price[clothes_LashesOrder].ToString();
            if (int.Parse(Custom.level.text) >= unlock[clothes_LashesOrder]) {
                Custom.levelLock.localPosition = Custom.invisible;
            }
            else {
                Custom.levelLock.localPosition = Custom.visible;
            }
            Custom.off.enabled = false;
            Custom.on.enabled = false;
            // The new-item badge shows only when the level exactly matches the unlock level.
            if (int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text)) {
                Custom.newItem.enabled = true;
            }
            else {
                Custom.newItem.enabled = false;
            }
        }
        else {
            Custom.newItem.enabled = false;
            Custom.price.text = "0";
            Custom.levelLock.localPosition = Custom.invisible;
            // && binds before ||, so this is on when the index is the equipped one, or when both
            // indices are below 8, which treats the whole first group as equipped together.
            if (clothes_LashesOrder == init || clothes_LashesOrder < 8 && init < 8) {
                Custom.on.enabled = true;
                Custom.off.enabled = false;
            }
            else {
                Custom.on.enabled = false;
                Custom.off.enabled = true;
            }
        }
    }
}
