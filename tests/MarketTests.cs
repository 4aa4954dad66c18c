/*
 * These tests cover the food market and the medicine shop, each on a fresh LAB scene starting with
 * 25 coins. Prices, counts and stock are read from labels and Market_ prefs keys.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The food market and the medicine shop.</summary>
public class MarketTests
{
	static bool Shown(string name) => GameObject.Find(name) != null;

	[Fact]
	public void ACategoryShowsOneItemAtATimeAndWrapsBothWays()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Market", "Market.Fruits");
		Assert.Contains("Music plays musicMarket", Player.Screen());
		// Fruits opens on Fruit 02, and its name label has a trailing space. Four steps forward
		// wrap round to Fruit 01, and one step back from there gives Fruit 05.
		Assert.Equal("Fruit 02 ", Run.Text("Label - itemName"));
		Assert.Equal(new[] { "15", "17", "5", "0", "1" }, new[] { "Label - price Market", "Label - food", "Label - life", "Label - market Count", "Label - unlock Market" }.Select(Run.Text));
		Assert.True(Run.Get<UILabel>("Label - new Market").enabled);
		Run.Act("Market.NextElement", "Market.NextElement", "Market.NextElement", "Market.NextElement");
		Assert.True(Shown("Fruit 01"));
		Assert.False(Shown("Fruit 02"));
		Run.Act("Market.PreviousElement");
		Assert.Equal("Fruit 05 ", Run.Text("Label - itemName"));
	}

	[Fact]
	public void BuyingSpendsThePriceAndFillsTheStockFeedingOffers()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Market", "Market.Fruits", "Market.Buy");
		// Buying costs the 15 shown, so 25 becomes 10. One unit appears in stock and then in the
		// food carousel.
		Assert.Equal(10, Run.Coins);
		Assert.Equal("10", Run.Text("Label - diamond"));
		Assert.Equal("1", Run.Text("Label - market Count"));
		Run.Act("Loader.CustomQuit", "Mini_Games.FoodNext");
		Assert.Contains("Music plays music", Player.Screen());
		Assert.True(Shown("Market_Fruits2"));
	}

	[Fact]
	public void ALevelLockedItemOpensTheLockAndCanBeUnlockedEarlyAtTenTimesItsPrice()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Market", "Market.Candies", "Market.Buy");
		// Candies need level 3. Unlocking early costs 150, ten times the price, so with 25 coins
		// UnlockLevel opens the video panel instead. With 200 coins the unlock leaves 50 and puts
		// one unit in stock.
		Assert.Equal("150", Run.Text("Label - unlock price"));
		Assert.Equal("3", Run.Text("Label - level Unlock"));
		Assert.Equal(25, Run.Coins);
		Run.Act("Market.UnlockLevel");
		Assert.True(Shown("Video - main"));
		Assert.False(Shown("Lock - main"));
		PlayerPrefs.SetInt("Coins", 200);
		Run.Act("Loader.VideoQuit", "Market.Buy", "Market.UnlockLevel");
		Assert.Equal(50, Run.Coins);
		Assert.Equal(1, PlayerPrefs.GetInt("Market_Candies2"));
		Assert.False(Shown("Lock - main"));
	}

	[Fact]
	public void TooFewCoinsOpensTheVideoPanelAndSpendsNothing()
	{
		Run.Fresh("LAB");
		// Five coins are below the 15 price, so nothing is bought.
		PlayerPrefs.SetInt("Coins", 5);
		Run.Act("Loader.Market", "Market.Fruits", "Market.Buy");
		Assert.True(Shown("Video - main"));
		Assert.Equal(5, Run.Coins);
		Assert.Equal(0, PlayerPrefs.GetInt("Market_Fruits2"));
	}

	[Fact]
	public void TheMedicineShopSellsWithoutLocks()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.MarketMedics", "Market.NextElement");
		Assert.Equal("Medicine 02 ", Run.Text("Label - itemName"));
		Assert.Equal("20", Run.Text("Label - price Market"));
		// In the medicine shop the level marker is moved to x 1500. Medicine 02 costs 20, leaving
		// 5 coins. Going back two steps wraps to Medicine 07, which 5 coins cannot buy.
		Assert.Equal(1500f, Run.Get<Transform>("Sprite - level Market").localPosition.x);
		Run.Act("Market.Buy");
		Assert.Equal(5, Run.Coins);
		Assert.Equal(1, PlayerPrefs.GetInt("Market_Medics2"));
		Assert.Equal("1", Run.Text("Label - market Count"));
		Run.Act("Market.PreviousElement", "Market.PreviousElement");
		Assert.Equal("Medicine 07 ", Run.Text("Label - itemName"));
		Run.Act("Market.Buy");
		Assert.True(Shown("Video - main"));
		Assert.Equal(5, Run.Coins);
	}
}
