/*
 * These tests cover the pet care actions, each on a fresh LAB scene starting with 25 coins.
 * Results are read through PlayerPrefs keys, the coin count, sprite states and what Player.Screen
 * reports as playing. AwayFor simulates an absence by backdating the saved sysStringLAB time and
 * relaunching, so timers measured from that stored time see the gap.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Feeding, droppings, gifts, bath and dirt, sleep, teeth, scale, play and photos.</summary>
public class CareTests
{
	static bool Shown(string name) => GameObject.Find(name) != null;

	/// <summary>
	/// Order matters here. Quit saves the prefs, sysStringLAB included, so the backdated value is
	/// written after Quit and saved again, or the relaunch would read the quit's own value.
	/// </summary>
	static void AwayFor(int seconds)
	{
		Application.Quit();
		// The time is stored as the text of DateTime.ToBinary. For example, AwayFor(200) stores
		// the moment 200 seconds before now.
		PlayerPrefs.SetString("sysStringLAB", DateTime.Now.AddSeconds(-seconds).ToBinary().ToString());
		PlayerPrefs.Save();
		Run.Again("LAB");
	}

	[Fact]
	public void EatingUsesOneUnitOfAFoodInStockAndAppliesItsBonuses()
	{
		Run.Fresh("LAB");
		// With no food in stock, the food carousel shows the Market_Nothing entry.
		Assert.True(Shown("Market_Nothing"));
		// Stock is the count under the item's Market_ key. Two fruits make the count label read 2
		// and let Eat succeed twice.
		PlayerPrefs.SetInt("Market_Fruits2", 2);
		Run.Act("Mini_Games.FoodNext");
		Assert.True(Shown("Market_Fruits2"));
		Assert.Equal("2", Run.Text("Label - count"));
		float food = PlayerPrefs.GetFloat("BarFoodLAB");
		Player.Tap("Mini_Games.Eat");
		Assert.True(Run.Get<Animation>("Pet - Anim").IsPlaying("Pet_eat"));
		Assert.Contains("Intro plays eat", Player.Screen());
		Assert.Equal(1, PlayerPrefs.GetInt("Market_Fruits2"));
		// One fruit raises the food bar by 0.1 to 0.2 and turns the scale needle away from 0.
		Assert.InRange(PlayerPrefs.GetFloat("BarFoodLAB") - food, 0.1f, 0.2f);
		Assert.NotEqual(0f, Run.Get<Transform>("Aiguille - menu").rotation.eulerAngles.z);
		Run.Act("Mini_Games.Eat");
		// Using the last unit removes the item from the carousel, which falls back to
		// Market_Nothing. Moving back still finds nothing.
		Assert.Equal(0, PlayerPrefs.GetInt("Market_Fruits2"));
		Assert.True(Shown("Market_Nothing"));
		Assert.False(Shown("Market_Fruits2"));
		Run.Act("Mini_Games.FoodPrevious");
		Assert.True(Shown("Market_Nothing"));
	}

	[Fact]
	public void PotionsDoTheirOwnEffect()
	{
		Run.Fresh("LAB");
		PlayerPrefs.SetInt("Market_Medics6", 1);
		PlayerPrefs.SetInt("Market_Medics7", 1);
		// GrowLAB is set to 1.3 first, so the baby potion's reset of it to 1 can be seen.
		PlayerPrefs.SetFloat("GrowLAB", 1.3f);
		Run.Act("Mini_Games.FoodPrevious");
		Assert.True(Shown("Market_Medics7"));
		Player.Tap("Mini_Games.Eat");
		Assert.True(Run.Get<Animation>("Grow").isPlaying);
		Assert.Equal(1f, PlayerPrefs.GetFloat("GrowLAB"));
		Assert.Contains("Intro plays potionBaby", Player.Screen());
		Run.Act("Mini_Games.FoodPrevious");
		Assert.True(Shown("Market_Medics6"));
		Player.Tap("Mini_Games.Eat");
		// The level potion raises BarLevelLAB to 2 and starts its particle system.
		Assert.Equal(2, PlayerPrefs.GetInt("BarLevelLAB"));
		Assert.True(Run.Get<ParticleSystem>("PotionLevel - particle").IsAlive());
	}

	[Fact]
	public void TheDailyFoodChallengePaysOnce()
	{
		Run.Fresh("LAB");
		PlayerPrefs.SetInt("DailyFood", 1);
		// With DailyFood set, one meal pays 50 coins (25 to 75) and opens the daily gift. A second
		// meal after closing the gift pays nothing.
		Run.Act("Mini_Games.Eat", "wait 1");
		Assert.Equal(75, Run.Coins);
		Assert.True(Shown("Daily Gift - main"));
		Run.Act("Loader.DailyGiftQuit", "Mini_Games.Eat", "wait 1");
		Assert.Equal(75, Run.Coins);
		Assert.False(Shown("Daily Gift - main"));
	}

	[Fact]
	public void DroppingsComeOverTimeAndCleaningOnePaysThreeCoins()
	{
		Run.Fresh("LAB");
		Run.Act("wait 60");
		// After a minute exactly one of the three droppings is showing, and Single fails if none
		// or more than one is. Its fly is shown and buzzing.
		int poo = Enumerable.Range(1, 3).Single(i => Run.Get<UISprite>("Sprite - poo 0" + i).enabled);
		Assert.True(Run.Get<UISprite>("Sprite - fly 0" + poo).enabled);
		Assert.Contains("Sprite - poo 0" + poo + " plays buzz", Player.Screen());
		Run.Act("Mini_Games.Poo0" + poo + "Invisible");
		Assert.False(Run.Get<UISprite>("Sprite - poo 0" + poo).enabled);
		// Cleaning a dropping pays 3 coins: 25 becomes 28.
		Assert.Equal(28, Run.Coins);
		Assert.Equal("28", Run.Text("Label - diamond"));
		AwayFor(200);
		// After 200 seconds away, all three droppings are showing.
		Assert.All(new[] { 1, 2, 3 }, i => Assert.True(Run.Get<UISprite>("Sprite - poo 0" + i).enabled));
	}

	[Fact]
	public void TheGiftComesAfterItsTimeAndOpensOncePerSession()
	{
		Run.Fresh("LAB");
		Run.Act("Mini_Games.Gift");
		Assert.False(Run.Get<UISprite>("Sprite - gift").enabled);
		// Before its timer, pressing Gift shows nothing. After 400 seconds away, the gift sprite
		// appears and GiftLAB becomes 1.
		AwayFor(400);
		Run.Act("Mini_Games.Gift");
		Assert.True(Run.Get<UISprite>("Sprite - gift").enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("GiftLAB"));
		int coins = Run.Coins;
		Run.Act("Mini_Games.GiftOpen");
		Assert.True(Shown("Gift - main"));
		// Exactly one of Bonus 00 to Bonus 09 is the shown reward. Only Bonus 00 and Bonus 01 are
		// checked to pay 30 coins.
		GameObject reward = Enumerable.Range(0, 10).Select(i => GameObject.Find("Bonus " + i.ToString("00"))).Single(g => g != null);
		if (reward.name == "Bonus 00" || reward.name == "Bonus 01") Assert.Equal(coins + 30, Run.Coins);
		Assert.Equal(0, PlayerPrefs.GetInt("GiftLAB"));
		// Opening the gift resets GiftLAB to 0, so pressing Gift again in the same session shows
		// nothing.
		Run.Act("Loader.GiftQuit", "Mini_Games.Gift");
		Assert.False(Shown("Gift - main"));
		Assert.False(Run.Get<UISprite>("Sprite - gift").enabled);
	}

	[Fact]
	public void TheBathBubblesAndTheDailyBathPaysOnce()
	{
		Run.Fresh("LAB");
		PlayerPrefs.SetInt("DailyBath", 1);
		Run.Act("Mini_Games.Bath");
		// Bathing starts the sponge particles and the bubble sound. Stopping ends both and, with
		// DailyBath set, pays 50 coins, but only the first time.
		Assert.True(Run.Get<ParticleSystem>("Button - sponge").IsAlive());
		Assert.Contains("Intro plays bubble", Player.Screen());
		Run.Act("Mini_Games.BathStop");
		Assert.False(Run.Get<ParticleSystem>("Button - sponge").IsAlive());
		Assert.DoesNotContain("Intro plays bubble", Player.Screen());
		Assert.Equal(75, Run.Coins);
		Run.Act("Mini_Games.Bath", "Mini_Games.BathStop");
		Assert.Equal(75, Run.Coins);
	}

	[Fact]
	public void SavedDirtComesBackAfterAnAbsence()
	{
		Run.Fresh("LAB");
		Run.Act("wait 30");
		Application.Quit();
		// DirtInitLAB, saved at Quit, holds one entry per dirt spot, with 1 where dirt is shown.
		// After 700 seconds away exactly that pattern returns, and it must contain at least one 1.
		int[] saved = PlayerPrefsX.GetIntArray("DirtInitLAB");
		AwayFor(700);
		for (int i = 0; i < saved.Length; i++) Assert.Equal(saved[i] == 1, Shown("Dirt " + i.ToString("00")));
		Assert.Contains(1, saved);
		// After 90000 seconds, which is more than a day away, all 100 dirt spots are shown.
		AwayFor(90000);
		Assert.All(Enumerable.Range(0, 100), i => Assert.True(Shown("Dirt " + i.ToString("00"))));
	}

	[Fact]
	public void TheLampSendsThePetToSleepAndPaysWhenTired()
	{
		Run.Fresh("LAB");
		// An energy bar of 0.2 counts as tired. The first Lamp press puts the pet to sleep with
		// the sleep music and pays 3 coins. The second press wakes it and pays nothing.
		PlayerPrefs.SetFloat("BarEnergyLAB", 0.2f);
		Run.Act("wait 5", "Mini_Games.Lamp");
		Assert.True(Run.Get<UI2DSprite>("Sprite - lamp").enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("IsSleepingLAB"));
		Assert.Contains("Music plays musicSleep", Player.Screen());
		Assert.Equal(28, Run.Coins);
		Run.Act("Mini_Games.Lamp");
		Assert.Equal(0, PlayerPrefs.GetInt("IsSleepingLAB"));
		Assert.Contains("Music plays music", Player.Screen());
		Assert.Equal(28, Run.Coins);
	}

	[Fact]
	public void TeethTurnYellowOnceTheirTimerHasPassed()
	{
		Run.Fresh("LAB");
		Run.Act("Mini_Games.TeethPress");
		Assert.Equal(Color.white, Run.Get<UISprite>("Sprite - teeth").color);
		// The teeth stay white when pressed at once and turn yellow when pressed after 120
		// seconds.
		Run.Act("wait 120", "Mini_Games.TeethPress");
		Assert.Equal(Color.yellow, Run.Get<UISprite>("Sprite - teeth").color);
	}

	[Fact]
	public void TheScaleShowsTheFoodBarAndPaysWhenThePetIsFull()
	{
		Run.Fresh("LAB");
		Run.Act("Mini_Games.ScalePress");
		// A fresh food bar puts the needle between 335 and 345 degrees without paying. A bar of
		// 1.3 counts as full: it pays 3 coins and swings the needle to 275 to 290.
		Assert.InRange(Run.Get<Transform>("Aiguille - menu").rotation.eulerAngles.z, 335f, 345f);
		Assert.Equal(25, Run.Coins);
		PlayerPrefs.SetFloat("BarFoodLAB", 1.3f);
		Run.Act("wait 3", "Mini_Games.ScalePress");
		Assert.Equal(28, Run.Coins);
		Assert.InRange(Run.Get<Transform>("Aiguille - menu").rotation.eulerAngles.z, 275f, 290f);
		Assert.InRange(Run.Get<Transform>("Circle").localPosition.y, 0f, 10f);
	}

	[Fact]
	public void TheGameButtonsCycleBothWays()
	{
		Run.Fresh("LAB");
		Run.Act("Mini_Games.GameNext");
		// The current game button sits at x 0 and the previous one moves to -2000. One step
		// forward shows picture, and two steps back from there show balloon.
		Assert.Equal(0f, Run.Get<Transform>("Button - picture").localPosition.x);
		Assert.Equal(-2000f, Run.Get<Transform>("Button - game").localPosition.x);
		Run.Act("Mini_Games.GamePrevious", "Mini_Games.GamePrevious");
		Assert.Equal(0f, Run.Get<Transform>("Button - balloon").localPosition.x);
	}

	[Fact]
	public void BalloonsFlipGravityUntilNoneIsLeft()
	{
		Run.Fresh("LAB");
		Run.Act("Mini_Games.Balloon");
		// Balloon points gravity upward and makes every balloon's Rigidbody non-kinematic. Once
		// all balloons are inactive, the next frame restores downward gravity.
		Assert.True(Physics.gravity.y > 0);
		Assert.All(Run.Get<Transform>("Balloons").Cast<Transform>(), b => Assert.False(b.GetComponent<Rigidbody>().isKinematic));
		foreach (Transform balloon in Run.Get<Transform>("Balloons")) balloon.gameObject.SetActive(false);
		Host.Frame();
		Assert.True(Physics.gravity.y < 0);
	}

	[Fact]
	public void ThePianoMakesThePetDanceAndRaisesJoy()
	{
		Run.Fresh("LAB");
		// Joy starts at 0.5, so the piano dance's rise above 0.6 within two seconds can be seen.
		PlayerPrefs.SetFloat("BarJoyLAB", 0.5f);
		Player.Tap("Mini_Games.Piano");
		Assert.True(Run.Get<Animation>("Pet - Anim").IsPlaying("Pet_happy"));
		Run.Act("wait 2");
		Assert.True(PlayerPrefs.GetFloat("BarJoyLAB") > 0.6f);
	}

	[Fact]
	public void APhotoIsCapturedSharedAndClosed()
	{
		Run.Fresh("LAB");
		Run.Act("Mini_Games.Photo");
		// The photo is a 1080 by 1422 texture captured with Frame hidden. Sharing it destroys the
		// texture, which then compares equal to null, and PictureQuit closes the picture.
		Texture picture = Run.Get<UITexture>("Sprite - picture").mainTexture;
		Assert.Equal(1080, picture.width);
		Assert.Equal(1422, picture.height);
		Assert.False(Shown("Frame"));
		Run.Act("Mini_Games.PostFBScreenshot");
		Assert.True(picture == null);
		Run.Act("Loader.PictureQuit");
		Assert.False(Shown("Sprite - picture"));
	}
}
