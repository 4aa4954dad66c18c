/*
 * Uses the same scheme as Clothes_Antenna for beard items. The beard array holds groups of seven
 * color variants after an unused entry 0, and an item's index is a group base plus a color from 0
 * to 6. PlayerPrefs keys suffixed with Loader.dogs hold the browsed base, the equipped index and
 * color, and an owned flag per index. Init reloads the equipped pair, the browse and color methods
 * change only the preview, and Show activates the chosen object and fills the shared Custom UI.
 * Buy and LevelUnlock save new state and call Init.
 */
using UnityEngine;

public class Clothes_Beard : MonoBehaviour
{

    int color;
    int init;
    int element;

    public GameObject[] beard;

    public int[] price;
    public int[] unlock;

    /// <summary>
    /// Index of the active beard object. Only Show sets it, and the object is deactivated before
    /// each change.
    /// </summary>
    int clothes_BeardOrder = 1;

    public void Init()
    {

        // Example: 15 objects give (15 - 1) / 7 = 2 groups, with bases 1 and 8.
        element = (beard.Length - 1) / 7;

        init = PlayerPrefs.GetInt("Clothes_BeardInit" + Loader.dogs);
        color = PlayerPrefs.GetInt("Clothes_BeardColor" + Loader.dogs);

        // Stores the browsed base as the equipped index minus the color: init 13 with color 5
        // gives base 8, and Show adds the color back to reach 13.
        PlayerPrefs.SetInt("Clothes_Beard" + Loader.dogs, init - color);

        // The lock overlay is hidden here, and Show shows it again if the level is too low.
        Custom.levelLock.localPosition = Custom.invisible;
        beard[clothes_BeardOrder].SetActive(false);
        Show();

    }

    /// <summary>
    /// Only the swatch for color ends at colorOn. Show follows so that the active object matches
    /// the swatch.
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
    /// Costs twice the price label and ignores the level: a label of 30 takes 60 coins, and 75
    /// coins become 15. When coins fall short, Loader.Video is called instead.
    /// </summary>
    public void LevelUnlock()
    {

        if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text) * 2)
        {

            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text) * 2);
            Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
            Custom.buyAnim.Play();
            Custom.price.text = "0";

            PlayerPrefs.SetInt("Clothes_Beard" + clothes_BeardOrder + Loader.dogs, 1);
            PlayerPrefs.SetInt("Clothes_BeardInit" + Loader.dogs, clothes_BeardOrder);
            PlayerPrefs.SetInt("Clothes_BeardColor" + Loader.dogs, color);

            Custom.levelLock.localPosition = Custom.invisible;
            Init();

        }

        else
        {

            Loader.Video();

        }

    }

    /// <summary>
    /// Checks ownership, then coins, then level. Owning the item skips straight to equipping it at
    /// no cost.
    /// </summary>
    public void Buy()
    {

        if(PlayerPrefs.GetInt("Clothes_Beard" + clothes_BeardOrder + Loader.dogs) != 1 )
        {

            if (PlayerPrefs.GetInt("Coins") >= int.Parse(Custom.price.text))
            {

                // Both values are read back from the labels Show filled, so Show must have run for
                // the current index.
                if(int.Parse(Custom.level.text) >= int.Parse(Custom.unlock.text))
                {


                PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - int.Parse(Custom.price.text));
                Loader.coin.text = PlayerPrefs.GetInt("Coins").ToString();
                Custom.buyAnim.Play();
                Custom.price.text = "0";

                PlayerPrefs.SetInt("Clothes_Beard" + clothes_BeardOrder + Loader.dogs, 1);
                PlayerPrefs.SetInt("Clothes_BeardInit" + Loader.dogs, clothes_BeardOrder);
                PlayerPrefs.SetInt("Clothes_BeardColor" + Loader.dogs, color);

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

            PlayerPrefs.SetInt("Clothes_BeardInit" + Loader.dogs, clothes_BeardOrder);
            PlayerPrefs.SetInt("Clothes_BeardColor" + Loader.dogs, color);
            Init();

        }


    }

    /// <summary>
    /// With element 2 the limit is 14. Base 1 goes to 8, and 8 + 7 = 15 clamps to 14, which wraps
    /// to 1.
    /// </summary>
    public void Next()
    {

        beard[clothes_BeardOrder].SetActive(false);
        PlayerPrefs.SetInt("Clothes_Beard" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Beard" + Loader.dogs) + 7, 0, element * 7));

        if (PlayerPrefs.GetInt("Clothes_Beard" + Loader.dogs) >= element * 7)
        {
            PlayerPrefs.SetInt("Clothes_Beard" + Loader.dogs, 1);
        }
        Show();

    }

    /// <summary>
    /// With element 2, base 8 goes to 1, and 1 - 7 clamps to 0, which wraps to 14 - 6 = 8.
    /// </summary>
    public void Previous()
    {
        beard[clothes_BeardOrder].SetActive(false);
        PlayerPrefs.SetInt("Clothes_Beard" + Loader.dogs, Mathf.Clamp(PlayerPrefs.GetInt("Clothes_Beard" + Loader.dogs) - 7, 0, element * 7));

        if (PlayerPrefs.GetInt("Clothes_Beard" + Loader.dogs) <= 0)
        {
            PlayerPrefs.SetInt("Clothes_Beard" + Loader.dogs, (element * 7) - 6);
        }

        Show();
    }

    /// <summary>
    /// The object is deactivated first, because the color change moves the active index within the
    /// group.
    /// </summary>
    public void White()
    {
        beard[clothes_BeardOrder].SetActive(false);
        color = 0;
        Highlight();
    }

    public void Black()
    {
        beard[clothes_BeardOrder].SetActive(false);
        color = 1;
        Highlight();
    }

    public void Red()
    {
        beard[clothes_BeardOrder].SetActive(false);
        color = 2;
        Highlight();
    }

    public void Blue()
    {
        beard[clothes_BeardOrder].SetActive(false);
        color = 3;
        Highlight();
    }

    public void Green()
    {
        beard[clothes_BeardOrder].SetActive(false);
        color = 4;
        Highlight();
    }

    public void Purple()
    {
        beard[clothes_BeardOrder].SetActive(false);
        color = 5;
        Highlight();
    }

    public void Yellow()
    {
        beard[clothes_BeardOrder].SetActive(false);
        color = 6;
        Highlight();
    }

    void Show()
    {

        // For example, base 1 with color 6 gives beard[7], the last color of the first group.
        clothes_BeardOrder = PlayerPrefs.GetInt("Clothes_Beard" + Loader.dogs) + color;
        beard[clothes_BeardOrder].SetActive(true);

        Custom.unlock.text = unlock[clothes_BeardOrder].ToString();

        if (PlayerPrefs.GetInt("Clothes_Beard" + clothes_BeardOrder + Loader.dogs) == 0)
        {

            Custom.price.text = price[clothes_BeardOrder].ToString();

            if(int.Parse(Custom.level.text) >= unlock[clothes_BeardOrder])
            {
                Custom.levelLock.localPosition = Custom.invisible;
            }

            else
            {
                Custom.levelLock.localPosition = Custom.visible;
            }

            Custom.off.enabled = false;
            Custom.on.enabled = false;

            // newItem lights only when the current level equals the unlock level exactly; a higher
            // level shows no badge.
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

            // && binds tighter than ||, so this reads: the index equals the equipped one, or both
            // lie below 8.
            if (clothes_BeardOrder == init || clothes_BeardOrder < 8 && init < 8)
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
