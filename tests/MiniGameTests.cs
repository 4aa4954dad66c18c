/*
 * These tests cover the mini games on a fresh LAB scene: the best-score menu, the tap, race and
 * ninja games in detail, and the five other games checked only for their music, joy gain and the
 * pet's reset. Touch reports a contact between two named objects through Host.Touch, then runs one
 * more second so its effects settle. The race test calls Host.Touch directly where no wait is
 * needed.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The games menu, the tap, race and ninja games, the other five and what surrounds every game.</summary>
public class MiniGameTests
{
	static bool Shown(string name) => GameObject.Find(name) != null;

	static void Touch(string a, string b)
	{
		Host.Touch(Host.Resolve(a), Host.Resolve(b));
		Host.Run(1f);
	}

	[Fact]
	public void TheGamesMenuShowsEachBestScore()
	{
		Run.Fresh("LAB");
		PlayerPrefs.SetInt("ScoreTap", 12);
		PlayerPrefs.SetInt("ScoreNinja", 4);
		// Best scores come from the Score prefs keys, and a game never played shows 0.
		Run.Act("Loader.Game");
		Assert.Equal("12", Run.Text("Label - Tap score"));
		Assert.Equal("4", Run.Text("Label - Ninja score"));
		Assert.Equal("0", Run.Text("Label - Race score"));
		Run.Act("Loader.GameQuit");
		Assert.False(Shown("Label - Tap score"));
	}

	[Fact]
	public void TheTapGameCountsDownScoresAndEndsWithItsReward()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Tappy", "wait 3");
		// The tap timer starts at 60, so it reads 57 after three seconds, and at least one pipe is
		// animating.
		Assert.Equal("57", Run.Text("Label - timer"));
		Assert.Contains(Run.Get<Tap_Timer>("Tap Loader").pipes, pipe => pipe.isPlaying);
		Run.Act("Pipe 01/button - pipe 2:Tap_Buttons.Diamond", "Pipe 02/button - pipe 3:Tap_Buttons.Pet", "Pipe 03/button - pipe 1:Tap_Buttons.Bonus");
		// The diamond button pays one coin, 25 becoming 26. The three taps score 3, and the bonus
		// button starts its pipe's particles.
		Assert.Equal(26, Run.Coins);
		Assert.Equal("3", Run.Text("Label - score"));
		Assert.Equal("55", Run.Text("Label - timer"));
		Assert.True(Run.Get<ParticleSystem>("Particle Pipe 03").IsAlive());
		Animation[] pipes = Run.Get<Tap_Timer>("Tap Loader").pipes;
		// Every pipe's first button is forced to play. After 1.5 seconds at least one button must
		// still be animating.
		foreach (Animation pipe in pipes) pipe.transform.FindChild("button - pipe 1").GetComponent<Animation>().Play();
		Host.Run(1.5f);
		Assert.Contains(pipes, pipe => pipe.transform.Cast<Transform>().Any(button => button.GetComponent<Animation>()?.isPlaying == true));
		// Eleven malus taps end the run. The score of 3 becomes the best, HighScore is shown and
		// the reward reads + 1.
		for (int i = 0; i < 11; i++) Player.Tap("Pipe 04/button - pipe 4:Tap_Buttons.Malus");
		Run.Act("wait 1");
		Assert.True(Shown("Game over - main"));
		Assert.Equal("+ 1", Run.Text("Label - game over reward"));
		Assert.Equal(3, PlayerPrefs.GetInt("ScoreTap"));
		Assert.True(Run.Get<UILabel>("Label - HighScore").enabled);
	}

	[Fact]
	public void TheDailyTapChallengePaysAtOneHundredFifty()
	{
		Run.Fresh("LAB");
		PlayerPrefs.SetInt("DailyTap", 1);
		Run.Act("Loader.Tappy");
		// Reaching the daily tap target of 150 pays 50 coins, 25 becoming 75, and opens the daily
		// gift.
		for (int i = 0; i < 75; i++) Player.Tap("Pipe 01/button - pipe 3:Tap_Buttons.Pet");
		for (int i = 0; i < 12; i++) Player.Tap("Pipe 01/button - pipe 4:Tap_Buttons.Malus");
		Run.Act("wait 2");
		Assert.Equal(75, Run.Coins);
		Assert.True(Shown("Daily Gift - main"));
	}

	[Fact]
	public void TheRaceCarSteersScoresAndEndsOnAnEnemy()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Racy", "tilt 1", "wait 1");
		// Full tilt right holds the car at the right edge, x 3.6, with up to one frame of drift at
		// 5 units a second. A tilt of -0.5 brings it to the left edge with half that drift.
		Assert.InRange(Run.Get<Rigidbody2D>("Sprite - car").position.x, 3.6f, 3.6f + 5f * Host.FrameTime + 0.01f);
		Run.Act("tilt -0.5", "wait 12");
		Assert.InRange(Run.Get<Rigidbody2D>("Sprite - car").position.x, -3.6f - 2.5f * Host.FrameTime - 0.01f, -3.6f);
		Assert.True(int.Parse(Run.Text("Label - score")) > 0);
		// A race diamond pays 2 coins, 25 becoming 27, and disappears. Hitting an enemy ends the
		// run, and the shown score is saved as ScoreRace.
		Host.Touch(Host.Resolve("Sprite - car"), Host.Resolve("Sprite - diamond Race 02"));
		Assert.Equal(27, Run.Coins);
		Assert.False(Run.Get<UISprite>("Sprite - diamond Race 02").enabled);
		Host.Touch(Host.Resolve("Sprite - car"), Host.Resolve("Sprite - enemie 01"));
		Run.Act("wait 2");
		Assert.True(Shown("Game over - main"));
		Assert.Equal("+ 2", Run.Text("Label - game over reward"));
		Assert.Equal(int.Parse(Run.Text("Label - score")), PlayerPrefs.GetInt("ScoreRace"));
	}

	[Fact]
	public void ANinjaLandingPaysAndAMissEndsTheRun()
	{
		Run.Fresh("LAB");
		Run.Act("Loader.Ninjy");
		// Landing on the starting island pays nothing. Holding Press grows the stick to 2 to 2.3,
		// both stick triggers touch the next island, and landing there scores 1 and pays one coin.
		Touch("Player", "Sprite - ilot01 End");
		Assert.Equal(25, Run.Coins);
		Run.Act("Ninja.Press");
		Assert.InRange(Run.Get<Transform>("Stick").localScale.y, 2f, 2.3f);
		Touch("Stick - trigger End", "Sprite - ilot02");
		Touch("Stick - trigger", "Sprite - ilot02");
		Run.Act("Ninja.Release");
		Touch("Player", "Sprite - ilot02 End");
		Touch("Player", "Sprite - ilot01 End");
		Assert.Equal(26, Run.Coins);
		Assert.Equal("1", Run.Text("Label - score"));
		// A second stick that reaches no island ends the run. The best score of 1 is saved and the
		// reward reads + 1.
		Run.Act("wait 1", "Ninja.Press", "Ninja.Release");
		Touch("Player", "Sprite - stick End");
		Assert.True(Shown("Game over - main"));
		Assert.Equal(1, PlayerPrefs.GetInt("ScoreNinja"));
		Assert.Equal("+ 1", Run.Text("Label - game over reward"));
	}

	[Theory]
	[InlineData("Flappy", "Flap")]
	[InlineData("Blocky", "Block")]
	[InlineData("Climby", "Climb")]
	[InlineData("Jumpy", "Jump")]
	[InlineData("Memy", "Memo")]
	public void EachOtherGameOpensWithItsMusicAndPutsThePetBack(string open, string game)
	{
		Run.Fresh("LAB");
		// Joy starts at 0.5, so the rise during play can be seen. Quitting puts the pet back at
		// the origin at scale one, with the normal music.
		PlayerPrefs.SetFloat("BarJoyLAB", 0.5f);
		Run.Act("Loader." + open, "wait 4");
		Assert.True(Shown(game + " - main"));
		Assert.Contains("Music plays musicGame", Player.Screen());
		Assert.True(PlayerPrefs.GetFloat("BarJoyLAB") > 0.5f);
		Assert.NotEqual(Vector3.zero, Run.Get<Transform>("Pet").localPosition);
		Run.Act("Loader.QuitMiniGames");
		Assert.False(Shown(game + " - main"));
		Assert.Equal(Vector3.zero, Run.Get<Transform>("Pet").localPosition);
		Assert.Equal(Vector3.one, Run.Get<Transform>("Pet - scale").localScale);
		Assert.Contains("Music plays music", Player.Screen());
	}

	[Fact]
	public void PauseResumeRetryAndQuitAroundAGame()
	{
		Run.Fresh("LAB");
		// With GiftLAB at 1 a gift is ready. Its sprite stays hidden during a game and shows again
		// after QuitMiniGames.
		PlayerPrefs.SetInt("GiftLAB", 1);
		Run.Act("Loader.Tappy", "wait 5", "Loader.Pause");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Shown("Pause - main"));
		Run.Act("Loader.Resume");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Shown("Pause - main"));
		Run.Act("Loader.Retry");
		// Retry restarts the tap timer at 60.
		Assert.Equal("60", Run.Text("Label - timer"));
		Assert.False(Run.Get<UISprite>("Sprite - gift").enabled);
		Run.Act("Loader.QuitMiniGames");
		Assert.True(Run.Get<UISprite>("Sprite - gift").enabled);
		Assert.False(Shown("Tap Loader"));
		Run.Act("Loader.Jumpy");
		// With the jump game flagged as over, Pause has no effect: time keeps running and no pause
		// panel opens.
		Jump.gameOver = 1;
		Run.Act("Loader.Pause");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Shown("Pause - main"));
	}
}
