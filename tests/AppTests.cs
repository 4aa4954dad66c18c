/*
 * These xUnit tests drive the app through Run, Host and Player. Each test starts a scene with
 * Run.Fresh, fires named actions with Run.Act, then checks the objects found by name, PlayerPrefs,
 * Time.timeScale, the coin count and console output. Printed captures what actions write to the
 * console, which is how the ad, rating and link outputs are checked. Application.Quit followed by
 * Run.Again relaunches a scene, so settings saved by the quit can be checked at the next launch.
 */
using System;
using System.IO;
using System.Linq;
using Unibill;
using UnityEngine;
using Xunit;

/// <summary>Settings, the back key, leaving, rating and sharing, ads, buying coins, popups and the pointer.</summary>
public class AppTests
{
	static bool Shown(string name) => GameObject.Find(name) != null;

	/// <summary>
	/// Swaps Console.Out for a StringWriter while act runs and restores the previous writer in
	/// finally. Without that, an action that throws would leave the console redirected for later
	/// tests.
	/// </summary>
	static string Printed(Action act)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try { act(); }
		finally { Console.SetOut(console); }
		return output.ToString();
	}

	[Fact]
	public void SoundAndMusicTogglesMuteAndAreRememberedAtTheNextLaunch()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Menu");
		// Both toggles start with value true, meaning sound is on. A click turns one off, and
		// muting the music leaves the general sound unpaused.
		Assert.True(Run.Get<UIToggle>("Button - mute Bg").value && Run.Get<UIToggle>("Button - muteMusic Bg").value);
		Run.Act("Button - muteMusic Bg:UIToggle.OnClick");
		Assert.True(Run.Get<AudioSource>("Music").mute);
		Assert.False(AudioListener.pause);
		// Turning off all sound pauses the AudioListener. Closing the menu then removes its
		// buttons.
		Run.Act("Button - mute Bg:UIToggle.OnClick", "Loader.MenuQuit");
		Assert.True(AudioListener.pause);
		Assert.False(Shown("Button - mute Bg"));
		Application.Quit();
		// The relaunch restores both mute settings from the saved prefs, and the menu toggles come
		// back off to match.
		Run.Again("LAB");
		Assert.True(AudioListener.pause && Run.Get<AudioSource>("Music").mute);
		Run.Act("Loader.Menu");
		Assert.False(Run.Get<UIToggle>("Button - mute Bg").value || Run.Get<UIToggle>("Button - muteMusic Bg").value);
		Run.Act("Button - mute Bg:UIToggle.OnClick");
		Assert.False(AudioListener.pause);
		Assert.True(Run.Get<AudioSource>("Music").mute);
		Run.Act("Button - muteMusic Bg:UIToggle.OnClick");
		Assert.False(Run.Get<AudioSource>("Music").mute);
	}

	[Fact]
	public void TheBackKeyOpensTheQuitPanelAndKeepsAGamesOwnPause()
	{
		Run.Fresh("LAB");
		// The back key opens the quit panel and freezes time with a timeScale of 0.
		Run.Act("key Escape");
		Assert.True(Shown("Quit - main"));
		Assert.Equal(0f, Time.timeScale);
		Run.Act("Loader.QuitMenuQuit");
		Assert.False(Shown("Quit - main"));
		Assert.Equal(1f, Time.timeScale);
		// Inside a paused game, closing the quit panel keeps timeScale at 0 and the pause panel
		// shown, instead of resuming.
		Run.Act("Loader.Tappy", "Loader.Pause", "key Escape", "Loader.QuitMenuQuit");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Shown("Pause - main"));
	}

	[Fact]
	public void QuitEndsTheAppWithThePrefsSaved()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Quit");
		Assert.True(Host.HasQuit);
		// Reads the file named by PLAYERPREFS_FILE, the same variable PlayerPrefs.Load uses. Save
		// writes each key there in a tab-separated line, so the key names can be found as plain
		// text.
		string saved = File.ReadAllText(Environment.GetEnvironmentVariable("PLAYERPREFS_FILE"));
		Assert.Contains("sysStringLAB", saved);
		Assert.Contains("DirtInitLAB", saved);
	}

	[Fact]
	public void RatingOpensNothingAndTheSocialButtonsOpenTheirPages()
	{
		Run.Fresh("Choose");
		string printed = Printed(() => Run.Act("Loader.Rate", "Loader.Facebook", "Loader.Twitter"));
		Assert.Contains("[rate] no network, nothing opens", printed);
		Assert.Contains("[open url] http://www.facebook.com/", printed);
		Assert.Contains("[open url] http://twitter.com/", printed);
	}

	[Fact]
	public void TheTenthActionRequestsAnInterstitialAndTheNextShowsIt()
	{
		Run.Fresh("LAB");
		// Ten Next actions only request an interstitial. The eleventh shows it.
		string printed = Printed(() => Run.Act(Enumerable.Repeat("Loader.Next", 10).ToArray()));
		Assert.Contains("[ads] interstitial requested", printed);
		Assert.DoesNotContain("interstitial shown", printed);
		Assert.Contains("[ads] interstitial shown", Printed(() => Run.Act("Loader.Next")));
		// Pausing shows the banner, and resuming hides it.
		Assert.Contains("[ads] banner shown", Printed(() => Run.Act("Loader.Pause")));
		Assert.Contains("[ads] banner hidden", Printed(() => Run.Act("Loader.Resume")));
	}

	[Fact]
	public void WithNoAdsThereIsNoAd()
	{
		Run.Fresh("LAB");
		// NoAds is set before Quit so the quit saves it and the relaunch reads it. After that,
		// twelve Next actions, a pause and a resume must print nothing about ads, and the Ad
		// counter stays at 0.
		PlayerPrefs.SetInt("NoAds", 1);
		Application.Quit();
		string printed = Printed(() =>
		{
			Run.Again("LAB");
			Run.Act(Enumerable.Repeat("Loader.Next", 12).Concat(new[] { "Loader.Pause", "Loader.Resume" }).ToArray());
		});
		Assert.DoesNotContain("banner", printed);
		Assert.DoesNotContain("interstitial", printed);
		Assert.Equal(0, PlayerPrefs.GetInt("Ad"));
	}

	[Fact]
	public void APurchaseAnswersUnpaidAndOnlyACompletedOneAddsCoins()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.VideoIAP");
		Assert.True(Shown("Video - main"));
		Assert.Contains("Music plays musicMarket", Player.Screen());
		// A buy attempt answers Cancelled and plays the malus sound, and the starting 25 coins
		// stay unchanged.
		Run.Act("InApp.Buy5000");
		Assert.Contains("Purchase - main: Purchased Cancelled", Player.Screen());
		Assert.Contains("Intro plays malus", Player.Screen());
		Assert.Equal(25, Run.Coins);
		Run.Act("Loader.PurchaseQuit", "Loader.VideoQuit");
		Assert.False(Shown("Purchase - main") || Shown("Video - main"));
		// Fetches the private static onPurchaseCompleteEvent delegate of Unibiller by reflection
		// and calls it as a completed purchase would. 12000 coins added to 25 give 12025, the
		// diamond label follows, and NoAds becomes 1, which hides the banner.
		Action<PurchaseEvent> complete = (Action<PurchaseEvent>)typeof(Unibiller).GetField("onPurchaseCompleteEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
		string printed = Printed(() => complete(new PurchaseEvent(new PurchasableItem("com.garvevel.dogs12000"))));
		Assert.Equal(12025, Run.Coins);
		Assert.Equal("12025", Run.Text("Label - diamond"));
		Assert.Equal(1, PlayerPrefs.GetInt("NoAds"));
		Assert.Contains("[ads] banner hidden", printed);
		Assert.Contains("Purchase - main: Purchased Success", Player.Screen());
	}

	/// <summary>
	/// Each row names the Loader actions that open and close one panel, plus the panel's main
	/// object. The last two rows show the Video panel closing with either VideoQuit or
	/// VideoIAPQuit.
	/// </summary>
	[Theory]
	[InlineData("Level", "LevelQuit", "Level - main")]
	[InlineData("Gift", "GiftQuit", "Gift - main")]
	[InlineData("DailyGift", "DailyGiftQuit", "Daily Gift - main")]
	[InlineData("Video", "VideoQuit", "Video - main")]
	[InlineData("Video", "VideoIAPQuit", "Video - main")]
	public void EachPopupOpensAndCloses(string open, string close, string main)
	{
		Run.Fresh("LAB");
		Run.Act("Loader." + open);
		Assert.True(Shown(main));
		Assert.True(Run.Get<Animation>(main).isPlaying);
		Run.Act("Loader." + close);
		Assert.False(Shown(main));
	}

	[Fact]
	public void TheCursorIsDrawnAtThePointer()
	{
		Run.Fresh("Choose");
		// The Choose scene hides the system cursor and draws its own cursor texture instead.
		Assert.False(UnityEngine.Cursor.visible);
		Run.Act("mouse 100 200");
		(Texture texture, Rect rect) = Assert.Single(Host.Drawn);
		Assert.Equal("cursor", texture.name);
		// Exactly one texture is drawn after the move, and its rectangle is checked to the pixel
		// for a pointer at (100, 200).
		Assert.Equal(new[] { 94f, 1719f, 32f, 32f }, new[] { rect.x, rect.y, rect.width, rect.height });
	}
}
