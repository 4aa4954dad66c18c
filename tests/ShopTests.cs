/*
 * Checks the clothes, home and room shops. Open enters a shop, runs Init and Highlight, then steps
 * through tabs forward or backward. Tests read shown objects, marked colour buttons, price labels,
 * coins and the saved item keys, and some restart through Application.Quit then Run.Again to check
 * what was kept.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Dressing the pet, furnishing the house and the room.</summary>
public class ShopTests
{
	static bool Shown(string name) => GameObject.Find(name) != null;

	/// <summary>
	/// A colour button counts as marked only when its x scale is exactly 0.75.
	/// </summary>
	static bool Marked(string color) => Run.Get<Transform>("Button - " + color).localScale.x == 0.75f;

	static void Open(string shop, int next)
	{
		Run.Act("Loader.Custom" + shop, "Custom.Init", "Custom.Highlight");
		// A positive step count presses Next that many times and a negative one Previous;
		// Open("Home", -2) makes two Previous presses.
		for (int i = 0; i < Math.Abs(next); i++) Run.Act(next > 0 ? "Custom.Next" : "Custom.Previous");
	}

	[Fact]
	public void ClothesCategoriesWrapRowsPageAndALockedItemCostsTwiceItsPriceEarly()
	{
		Run.Fresh("LAB");
		Open("Clothes", 0);
		Assert.True(Run.Get<UISprite>("Tab clothes 01").enabled);
		Run.Act("Custom.Previous");
		// Previous from tab 01 wraps to tab 13, and four Next presses from there reach tab 04,
		// where hats are shown.
		Assert.True(Run.Get<UISprite>("Tab clothes 13").enabled);
		Run.Act("Custom.Next", "Custom.Next", "Custom.Next", "Custom.Next");
		Assert.True(Shown("Hat 01"));
		Assert.True(Run.Get<UISprite>("Sprite - on").enabled);
		Run.Act("Custom.NextElement", "Custom.Red");
		Assert.True(Shown("Hat 10") && Marked("red") && !Marked("white"));
		Assert.Equal(new[] { "20", "2" }, new[] { Run.Text("Label - price Custom"), Run.Text("Label - unlock Custom") });
		Assert.Equal(-125f, Run.Get<Transform>("Sprite - level Custom").localPosition.x);
		Run.Act("Custom.Buy");
		// Price 20 needs level 2; buying early asks 40, twice the price, and 100 coins drop to 60
		// once it is paid.
		Assert.Equal("40", Run.Text("Label - unlock price"));
		Run.Act("Custom.UnlockLevel");
		Assert.True(Shown("Video - main"));
		// With the default 25 coins the early unlock opens the video panel and spends nothing.
		Assert.Equal(25, Run.Coins);
		PlayerPrefs.SetInt("Coins", 100);
		Run.Act("Loader.VideoQuit", "Custom.Buy", "Custom.UnlockLevel");
		Assert.Equal(60, Run.Coins);
		Assert.Equal(10, PlayerPrefs.GetInt("Clothes_HatInitLAB"));
		Assert.True(Run.Get<UISprite>("Sprite - on").enabled);
		Run.Act("Custom.PreviousElement", "Custom.PreviousElement");
		// Two PreviousElement presses from Hat 10 reach Hat 45, so the element list wraps.
		Assert.True(Shown("Hat 45"));
		Application.Quit();
		Run.Again("LAB");
		// Three Next presses from tab 01 return to tab 04, where the bought red Hat 10 still shows
		// as owned.
		Open("Clothes", 3);
		Assert.True(Shown("Hat 10") && Marked("red") && Run.Get<UISprite>("Sprite - on").enabled);
	}

	[Fact]
	public void TheHouseShopBuysAndEquipsAndOwnedItemsOnlyEquip()
	{
		Run.Fresh("LAB");
		// Two Previous presses from tab 01 reach tab 08 and two Next presses return through tab 09
		// to 01, so the home shop has nine tabs.
		Open("Home", -2);
		Assert.True(Run.Get<UISprite>("Tab home 08").enabled);
		Run.Act("Custom.Next", "Custom.Next");
		Assert.True(Run.Get<UISprite>("Tab home 01").enabled);
		Assert.True(Run.Get<UISprite>("CarpetH 04").enabled && Marked("blue"));
		Run.Act("Custom.White");
		Assert.Equal("10", Run.Text("Label - price Custom"));
		Assert.True(Run.Get<UILabel>("Label - new Custom").enabled);
		Run.Act("Custom.Buy");
		// Buying the white carpet for 10 leaves 15 of 25 coins; reselecting owned blue costs
		// nothing and only equips it.
		Assert.Equal(15, Run.Coins);
		Assert.Equal(1, PlayerPrefs.GetInt("Home_CarpetInitLAB"));
		Run.Act("Custom.Blue", "Custom.Buy");
		Assert.Equal(15, Run.Coins);
		Assert.Equal(4, PlayerPrefs.GetInt("Home_CarpetInitLAB"));
		Assert.True(Run.Get<UISprite>("Sprite - on").enabled);
	}

	[Fact]
	public void TheRoomShopWrapsItsEightCategoriesAndTooFewCoinsOpensTheVideo()
	{
		Run.Fresh("LAB");
		Open("Room", -1);
		Assert.True(Run.Get<UISprite>("Tab room 08").enabled);
		Run.Act("Custom.Next");
		Assert.True(Run.Get<UISprite>("Tab room 01").enabled);
		PlayerPrefs.SetInt("Coins", 5);
		// With 5 coins the white carpet opens the video panel, and Room_CarpetInitLAB stays 4.
		Run.Act("Custom.White", "Custom.Buy");
		Assert.True(Shown("Video - main"));
		Assert.Equal(5, Run.Coins);
		Assert.Equal(4, PlayerPrefs.GetInt("Room_CarpetInitLAB"));
	}

	[Theory]
	[InlineData("LAB")]
	[InlineData("BER")]
	[InlineData("BUL")]
	[InlineData("IRI")]
	public void TheBarrierAndColourShopsOpenOnTheWornItemAsOwned(string pet)
	{
		Run.Fresh(pet);
		// Each pet opens tab 08 on Barrier 05 in green, owned; clothes tab 12 opens on blue at
		// price 0.
		Open("Home", -2);
		Assert.True(Run.Get<UISprite>("Barrier 05").enabled);
		Assert.True(Marked("green") && !Marked("white"));
		Assert.True(Run.Get<UISprite>("Sprite - on").enabled);
		Run.Act("Loader.CustomQuit");
		Open("Clothes", -2);
		Assert.True(Marked("blue"));
		Assert.Equal("0", Run.Text("Label - price Custom"));
		Assert.True(Run.Get<UISprite>("Sprite - on").enabled);
	}

	[Fact]
	public void TheChosenEyesAndColourAreWhatThePetShows()
	{
		Run.Fresh("LAB");
		Open("Clothes", -1);
		Run.Act("Custom.Black", "Custom.Buy");
		Assert.Equal(15, Run.Coins);
		// Two purchases take 25 to 15 to 5 coins, and after wait 5 the pet shows Eyes 02 and Eyes
		// Bg 04 instead of Eyes 01.
		Run.Act("Custom.Previous", "Custom.Green", "Custom.Buy", "wait 5");
		Assert.Equal(5, Run.Coins);
		Assert.Equal(4, PlayerPrefs.GetInt("Clothes_ColorColorLAB"));
		Assert.True(Shown("Eyes 02") && Shown("Eyes Bg 04"));
		Assert.False(Shown("Eyes 01"));
	}
}
