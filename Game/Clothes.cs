/*
 * Routes every customization button press to one of thirteen category components, chosen by
 * clothesIndex. Start looks up the components by scene object name and runs Init, which resets all
 * categories. Next and Previous step clothesIndex through 1 to 13 with wraparound, then rerun Init
 * and Highlight so that the selected category is drawn last. The remaining public methods each
 * switch on clothesIndex and forward one call to the selected component, and UnlockLevel and Buy
 * then call Highlight again. The clothes sprites mark which category is selected, one sprite per
 * index.
 */
using UnityEngine;

public class Clothes : MonoBehaviour
{

    /// <summary>
    /// Selection markers indexed by clothesIndex. Highlight enables the marker at the current
    /// index, and Next, Previous and Init disable it. Indices up to 13 are read, so the array needs
    /// at least 14 entries; Next and Previous never reach entry 0.
    /// </summary>
    public UISprite [] clothes;

    /// <summary>
    /// Category components filled in Start. Every dispatch method below dereferences them without a
    /// null check.
    /// </summary>
    Clothes_Tatoo clothes_Tatoo;
    Clothes_Antenna clothes_Antenna;
    Clothes_Beard clothes_Beard;
	Clothes_Clothes clothes_Clothes;
    Clothes_Ear clothes_Ear;
    Clothes_Glasses clothes_Glasses;
    Clothes_Hat clothes_Hat;
    Clothes_Horn clothes_Horn;
    Clothes_Lashes clothes_Lashes;
	Clothes_Neck clothes_Neck;
	Clothes_Wings clothes_Wings;
    Clothes_Color clothes_Color;
    Clothes_Eyes clothes_Eyes;



	/// <summary>
	/// Selected category, kept in 1..13 by Next and Previous. The switches map 1 Ear, 2 Glasses, 3
	/// Lashes, 4 Hat, 5 Horn, 6 Clothes, 7 Beard, 8 Antenna, 9 Tatoo, 10 Neck, 11 Wings, 12 Color
	/// and 13 Eyes. Any other value makes every switch do nothing.
	/// </summary>
	internal int clothesIndex = 1;

    /// <summary>
    /// Collects the category components, then resets them all. Init must run after every lookup,
    /// because it calls Init on each field.
    /// </summary>
    void Start()
    {

        // GameObject.Find returns only active objects with exactly this name. If it returns null,
        // the GetComponent call throws here. If the component is absent, the field is null and the
        // first Init call on it throws.
        clothes_Tatoo = GameObject.Find("Tatoo").GetComponent<Clothes_Tatoo>();
        clothes_Beard = GameObject.Find("Beard").GetComponent<Clothes_Beard>();
        clothes_Clothes = GameObject.Find("Clothes").GetComponent<Clothes_Clothes>();
        clothes_Antenna = GameObject.Find("Antenna").GetComponent<Clothes_Antenna>();
        clothes_Ear = GameObject.Find("Ear").GetComponent<Clothes_Ear>();
        clothes_Glasses = GameObject.Find("Glasses").GetComponent<Clothes_Glasses>();
        clothes_Hat = GameObject.Find("Hat").GetComponent<Clothes_Hat>();
        clothes_Horn = GameObject.Find("Horn").GetComponent<Clothes_Horn>();
        clothes_Lashes = GameObject.Find("Lashes").GetComponent<Clothes_Lashes>();
        clothes_Neck = GameObject.Find("Neck").GetComponent<Clothes_Neck>();
        clothes_Wings = GameObject.Find("Wings").GetComponent<Clothes_Wings>();
		clothes_Color = GameObject.Find("Color").GetComponent<Clothes_Color>();
        clothes_Eyes = GameObject.Find("Eyes").GetComponent<Clothes_Eyes>();

        // Runs without Highlight, so no selection marker is enabled until Next, Previous,
        // UnlockLevel or Buy calls Highlight.
        Init();

    }

	/// <summary>
	/// Moves the selection forward one category, wrapping 13 back to 1.
	/// </summary>
	public void Next()
	{

		// Hides the old marker before clothesIndex changes, since the old index is lost
		// afterwards.
		clothes[clothesIndex].enabled = false;
		// Example: from 13 the sum 14 survives the clamp, and the check below turns it into 1.
		// From 5 the result is simply 6.
		clothesIndex = Mathf.Clamp(clothesIndex + 1, 0, 14);

		// Only 14 can pass this test, because the clamp caps the value at 14.
		if(clothesIndex >= 14)
		{
			clothesIndex = 1;
		}
		
        // In Clothes_Antenna and Clothes_Beard, Init rewrites the shared Custom price, unlock and
        // lock UI. Highlight must come after Init so that the selected category's state is what
        // stays on screen.
        Init();
        Highlight();

    }

	/// <summary>
	/// Moves the selection back one category, wrapping 1 to 13.
	/// </summary>
	public void Previous()
	{

		clothes[clothesIndex].enabled = false;
		// Example: from 1 the result 0 triggers the wrap below to 13, and from 6 it gives 5. From
		// an index of 0, the value -1 is clamped to 0 and also wraps to 13.
		clothesIndex = Mathf.Clamp(clothesIndex - 1, 0, 14);

		// Only 0 can pass this test, because the clamp floors the value at 0.
		if(clothesIndex <= 0)
		{
			clothesIndex = 13;
		}

        Init();
        Highlight();

    }

    /// <summary>
    /// Resets all thirteen categories and is called by Start, Next and Previous. In Clothes_Antenna
    /// and Clothes_Beard, Init reloads the saved item and color from PlayerPrefs, so browsing or
    /// color previews that were not bought are discarded.
    /// </summary>
    public void Init()
    {

		// Clears the marker at the current index; Highlight turns it back on.
		clothes[clothesIndex].enabled = false;

        // Categories run Init in this fixed order. Wherever they share the Custom UI, the last one
        // here, Eyes, leaves its state until Highlight overwrites it.
        clothes_Tatoo.Init();
        clothes_Ear.Init();
        clothes_Clothes.Init();
        clothes_Beard.Init();
        clothes_Glasses.Init();
        clothes_Lashes.Init();
        clothes_Horn.Init();
        clothes_Hat.Init();
        clothes_Antenna.Init();
        clothes_Neck.Init();
		clothes_Wings.Init();
        clothes_Color.Init();
        clothes_Eyes.Init();

    }

    /// <summary>
    /// Forwards a request to pay past the level lock to the selected category. In Clothes_Antenna
    /// and Clothes_Beard this charges twice the shown price, or calls Loader.Video when coins fall
    /// short.
    /// </summary>
    public void UnlockLevel()
    {

        // Case values here match those in Highlight, Buy and every other switch. Adding a category
        // needs a new case in each switch, a new Init call and a wider wrap limit in Next and
        // Previous.
        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.LevelUnlock();
                break;
            }
            case 2:
            {
                clothes_Glasses.LevelUnlock();
                break;
            }
            case 3:
            {
                clothes_Lashes.LevelUnlock();
                break;
            }
            case 4:
            {
                clothes_Hat.LevelUnlock();
                break;
            }
            case 5:
            {
                clothes_Horn.LevelUnlock();
                break;
            }
            case 6:
            {
                clothes_Clothes.LevelUnlock();
                break;
            }
            case 7:
            {
                clothes_Beard.LevelUnlock();
                break;
            }
            case 8:
            {
                clothes_Antenna.LevelUnlock();
                break;
            }
            case 9:
            {
                clothes_Tatoo.LevelUnlock();
                break;
            }
            case 10:
            {
                clothes_Neck.LevelUnlock();
                break;
            }
            case 11:
            {
			    clothes_Wings.LevelUnlock();
                break;
            }
			case 12:
			{
				clothes_Color.LevelUnlock();
				break;
			}
			case 13:
			{
                clothes_Eyes.LevelUnlock();
				break;
			}
        }

        // After the category's unlock reruns its Init, this redraws the color swatches, which in
        // the shown categories only their Highlight sets.
        Highlight();

    }

    /// <summary>
    /// Turns on the selection marker and lets the selected category redraw. It is needed after
    /// Init, because Init cleared the marker.
    /// </summary>
    public void Highlight()
    {
		// The array is indexed before the switch, so an index outside the array throws even though
		// the switch would ignore it.
		clothes[clothesIndex].enabled = true;

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Highlight();
                break;
            }
            case 2:
            {
                clothes_Glasses.Highlight();
                break;
            }
            case 3:
            {
                clothes_Lashes.Highlight();
                break;
            }
            case 4:
            {
                clothes_Hat.Highlight();
                break;
            }
            case 5:
            {
                clothes_Horn.Highlight();
                break;
            }
            case 6:
            {
                clothes_Clothes.Highlight();
                break;
            }
            case 7:
            {
                clothes_Beard.Highlight();
                break;
            }
            case 8:
            {
                clothes_Antenna.Highlight();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Highlight();
                break;
            }
            case 10:
            {
                clothes_Neck.Highlight();
                break;
            }
            case 11:
            {
                clothes_Wings.Highlight();
                break;
            }
			case 12:
			{
				clothes_Color.Highlight();
				break;
			}
			case 13:
			{
				clothes_Eyes.Highlight();
				break;
			}
        }

    }

    /// <summary>
    /// Forwards a purchase or equip request. In the shown categories this buys the browsed item
    /// when coins and level allow, or only equips it when it is already owned.
    /// </summary>
    public void Buy()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Buy();
                break;
            }
            case 2:
            {
                clothes_Glasses.Buy();
                break;
            }
            case 3:
            {
                clothes_Lashes.Buy();
                break;
            }
            case 4:
            {
                clothes_Hat.Buy();
                break;
            }
            case 5:
            {
                clothes_Horn.Buy();
                break;
            }
            case 6:
            {
                clothes_Clothes.Buy();
                break;
            }
            case 7:
            {
                clothes_Beard.Buy();
                break;
            }
            case 8:
            {
                clothes_Antenna.Buy();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Buy();
                break;
            }
            case 10:
            {
                clothes_Neck.Buy();
                break;
            }
            case 11:
            {
                clothes_Wings.Buy();
                break;
            }
			case 12:
			{
				clothes_Color.Buy();
				break;
			}
			case 13:
			{
				clothes_Eyes.Buy();
				break;
			}
        }

        // A successful purchase reruns the category's Init but not its Highlight, so the marker
        // and the color swatches are refreshed here.
        Highlight();

    }

    /// <summary>
    /// Browses to the next item group inside the selected category without changing clothesIndex.
    /// Unlike Buy it does not call Highlight, because in the shown categories Next already calls
    /// Show.
    /// </summary>
    public void NextElement()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Next();
                break;
            }
            case 2:
            {
                clothes_Glasses.Next();
                break;
            }
            case 3:
            {
                clothes_Lashes.Next();
                break;
            }
            case 4:
            {
                clothes_Hat.Next();
                break;
            }
            case 5:
            {
                clothes_Horn.Next();
                break;
            }
            case 6:
            {
                clothes_Clothes.Next();
                break;
            }
            case 7:
            {
                clothes_Beard.Next();
                break;
            }
            case 8:
            {
                clothes_Antenna.Next();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Next();
                break;
            }
            case 10:
            {
                clothes_Neck.Next();
                break;
            }
            case 11:
            {
                clothes_Wings.Next();
                break;
            }
			case 12:
			{
				clothes_Color.Next();
				break;
			}
			case 13:
			{
				clothes_Eyes.Next();
				break;
			}
        }

    }

    /// <summary>
    /// Mirror of NextElement that browses one item group back within the selected category.
    /// </summary>
    public void PreviousElement()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Previous();
                break;
            }
            case 2:
            {
                clothes_Glasses.Previous();
                break;
            }
            case 3:
            {
                clothes_Lashes.Previous();
                break;
            }
            case 4:
            {
                clothes_Hat.Previous();
                break;
            }
            case 5:
            {
                clothes_Horn.Previous();
                break;
            }
            case 6:
            {
                clothes_Clothes.Previous();
                break;
            }
            case 7:
            {
                clothes_Beard.Previous();
                break;
            }
            case 8:
            {
                clothes_Antenna.Previous();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Previous();
                break;
            }
            case 10:
            {
                clothes_Neck.Previous();
                break;
            }
            case 11:
            {
                clothes_Wings.Previous();
                break;
            }
			case 12:
			{
				clothes_Color.Previous();
				break;
			}
			case 13:
			{
				clothes_Eyes.Previous();
				break;
			}
        }
    }

    /// <summary>
    /// The seven methods from here to Yellow each forward one color choice to the selected
    /// category. In Clothes_Antenna and Clothes_Beard they map to color 0 White, 1 Black, 2 Red, 3
    /// Blue, 4 Green, 5 Purple and 6 Yellow. In those categories the choice only previews the color
    /// until Buy saves it.
    /// </summary>
    public void White()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.White();
                break;
            }
            case 2:
            {
                clothes_Glasses.White();
                break;
            }
            case 3:
            {
                clothes_Lashes.White();
                break;
            }
            case 4:
            {
                clothes_Hat.White();
                break;
            }
            case 5:
            {
                clothes_Horn.White();
                break;
            }
            case 6:
            {
                clothes_Clothes.White();
                break;
            }
            case 7:
            {
                clothes_Beard.White();
                break;
            }
            case 8:
            {
                clothes_Antenna.White();
                break;
            }
            case 9:
            {
                clothes_Tatoo.White();
                break;
            }
            case 10:
            {
                clothes_Neck.White();
                break;
            }
            case 11:
            {
                clothes_Wings.White();
                break;
            }
			case 12:
			{
				clothes_Color.White();
				break;
			}
			case 13:
			{
				clothes_Eyes.White();
				break;
			}
        }

    }

    /// <summary>
    /// Forwards the Black choice, which is color 1 in the shown categories.
    /// </summary>
    public void Black()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Black();
                break;
            }
            case 2:
            {
                clothes_Glasses.Black();
                break;
            }
            case 3:
            {
                clothes_Lashes.Black();
                break;
            }
            case 4:
            {
                clothes_Hat.Black();
                break;
            }
            case 5:
            {
                clothes_Horn.Black();
                break;
            }
            case 6:
            {
                clothes_Clothes.Black();
                break;
            }
            case 7:
            {
                clothes_Beard.Black();
                break;
            }
            case 8:
            {
                clothes_Antenna.Black();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Black();
                break;
            }
            case 10:
            {
                clothes_Neck.Black();
                break;
            }
            case 11:
            {
                clothes_Wings.Black();
                break;
            }
			case 12:
			{
				clothes_Color.Black();
				break;
			}
			case 13:
			{
				clothes_Eyes.Black();
				break;
			}
        }

    }

    /// <summary>
    /// Forwards the Red choice, which is color 2 in the shown categories.
    /// </summary>
    public void Red()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Red();
                break;
            }
            case 2:
            {
                clothes_Glasses.Red();
                break;
            }
            case 3:
            {
                clothes_Lashes.Red();
                break;
            }
            case 4:
            {
                clothes_Hat.Red();
                break;
            }
            case 5:
            {
                clothes_Horn.Red();
                break;
            }
            case 6:
            {
                clothes_Clothes.Red();
                break;
            }
            case 7:
            {
                clothes_Beard.Red();
                break;
            }
            case 8:
            {
                clothes_Antenna.Red();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Red();
                break;
            }
            case 10:
            {
                clothes_Neck.Red();
                break;
            }
            case 11:
            {
                clothes_Wings.Red();
                break;
            }
			case 12:
			{
				clothes_Color.Red();
				break;
			}
			case 13:
			{
				clothes_Eyes.Red();
				break;
			}
        }
    }

    /// <summary>
    /// Forwards the Blue choice, which is color 3 in the shown categories.
    /// </summary>
    public void Blue()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Blue();
                break;
            }
            case 2:
            {
                clothes_Glasses.Blue();
                break;
            }
            case 3:
            {
                clothes_Lashes.Blue();
                break;
            }
            case 4:
            {
                clothes_Hat.Blue();
                break;
            }
            case 5:
            {
                clothes_Horn.Blue();
                break;
            }
            case 6:
            {
                clothes_Clothes.Blue();
                break;
            }
            case 7:
            {
                clothes_Beard.Blue();
                break;
            }
            case 8:
            {
                clothes_Antenna.Blue();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Blue();
                break;
            }
            case 10:
            {
                clothes_Neck.Blue();
                break;
            }
            case 11:
            {
                clothes_Wings.Blue();
                break;
            }
			case 12:
			{
				clothes_Color.Blue();
				break;
			}
			case 13:
			{
				clothes_Eyes.Blue();
				break;
			}
        }

    }

    /// <summary>
    /// Forwards the Green choice, which is color 4 in the shown categories.
    /// </summary>
    public void Green()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Green();
                break;
            }
            case 2:
            {
                clothes_Glasses.Green();
                break;
            }
            case 3:
            {
                clothes_Lashes.Green();
                break;
            }
            case 4:
            {
                clothes_Hat.Green();
                break;
            }
            case 5:
            {
                clothes_Horn.Green();
                break;
            }
            case 6:
            {
                clothes_Clothes.Green();
                break;
            }
            case 7:
            {
                clothes_Beard.Green();
                break;
            }
            case 8:
            {
                clothes_Antenna.Green();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Green();
                break;
            }
            case 10:
            {
                clothes_Neck.Green();
                break;
            }
            case 11:
            {
                clothes_Wings.Green();
                break;
            }
			case 12:
			{
				clothes_Color.Green();
				break;
			}
			case 13:
			{
				clothes_Eyes.Green();
				break;
			}
        }

    }

    /// <summary>
    /// Forwards the Purple choice, which is color 5 in the shown categories.
    /// </summary>
    public void Purple()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Purple();
                break;
            }
            case 2:
            {
                clothes_Glasses.Purple();
                break;
            }
            case 3:
            {
                clothes_Lashes.Purple();
                break;
            }
            case 4:
            {
                clothes_Hat.Purple();
                break;
            }
            case 5:
            {
                clothes_Horn.Purple();
                break;
            }
            case 6:
            {
                clothes_Clothes.Purple();
                break;
            }
            case 7:
            {
                clothes_Beard.Purple();
                break;
            }
            case 8:
            {
                clothes_Antenna.Purple();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Purple();
                break;
            }
            case 10:
            {
                clothes_Neck.Purple();
                break;
            }
            case 11:
            {
                clothes_Wings.Purple();
                break;
            }
			case 12:
			{
				clothes_Color.Purple();
				break;
			}
			case 13:
			{
				clothes_Eyes.Purple();
				break;
			}
        }

    }

    /// <summary>
    /// Forwards the Yellow choice, which is color 6 in the shown categories.
    /// </summary>
    public void Yellow()
    {

        switch (clothesIndex)
        {
            case 1:
            {
                clothes_Ear.Yellow();
                break;
            }
            case 2:
            {
                clothes_Glasses.Yellow();
                break;
            }
            case 3:
            {
                clothes_Lashes.Yellow();
                break;
            }
            case 4:
            {
                clothes_Hat.Yellow();
                break;
            }
            case 5:
            {
                clothes_Horn.Yellow();
                break;
            }
            case 6:
            {
                clothes_Clothes.Yellow();
                break;
            }
            case 7:
            {
                clothes_Beard.Yellow();
                break;
            }
            case 8:
            {
                clothes_Antenna.Yellow();
                break;
            }
            case 9:
            {
                clothes_Tatoo.Yellow();
                break;
            }
            case 10:
            {
                clothes_Neck.Yellow();
                break;
            }
            // A leading zero does not make an octal literal in C#, so 011 is decimal 11 and this
            // case routes to Wings like the other switches.
            case 011:
            {
                clothes_Wings.Yellow();
                break;
            }
			case 12:
			{
				clothes_Color.Yellow();
				break;
			}
			case 13:
			{
				clothes_Eyes.Yellow();
				break;
			}
        }

    }
}
