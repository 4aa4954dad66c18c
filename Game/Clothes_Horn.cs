/*
 * Runs a shop panel for one accessory slot. The horn array holds groups of seven color variants,
 * and a group base index saved in PlayerPrefs plus the selected color picks the single object
 * shown. Init reloads the equipped index and color for the current Loader.dogs suffix. Next and
 * Previous step the base by seven, the color methods change the offset, and each ends in Show,
 * which activates the chosen object and fills the shared Custom price, lock and on/off widgets.
 * Buy and LevelUnlock read that widget text back, so Show must run first; on success they save the
 * equipped index and call Init.
 */
using UnityEngine;

public class Clothes_Horn : MonoBehaviour {

    /// <summary>
    /// Color offset 0 to 6 within a group, matching the seven swatches that Highlight scales.
    /// </summary>
    int color;
    /// <summary>
    /// Equipped index as last saved; Show compares against it to pick the on or off marker.
    /// </summary>
    int init;
    /// <summary>
    /// Count of whole seven-item groups after index 0. It stays zero until Init runs, and Next and
    /// Previous depend on it.
    /// </summary>
    int element;

    public GameObject[] horn;

    public int[] price;
    public int[] unlock;

    /// <summary>
    /// Index of the active object. It starts at 1 so the first Init has an object to hide.
    /// </summary>
    int clothes_HornOrder = 1;

    public void Init() {
        // Index 0 sits outside the groups, so 22 objects give 21 / 7 = 3 groups with bases 1, 8
        // and 15.
        element = (horn.Length - 1) / 7;
        init = PlayerPrefs.GetInt("Clothes_HornInit" + Loader.dogs);
        color = PlayerPrefs.GetInt("Clothes_HornColor" + Loader.dogs);
        // Stores the group base so Show can add the color back: equipped index 17 with color 2
        // gives base 15. With nothing saved, both reads return 0.
        PlayerPrefs.SetInt("Clothes_Horn" + Loader.dogs, init - color);
        Custom.levelLock.localPosition = Custom.invisible;
        // Hides the object from the previous Show while the field still holds its index; otherwise
        // it would stay active beside the new one.
        horn[clothes_HornOrder].SetActive(false);
        Show();
    }

    public void Highlight() {
        // Shrinks every swatch, then enlarges only the one matching color. A color outside 0 to 6
        // leaves all of them shrunk.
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
        // Skipping the level requirement costs twice the shown price, so a price of 50 needs 100
        // coins. The price is the text Show wrote, and int.Parse throws if it is not a whole
        // number.
        if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
            Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
            Custom.buyAnim.Play();
            Custom.price.text = "0";
            // Marks this index owned and equips it; Init then reloads from these keys and redraws.
            PlayerPrefs.SetInt("Clothes_Horn" + clothes_HornOrder + Loader.dogs, 1);
            PlayerPrefs.SetInt("Clothes_HornInit" + Loader.dogs, clothes_HornOrder);
            PlayerPrefs.SetInt("Clothes_HornColor" + Loader.dogs, color);
            Custom.levelLock.localPosition = Custom.invisible;
            Init();
        }
        else {
            Loader.Video();
        }
    }

    public void Buy() {
        // An owned item (flag 1) is only re-equipped at no charge. Otherwise it is bought only if
        // both coins and level allow it.
        if (PlayerPrefs.GetInt("Clothes_Horn" + clothes_HornOrder + Loader.dogs) != 1) {
            if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
                // Compares the level text with the unlock text that Show filled for this index.
                if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
                    PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
                    Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
                    Custom.buyAnim.Play();
                    Custom.price.text = "0";
                    PlayerPrefs.SetInt("Clothes_Horn" + clothes_HornOrder + Loader.dogs, 1);
                    PlayerPrefs.SetInt("Clothes_HornInit" + Loader.dogs, clothes_HornOrder);
                    PlayerPrefs.SetInt("Clothes_HornColor" + Loader.dogs, color);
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
            PlayerPrefs.SetInt("Clothes_HornInit" + Loader.dogs, clothes_HornOrder);
            PlayerPrefs.SetInt("Clothes_HornColor" + Loader.dogs, color);
            Init();
        }
    }

    public void Next() {
        horn[clothes_HornOrder].SetActive(false);
        // Advances one group, clamped to element * 7, and reaching that limit wraps to 1. With
        // three groups, 15 + 7 = 22 clamps to 21 and wraps to 1.
        PlayerPrefs.SetInt("Clothes_Horn" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Horn" + Loader.dogs) + 7, 0, element * 7));
        if (PlayerPrefs.GetInt("Clothes_Horn" + Loader.dogs) >= element * 7) {
            PlayerPrefs.SetInt("Clothes_Horn" + Loader.dogs, 1);
        }
        Show();
    }

    public void Previous() {
        horn[clothes_HornOrder].SetActive(false);
        // Steps back one group, and 0 or less wraps to the last base element * 7 - 6. With three
        // groups, 1 - 7 clamps to 0 and becomes 15.
        PlayerPrefs.SetInt("Clothes_Horn" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Horn" + Loader.dogs) - 7, 0, element * 7));
        if (PlayerPrefs.GetInt("Clothes_Horn" + Loader.dogs) <= 0) {
            PlayerPrefs.SetInt("Clothes_Horn" + Loader.dogs, element * 7 - 6);
        }
        Show();
    }

    public void White() {
        // Hides the current object before color changes the index; Highlight then recomputes it
        // through Show.
        horn[clothes_HornOrder].SetActive(false);
        color = 0;
        Highlight();
    }

    public void Black() {
        horn[clothes_HornOrder].SetActive(false);
        color = 1;
        Highlight();
    }

    public void Red() {
        horn[clothes_HornOrder].SetActive(false);
        color = 2;
        Highlight();
    }

    public void Blue() {
        horn[clothes_HornOrder].SetActive(false);
        color = 3;
        Highlight();
    }

    public void Green() {
        horn[clothes_HornOrder].SetActive(false);
        color = 4;
        Highlight();
    }

    public void Purple() {
        horn[clothes_HornOrder].SetActive(false);
        color = 5;
        Highlight();
    }

    public void Yellow() {
        horn[clothes_HornOrder].SetActive(false);
        color = 6;
        Highlight();
    }

    void Show() {
        // Shown index is base plus color, so base 8 with color 3 gives 11. It must stay within the
        // horn, price and unlock arrays.
        clothes_HornOrder = PlayerPrefs.GetInt("Clothes_Horn" + Loader.dogs) + color;
        horn[clothes_HornOrder].SetActive(true);
        Custom.unlock.text = unlock[clothes_HornOrder].ToString();
        // Flag 0 means not owned: show the price, the level lock only if the level is below the
        // requirement, and neither equip marker.
        if (PlayerPrefs.GetInt("Clothes_Horn" + clothes_HornOrder + Loader.dogs) == 0) {
            Custom.price.text = price[clothes_HornOrder].ToString();
            if (int.Parse(Custom.level.text) >= unlock[clothes_HornOrder]) {
                Custom.levelLock.localPosition = Custom.invisible;
            }
            else {
                Custom.levelLock.localPosition = Custom.visible;
            }
            Custom.off.enabled = false;
            Custom.on.enabled = false;
            // The new-item badge appears only when the level equals the unlock level exactly.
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
            // The && binds tighter than ||, so an owned item shows on if it is the equipped index,
            // or if it and the equipped index both fall in the first group (below 8).
            if (clothes_HornOrder == init || clothes_HornOrder < 8 && init < 8) {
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
