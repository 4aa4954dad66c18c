/*
 * Lets the player browse, preview, buy and equip antenna items for the current dog. Items sit in
 * the antenna array in groups of seven colors, so an item's index is a group base (1, 8, 15, ...)
 * plus a color from 0 to 6. The browsed base and the equipped index and color are kept in
 * PlayerPrefs keys suffixed with Loader.dogs. Show combines base and color, activates that object
 * and fills the shared Custom labels. Next, Previous and the color methods only preview, while Buy
 * and LevelUnlock write the saved keys and call Init to reload them.
 */
using UnityEngine;

public class Clothes_Antenna : MonoBehaviour
{

    /// <summary>
    /// color holds the previewed color 0..6, and init holds the equipped index loaded from
    /// PlayerPrefs.
    /// </summary>
    int color;
    int init;
    /// <summary>
    /// Number of seven-color groups; antenna[0] lies outside every group.
    /// </summary>
    int element;

    public GameObject[] antenna;

    public int[] price;
    public int[] unlock;

    /// <summary>
    /// Index of the antenna object that is currently active. Each change deactivates it before Show
    /// computes the next index.
    /// </summary>
    int clothes_AntennaOrder = 1;

    public void Init()
    {

        // Example: 22 objects give (22 - 1) / 7 = 3 groups, with bases 1, 8 and 15.
        element = (antenna.Length - 1) / 7;

        init = PlayerPrefs.GetInt("Clothes_AntennaInit" + Loader.dogs);
        color = PlayerPrefs.GetInt("Clothes_AntennaColor" + Loader.dogs);

        // Recovers the base from the equipped index: init 10 with color 2 gives base 8. With no
        // saved keys, GetInt returns 0, so base, color and index are all 0.
        PlayerPrefs.SetInt("Clothes_Antenna" + Loader.dogs, init - color);

        Custom.levelLock.localPosition = Custom.invisible;
        // The old object is deactivated before Show recomputes the index; otherwise it would stay
        // visible.
        antenna[clothes_AntennaOrder].SetActive(false);
        Show();

    }

    /// <summary>
    /// Resets all seven swatches to colorOff, scales the one matching color to colorOn, then
    /// redraws the item. A color outside 0..6 leaves every swatch off.
    /// </summary>
    public void Highlight()
    {

        Custom.white.localScale = Custom.colorOff;
        Custom.black.localScale = Custom.colorOff;
        Custom.red.localScale = Custom.colorOff;
        Custom.blue.localScale = Custom.colorOff;
        Custom.green.localScale = Custom.colorOff;
        Custom.purple.localScale = Custom.colorOff;
        Custom.yellow.localScale = Custom.colorOff;

        switch(color)
        {
            case 0:
            {

                Custom.white.localScale = Custom.colorOn;
                break;

            }
            case 1:
            {
                Custom.black.localScale = Custom.colorOn;
                break;
            }
            case 2:
            {
                Custom.red.localScale = Custom.colorOn;
                break;
            }
            case 3:
            {
                Custom.blue.localScale = Custom.colorOn;
                break;
            }
            case 4:
            {
                Custom.green.localScale = Custom.colorOn;
                break;
            }
            case 5:
            {
                Custom.purple.localScale = Custom.colorOn;
                break;
            }
            case 6:
            {
                Custom.yellow.localScale = Custom.colorOn;
                break;
            }
        }

        Show();

    }

    /// <summary>
    /// Buys the shown item regardless of level for double the label price. With the price label at
    /// 50 the player needs 100 coins, and 120 coins become 20. The price is parsed from
    /// Custom.price.text, so int.Parse throws if the label holds no integer. On success the item is
    /// marked owned and equipped; otherwise Loader.Video is called.
    /// </summary>
    public void LevelUnlock()
    {

        if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
        {

            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
            Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
            Custom.buyAnim.Play();
            Custom.price.text = "0";

            PlayerPrefs.SetInt("Clothes_Antenna" + clothes_AntennaOrder + Loader.dogs, 1);
            PlayerPrefs.SetInt("Clothes_AntennaInit" + Loader.dogs, clothes_AntennaOrder);
            PlayerPrefs.SetInt("Clothes_AntennaColor" + Loader.dogs, color);

            Custom.levelLock.localPosition = Custom.invisible;
            Init();

        }

        else
        {

            Loader.Video();

        }

    }


    /// <summary>
    /// Items already owned are only equipped. For other items the coin check comes first, so a
    /// player short of coins reaches Loader.Video even when the level is also too low. With enough
    /// coins, Custom.Locked handles a level below Custom.unlock.text.
    /// </summary>
    public void Buy()
    {

        if(PlayerPrefs.GetInt("Clothes_Antenna" + clothes_AntennaOrder + Loader.dogs) != 1 )
        {

            if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
            {

                if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
                {


                PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
                Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
                Custom.buyAnim.Play();
                Custom.price.text = "0";

                PlayerPrefs.SetInt("Clothes_Antenna" + clothes_AntennaOrder + Loader.dogs, 1);
                PlayerPrefs.SetInt("Clothes_AntennaInit" + Loader.dogs, clothes_AntennaOrder);
                PlayerPrefs.SetInt("Clothes_AntennaColor" + Loader.dogs, color);

                Init();

                }

                else
                {

                    Custom.Locked();

                }


            }

            else
            {

                Loader.Video();

            }

        }
        else
        {

            // Equips without charging by saving this index and color, then reloading them through
            // Init.
            PlayerPrefs.SetInt("Clothes_AntennaInit" + Loader.dogs, clothes_AntennaOrder);
            PlayerPrefs.SetInt("Clothes_AntennaColor" + Loader.dogs, color);
            Init();

        }


    }

    /// <summary>
    /// Moves the browsed base forward one group of seven. With element 3, base 8 becomes 15, and 15
    /// + 7 = 22 clamps to 21, which reaches the limit and wraps to 1.
    /// </summary>
    public void Next()
    {

        antenna[clothes_AntennaOrder].SetActive(false);
        PlayerPrefs.SetInt("Clothes_Antenna" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Antenna" + Loader.dogs) + 7, 0, element * 7));

        if (PlayerPrefs.GetInt("Clothes_Antenna" + Loader.dogs) >= element * 7)
        {
            PlayerPrefs.SetInt("Clothes_Antenna" + Loader.dogs, 1);
        }
        Show();

    }

    /// <summary>
    /// Moves back one group. With element 3, base 8 becomes 1, and 1 - 7 clamps to 0, which wraps
    /// to (3 * 7) - 6 = 15, the last base.
    /// </summary>
    public void Previous()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        PlayerPrefs.SetInt("Clothes_Antenna" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Antenna" + Loader.dogs) - 7, 0, element * 7));

        if (PlayerPrefs.GetInt("Clothes_Antenna" + Loader.dogs) <= 0)
        {
            PlayerPrefs.SetInt("Clothes_Antenna" + Loader.dogs, (element * 7) - 6);
        }

        Show();
    }

    /// <summary>
    /// Previews color 0. Like the other color methods, it does not save the choice, so Init
    /// restores the equipped color.
    /// </summary>
    public void White()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        color = 0;
        Highlight();
    }

    public void Black()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        color = 1;
        Highlight();
    }

    public void Red()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        color = 2;
        Highlight();
    }

    public void Blue()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        color = 3;
        Highlight();
    }

    public void Green()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        color = 4;
        Highlight();
    }

    public void Purple()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        color = 5;
        Highlight();
    }

    public void Yellow()
    {
        antenna[clothes_AntennaOrder].SetActive(false);
        color = 6;
        Highlight();
    }

    void Show()
    {

        // The index is base plus color; base 8 with color 2 shows antenna[10]. The same index
        // selects the unlock and price entries.
        clothes_AntennaOrder = PlayerPrefs.GetInt("Clothes_Antenna" + Loader.dogs) + color;
        antenna[clothes_AntennaOrder].SetActive(true);

        Custom.unlock.text = unlock[clothes_AntennaOrder].ToString();

        // An owned flag of 0 means not owned. In that case the price is shown, the lock overlay
        // appears when the level label is below unlock, and newItem marks an item whose unlock
        // level equals the current level exactly.
        if (PlayerPrefs.GetInt("Clothes_Antenna" + clothes_AntennaOrder + Loader.dogs) == 0)
        {

            Custom.price.text = price[clothes_AntennaOrder].ToString();

            if(int.Parse(Custom.level.text) >= unlock[clothes_AntennaOrder])
            {
                Custom.levelLock.localPosition = Custom.invisible;
            }

            else
            {
                Custom.levelLock.localPosition = Custom.visible;
            }

            Custom.off.enabled = false;
            Custom.on.enabled = false;

            if (int.Parse(Custom.level.text) == int.Parse(Custom.unlock.text))
            {
                Custom.newItem.enabled = true;
            }

            else
            {
                Custom.newItem.enabled = false;
            }

        }

        else
        {

            Custom.newItem.enabled = false;
            Custom.price.text = "0";
            Custom.levelLock.localPosition = Custom.invisible;

            // Shows the on marker for the equipped index. It also shows it for any index below 8
            // while the equipped index is below 8, so the whole first group counts as equipped;
            // init 3 with index 5 turns it on.
            if (clothes_AntennaOrder == init || clothes_AntennaOrder < 8 && init < 8)
            {

                Custom.on.enabled = true;
                Custom.off.enabled = false;

            }
            else
            {
                Custom.on.enabled = false;
                Custom.off.enabled = true;
            }

        }

    }

}
