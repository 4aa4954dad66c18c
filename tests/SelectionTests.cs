/*
 * Checks pet selection, first launch, naming, screen navigation and scene changes. Tests start on
 * a fresh save in Choose or LAB, run Loader steps through Run.Act, and read the loaded scene,
 * coins and PlayerPrefs keys suffixed with the pet's scene name. Restarts go through
 * Application.Quit then Run.Again, which keeps the save.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>Choosing a pet, the first launch, naming, moving between screens and back.</summary>
public class SelectionTests
{
	[Fact]
	public void LabAlwaysOpens()
	{
		Run.Fresh("Choose");
		Run.Act("Loader.LAB");
		Assert.Equal("LAB", Application.loadedLevelName);
	}

	[Fact]
	public void ALockedBreedCostsItsLabelPriceOnceAndOpens()
	{
		Run.Fresh("Choose");
		// With 60 coins, opening BER leaves 10, so it costs 50; entering again leaves 10, so it is
		// paid once.
		PlayerPrefs.SetInt("Coins", 60);
		Run.Act("Loader.BER");
		Assert.Equal("BER", Application.loadedLevelName);
		Assert.Equal(10, Run.Coins);
		Run.Act("Loader.Choose", "Loader.BER");
		Assert.Equal("BER", Application.loadedLevelName);
		Assert.Equal(10, Run.Coins);
		Run.Act("Loader.Choose");
		Assert.Equal("Select", Run.Text("Label - SelectBER"));
		// An unlocked breed moves its diamond sprite to y 2000 while locked BUL still shows its
		// price of 100.
		Assert.Equal(2000, Run.Get<Transform>("Sprite - DiamBER").localPosition.y);
		Assert.Equal("100", Run.Text("Label - SelectBUL"));
	}

	[Fact]
	public void TooFewCoinsOpensTheVideoPanelAndSpendsNothing()
	{
		Run.Fresh("Choose");
		Run.Act("Loader.IRI");
		Assert.Equal("Choose", Application.loadedLevelName);
		// The default balance of 25 is too little for IRI, so the scene stays, nothing is spent,
		// UnlockIRI stays 0 and the video panel opens.
		Assert.Equal(25, Run.Coins);
		Assert.Equal(0, PlayerPrefs.GetInt("UnlockIRI"));
		Assert.True(GameObject.Find("Video - main") != null);
	}

	[Fact]
	public void FirstLaunchWritesDefaultsOnceAndOpensTheIntro()
	{
		Run.Fresh("LAB");
		Assert.Equal(1, PlayerPrefs.GetInt("UnlockLAB"));
		Assert.Equal(1, PlayerPrefs.GetInt("LevelLAB"));
		Assert.True(GameObject.Find("Intro - main") != null);
		// Changed after the first launch so the restart can show that defaults are not written
		// again over 99 coins and level 4.
		PlayerPrefs.SetInt("Coins", 99);
		PlayerPrefs.SetInt("LevelLAB", 4);
		Application.Quit();
		Run.Again("LAB");
		Assert.Equal(99, Run.Coins);
		Assert.Equal("4", Run.Text("Label - level"));
		Run.Act("Loader.Choose", "Loader.BUL");
		Assert.Equal("Choose", Application.loadedLevelName);
		// BUL opens once its unlock flag is set directly, and its level then starts at 1 with no
		// intro panel found.
		PlayerPrefs.SetInt("UnlockBUL", 1);
		Run.Act("Loader.BUL");
		Assert.Equal(1, PlayerPrefs.GetInt("LevelBUL"));
		Assert.Null(GameObject.Find("Intro - main"));
	}

	[Fact]
	public void TheNameIsKeptPerPet()
	{
		Run.Fresh("LAB");
		// The typed name is confirmed by the intro step, which closes the intro and stores the
		// name under UserNameLAB.
		Run.Act("type Rex", "Loader.Intro");
		Assert.Equal("Rex", Run.Text("Label - name"));
		Assert.Null(GameObject.Find("Intro - main"));
		Assert.Equal("Rex", PlayerPrefs.GetString("UserNameLAB"));
		Application.Quit();
		Run.Again("LAB");
		Assert.Null(GameObject.Find("Intro - main"));
		Assert.Equal("Rex", Run.Text("Label - name"));
	}

	[Fact]
	public void NextAndPreviousCycleTheFiveScreensBothWays()
	{
		Run.Fresh("LAB");
		Assert.Contains("in view: Menu - house, Custom Home", Player.Screen());
		string[] screens = { "Menu - house", "Menu - game", "Menu - kitchen", "Menu - bath", "Menu - room" };
		Action<int, string> shows = (screen, background) =>
		{
			// A shown screen sits at x 0 and every other at x 800; the background is checked
			// separately for x 0.
			for (int i = 0; i < screens.Length; i++) Assert.Equal(i == screen ? 0f : 800f, Run.Get<Transform>(screens[i]).localPosition.x);
			Assert.Equal(0f, Run.Get<Transform>(background).localPosition.x);
		};
		// Previous from the house wraps to the room, index 4, and Next from there wraps back to
		// the house, index 0.
		Run.Act("Loader.Previous");
		shows(4, "Custom Room");
		Run.Act("Loader.Next");
		shows(0, "Custom Home");
		Run.Act("Loader.Next");
		shows(1, "Custom Home");
		Run.Act("Loader.Food");
		shows(2, "Custom Room");
		Run.Act("Loader.Life");
		shows(3, "Custom Room");
		Run.Act("Loader.Sleep");
		shows(4, "Custom Room");
		Run.Act("Loader.Joy");
		shows(1, "Custom Home");
	}

	[Fact]
	public void BackToSelectionSavesTheTimeAndTheBarsMoveByTheTimeAway()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Choose");
		Assert.Equal("Choose", Application.loadedLevelName);
		// Leaving the pet saves DirtInitLAB with 100 entries and a time within 5 seconds of now.
		Assert.Equal(100, PlayerPrefsX.GetIntArray("DirtInitLAB").Length);
		DateTime saved = DateTime.FromBinary(long.Parse(PlayerPrefs.GetString("sysStringLAB")));
		Assert.True((DateTime.Now - saved).TotalSeconds < 5);
		float food = PlayerPrefs.GetFloat("BarFoodLAB");
		// Backdating the saved time by 12 seconds makes reopening record a TimeDiffLAB of 12 to 14
		// and drop food by 0.2 to 0.3.
		PlayerPrefs.SetString("sysStringLAB", saved.AddSeconds(-12).ToBinary().ToString());
		Run.Act("Loader.LAB");
		Assert.InRange(PlayerPrefs.GetFloat("TimeDiffLAB"), 12f, 14f);
		Assert.InRange(food - PlayerPrefs.GetFloat("BarFoodLAB"), 0.2f, 0.3f);
	}

	[Fact]
	public void ASleepingPetReopensInItsRoomWithTheSleepMusic()
	{
		Run.Fresh("LAB");
		Run.Act("Mini_Games.Lamp");
		Application.Quit();
		Run.Again("LAB");
		// A pet saved asleep reopens with the room at x 0 and plays musicSleep until the lamp is
		// switched off.
		Assert.Equal(0f, Run.Get<Transform>("Menu - room").localPosition.x);
		Assert.Contains("Music plays musicSleep", Player.Screen());
		Run.Act("Mini_Games.LampOff");
		Assert.Contains("Music plays music", Player.Screen());
	}
}
