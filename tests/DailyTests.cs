/*
 * These tests cover the daily challenge panel, the hidden card, the sticker album and the
 * tutorials, each on a fresh LAB scene. Results are checked through labels, sprites,
 * Time.timeScale and the Daily, Today, Stickers and TutoCard prefs.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The daily challenge, the card, the sticker album and the tutorials.</summary>
public class DailyTests
{
	static bool Shown(string name) => GameObject.Find(name) != null;

	[Fact]
	public void ThePanelShowsTodaysChallengeUntilItIsPaid()
	{
		// tasks maps each day of the month, 1 to 31, to the challenge the panel should pick, and
		// entry 0 is unused. order and texts are parallel arrays, so a task's index in order gives
		// its label text.
		string[] tasks = { "", "Bath", "Food", "Tap", "Ninja", "Card", "Tap", "Jump", "Bath", "Race", "Card", "Block", "Memo", "Tap", "Flap", "Card", "Race", "Block", "Jump", "Card", "Flap", "Climb", "Card", "Food", "Ninja", "Memo", "Block", "Card", "Climb", "Card", "Jump", "Card" };
		string[] texts = { "Find the card", "Feed your pet", "Wash your pet", "get 20 points", "get 150 points", "get 100 points", "get 100 points", "get 100 points", "get 10 points", "get 30 points", "get 10 points" };
		string[] order = { "Card", "Food", "Bath", "Flap", "Tap", "Block", "Climb", "Jump", "Memo", "Race", "Ninja" };
		string task = tasks[DateTime.Now.Day];
		Run.Fresh("LAB");
		Run.Act("Loader.Daily");
		Assert.Equal(texts[Array.IndexOf(order, task)], Run.Text("Label - challenge"));
		Assert.True(Run.Get<UISprite>("Sprite - daily" + task).enabled);
		Assert.Equal(1, PlayerPrefs.GetInt("Daily" + task));
		// Setting Today to the current day marks the challenge as paid. Reopening the panel then
		// shows the done text and hides the task sprite.
		PlayerPrefs.SetInt("Today", DateTime.Now.Day);
		Run.Act("Loader.DailyQuit", "Loader.Daily");
		Assert.Equal("Challenge is done !", Run.Text("Label - challenge"));
		Assert.False(Run.Get<UISprite>("Sprite - daily" + task).enabled);
	}

	[Fact]
	public void TheCardPaysOnceAndUnlocksAStickerStillLocked()
	{
		Run.Fresh("LAB");
		// Eleven of the twelve stickers are unlocked. The card must unlock the only locked one,
		// index 7, and pay 50 coins only once.
		int[] stickers = Enumerable.Repeat(1, 12).ToArray();
		stickers[7] = 0;
		PlayerPrefsX.SetIntArray("Stickers", stickers);
		PlayerPrefs.SetInt("DailyCard", 1);
		Run.Act("Daily_Challenge.Card");
		Assert.Equal(75, Run.Coins);
		Assert.False(Run.Get<UISprite>("Card").enabled);
		Assert.True(Shown("Daily Gift - main"));
		Assert.All(PlayerPrefsX.GetIntArray("Stickers"), s => Assert.Equal(1, s));
		Run.Act("Loader.DailyGiftQuit", "Daily_Challenge.Card");
		Assert.Equal(75, Run.Coins);
		Assert.False(Shown("Daily Gift - main"));
	}

	[Fact]
	public void NewStickersAreRevealedOnceAndTheCardTutorialShowsOnTheFirstVisit()
	{
		Run.Fresh("LAB");
		// In these values 0 is locked, 1 is new and 2 is already revealed. Opening the album
		// animates the new sticker and saves it as 2, and the array comes back padded with 0 to
		// twelve entries.
		PlayerPrefsX.SetIntArray("Stickers", new[] { 1, 2 });
		Run.Act("Loader.Stickers");
		// The card tutorial appears on the first visit, with time frozen, and not on later visits.
		Assert.True(Shown("Label - tutoCard"));
		Assert.Equal(0f, Time.timeScale);
		Run.Act("Loader.TutorialInGameQuit");
		Assert.False(Shown("Label - tutoCard") || Shown("Tutorial - main"));
		Assert.Equal(1f, Time.timeScale);
		Player.Tap("Daily_Challenge.StickersMenu");
		Assert.True(Run.Get<Animation>("Sticker 00").isPlaying);
		Assert.True(Run.Get<UILabel>("Label - stickers new").enabled);
		Assert.Equal(1f, Run.Get<Transform>("Sticker 01").localScale.x);
		Assert.Equal(new[] { 2, 2, 0 }, PlayerPrefsX.GetIntArray("Stickers").Take(3));
		Run.Act("Loader.StickersQuit", "Loader.Stickers");
		Assert.False(Shown("Label - tutoCard"));
		Player.Tap("Daily_Challenge.StickersMenu");
		Assert.False(Run.Get<Animation>("Sticker 00").isPlaying);
		Assert.Equal(1f, Run.Get<Transform>("Sticker 00").localScale.x);
	}

	[Fact]
	public void TheTutorialStepsThroughItsPagesWithTimeFrozen()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Tutorial");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Shown("Tutorial page 00"));
		// Each Tutorial action turns to the next of twelve pages, 00 to 11. One more action closes
		// the tutorial and restores time.
		for (int i = 1; i < 12; i++) Run.Act("Loader.Tutorial");
		Assert.True(Shown("Tutorial page 11") && !Shown("Tutorial page 10"));
		Run.Act("Loader.Tutorial");
		Assert.False(Shown("Tutorial - main"));
		Assert.Equal(1f, Time.timeScale);
		// With TutoCard set, the in-game tutorial still opens, and its quit closes it along with
		// the card label.
		PlayerPrefs.SetInt("TutoCard", 1);
		Run.Act("Loader.Tutorial", "Loader.TutorialInGame");
		Assert.True(Shown("Tutorial - main"));
		Run.Act("Loader.TutorialInGameQuit");
		Assert.False(Shown("Tutorial - main") || Shown("Label - tutoCard"));
		Assert.Equal(1f, Time.timeScale);
	}
}
