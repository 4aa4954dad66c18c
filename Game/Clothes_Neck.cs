/*
 * Handles the neck slot of the accessory shop, where the neck array holds groups of seven colors.
 * A group base saved in PlayerPrefs, plus the color offset, selects the single visible object.
 * Init reads the equipped index and color for the Loader.dogs suffix. Next, Previous and the color
 * methods adjust base or offset and call Show, which activates the object and updates the shared
 * Custom price, lock and marker widgets. Buy and LevelUnlock rely on the text Show set; after
 * paying, they save the new equipped index and call Init.
 */
using UnityEngine;

public class Clothes_Neck : MonoBehaviour {

    /// <summary>
    /// Selected color offset, 0 to 6, within the current group.
    /// </summary>
    int color;
    /// <summary>
    /// Equipped index loaded in Init; Show uses it for the on/off marker.
    /// </summary>
    int init;
    /// <summary>
    /// Group count, derived from the array length in Init; until then it is zero.
    /// </summary>
    int element;    

    public GameObject[] neck;

    public int[] price;
    public int[] unlock;
    
    /// <summary>
    /// Currently active index. Its initial 1 gives Init a first object to deactivate.
    /// </summary>
    int clothes_NeckOrder = 1;

    public void Init() {
        // Index 0 is excluded: 29 objects give 28 / 7 = 4 groups at bases 1, 8, 15 and 22.
        element = (neck.Length - 1) / 7;
        init = PlayerPrefs.GetInt("Clothes_NeckInit" + Loader.dogs);
        color = PlayerPrefs.GetInt("Clothes_NeckColor" + Loader.dogs);
        // Base equals saved index minus saved color, e.g. 24 - 2 = 22. Unset keys read as 0.
        PlayerPrefs.SetInt("Clothes_Neck" + Loader.dogs, init - color);
        Custom.levelLock.localPosition = Custom.invisible;
        // Deactivates the old object before Show changes the index field.
        neck[clothes_NeckOrder].SetActive(false);
        Show();
    }

    public void Highlight() {
        // All swatches go to the off scale, then the one for color goes to the on scale; colors
        // outside 0 to 6 match no case.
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
        // Paying double skips the level requirement: a price of 30 requires 60 coins. int.Parse
        // throws on non-numeric price text.
        if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2) {
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
            Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
            Custom.buyAnim.Play();
            Custom.price.text = "0";
            // Saves ownership and the equipped selection, then Init redraws from them.
            PlayerPrefs.SetInt("Clothes_Neck" + clothes_NeckOrder + Loader.dogs, 1);
            PlayerPrefs.SetInt("Clothes_NeckInit" + Loader.dogs, clothes_NeckOrder);
            PlayerPrefs.SetInt("Clothes_NeckColor" + Loader.dogs, color);
            Custom.levelLock.localPosition = Custom.invisible;
            Init();
        }
        else {
            Loader.Video();
        }
    }

    public void Buy() {
        // Flag 1 means owned, so the item is simply equipped; otherwise coins and level are both
        // checked.
        if (PlayerPrefs.GetInt("Clothes_Neck" + clothes_NeckOrder + Loader.dogs) != 1) {
            if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text)) {
                // Uses the unlock text that Show wrote for this index.
                if (int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text)) {
                    PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
                    Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
                    Custom.buyAnim.Play();
                    Custom.price.text = "0";
                    PlayerPrefs.SetInt("Clothes_Neck" + clothes_NeckOrder + Loader.dogs, 1);
                    PlayerPrefs.SetInt("Clothes_NeckInit" + Loader.dogs, clothes_NeckOrder);
                    PlayerPrefs.SetInt("Clothes_NeckColor" + Loader.dogs, color);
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
            // Equips an owned item with no coin change.
            PlayerPrefs.SetInt("Clothes_NeckInit" + Loader.dogs, clothes_NeckOrder);
            PlayerPrefs.SetInt("Clothes_NeckColor" + Loader.dogs, color);
            Init();
        }
    }

    public void Next() {
        neck[clothes_NeckOrder].SetActive(false);
        // Adds one group and clamps to element * 7, and hitting the cap returns to base 1. With
        // four groups, 22 + 7 = 29 clamps to 28 and wraps to 1.
        PlayerPrefs.SetInt("Clothes_Neck" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Neck" + Loader.dogs) + 7, 0, element * 7));
        if (PlayerPrefs.GetInt("Clothes_Neck" + Loader.dogs) >= element * 7) {
            PlayerPrefs.SetInt("Clothes_Neck" + Loader.dogs, 1);
        }
        Show();
    }

    public void Previous() {
        neck[clothes_NeckOrder].SetActive(false);
        // Subtracts one group, and results at or below 0 wrap to element * 7 - 6. With four
        // groups, 1 - 7 clamps to 0 and becomes 22.
        PlayerPrefs.SetInt("Clothes_Neck" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Neck" + Loader.dogs) - 7, 0, element * 7));
        if (PlayerPrefs.GetInt("Clothes_Neck" + Loader.dogs) <= 0) {
            PlayerPrefs.SetInt("Clothes_Neck" + Loader.dogs, element * 7 - 6);
        }
        Show();
    }

    public void White() {
        // Turns off the current object before color changes the index used to find it.
        neck[clothes_NeckOrder].SetActive(false);
        color = 0;
        Highlight();
    }

    public void Black() {
        neck[clothes_NeckOrder].SetActive(false);
        color = 1;
        Highlight();
    }

    public void Red() {
        neck[clothes_NeckOrder].SetActive(false);
        color = 2;
        Highlight();
    }

    public void Blue() {
        neck[clothes_NeckOrder].SetActive(false);
        color = 3;
        Highlight();
    }

    public void Green() {
        neck[clothes_NeckOrder].SetActive(false);
        color = 4;
        Highlight();
    }

    public void Purple() {
        neck[clothes_NeckOrder].SetActive(false);
        color = 5;
        Highlight();
    }

    public void Yellow() {
        neck[clothes_NeckOrder].SetActive(false);
        color = 6;
        Highlight();
    }

    void Show() {
        // Visible index = base + color, so base 15 with color 4 gives 19. It must index the neck,
        // price and unlock arrays.
        clothes_NeckOrder = PlayerPrefs.GetInt("Clothes_Neck" + Loader.dogs) + color;
        neck[clothes_NeckOrder].SetActive(true);
        Custom.unlock.text = unlock[clothes_NeckOrder].ToString();
        // Not owned: show price and the level lock when needed, and disable both equip markers.
        if (PlayerPrefs.GetInt("Clothes_Neck" + clothes_NeckOrder + Loader.dogs) == 0) {
            Custom.price.text = price[clothes_NeckOrder].ToString();
            if (int.Parse(Custom.level.text) >= unlock[clothes_NeckOrder]) {
                Custom.levelLock.localPosition = Custom.invisible;
            }
            else {
                Custom.levelLock.localPosition = Custom.visible;
            }
            Custom.off.enabled = false;
            Custom.on.enabled = false;
            // Badge shown only for an exact match between level and unlock level.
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
            // Because && is evaluated before ||, the on marker shows for the equipped index or
            // whenever both indices lie in the first group below 8.
            if (clothes_NeckOrder == init || clothes_NeckOrder < 8 && init < 8) {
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
