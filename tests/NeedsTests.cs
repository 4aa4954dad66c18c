/*
 * Checks the pet's needs, level, moods, animations, eyes and speech in the LAB scene. Each test
 * starts on a fresh save through Run.Fresh, drives the scene with Run.Act steps, Player taps or
 * Host.Run, then reads results back. Bars are read and written through PlayerPrefs keys built from
 * need and scene name, while Run.Get and Run.Text read sprites, transforms, animations and labels
 * by path. Application.Quit followed by Run.Again stands for a restart on the same save.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Needs bars, level and growth, moods and speech.</summary>
public class NeedsTests
{
	/// <summary>
	/// Builds the key as "Bar" + need + "LAB", so Bar("Food") reads BarFoodLAB, the same key the
	/// other tests write with SetFloat.
	/// </summary>
	static float Bar(string need) => PlayerPrefs.GetFloat("Bar" + need + "LAB");

	[Fact]
	public void NeedsFallOnTheirTicksAndRiseInSleep()
	{
		Run.Fresh("LAB");
		// Captured before waiting, so each need's fall is measured against its own starting value.
		float joy = Bar("Joy"), food = Bar("Food"), life = Bar("Life"), energy = Bar("Energy");
		Run.Act("wait 10");
		Assert.True(Bar("Joy") < joy && Bar("Food") < food && Bar("Life") < life && Bar("Energy") < energy);
		// The food button's fill must lie between the new saved value and the old one, so the
		// gauge may lag the bar but never passes it.
		Assert.InRange(Run.Get<UISprite>("Button - Food").fillAmount, Bar("Food"), food);
		Run.Act("Mini_Games.Lamp");
		// Re-read after the lamp so the rise is measured from the moment sleep began, not from
		// before the earlier fall.
		life = Bar("Life");
		energy = Bar("Energy");
		Run.Act("wait 10");
		Assert.True(Bar("Life") > life && Bar("Energy") > energy);
	}

	[Fact]
	public void TimeAwayIsAppliedAtLoadBothWaysAndNotAgainOnResume()
	{
		Run.Fresh("LAB");
		PlayerPrefs.SetFloat("BarEnergyLAB", 0.5f);
		PlayerPrefs.SetFloat("BarJoyLAB", 0.5f);
		PlayerPrefs.SetInt("IsSleepingLAB", 1);
		Application.Quit();
		// Written after Application.Quit, so the restart reads a time exactly 15 seconds back,
		// stored as DateTime.ToBinary text.
		PlayerPrefs.SetString("sysStringLAB", DateTime.Now.AddSeconds(-15).ToBinary().ToString());
		PlayerPrefs.Save();
		Run.Again("LAB");
		// Energy started at 0.5 and joy at 0.5, so 15 seconds asleep must add about 0.24 to 0.28
		// energy while taking about 0.24 to 0.3 joy.
		Assert.InRange(Bar("Energy"), 0.74f, 0.78f);
		Assert.InRange(Bar("Joy"), 0.2f, 0.26f);
		float joy = Bar("Joy");
		Run.Act("pause", "wait 10");
		// A drop of 0.1 to 0.2 over wait 10 matches a plain tick, so the 15 seconds away are not
		// subtracted a second time on resume.
		Assert.InRange(joy - Bar("Joy"), 0.1f, 0.2f);
	}

	[Fact]
	public void TheLevelRisesPastItsStepAndThePetGrows()
	{
		Run.Fresh("LAB");
		Run.Act("wait 15");
		Assert.Equal("2", Run.Text("Label - level"));
		Assert.Equal("2", Run.Text("Label - level New"));
		Assert.True(GameObject.Find("Level - main") != null);
		// Growth scales the body up to 1.05 while the head is set to 0.997, each checked to three
		// decimals.
		Assert.Equal(1.05f, Run.Get<Transform>("Grow").localScale.x, 3);
		Assert.Equal(0.997f, Run.Get<Transform>("Head_01").localScale.x, 3);
		Run.Act("wait 5");
		// Five more wait steps after level 2 fill the level sprite halfway.
		Assert.Equal(0.5f, Run.Get<UISprite>("Sprite - Level").fillAmount, 3);
		Run.Act("Loader.LevelQuit");
		Assert.Null(GameObject.Find("Level - main"));
	}

	[Fact]
	public void NoLevelRisesWhileAMiniGameRuns()
	{
		Run.Fresh("LAB");
		// After wait 20 inside Flappy the level stays at 1; only quitting the mini-game lets it
		// reach 2.
		Run.Act("Loader.Flappy", "wait 20");
		Assert.Equal("1", Run.Text("Label - level"));
		Run.Act("Loader.QuitMiniGames");
		Assert.Equal("2", Run.Text("Label - level"));
	}

	[Theory]
	[InlineData("Sleep", 0.9f, 0.9f, 0.9f, "Sleep_Head", "Blink 03", "")]
	[InlineData("Tired", 0.9f, 0.9f, 0.1f, "Life_Head", "Sleepy 03", "Energy - scale")]
	[InlineData("Hungry", 0.9f, 0.1f, 0.9f, "Food_Head", "", "Food - scale")]
	[InlineData("Sad", 0.1f, 0.9f, 0.9f, "Sad_Head", "Sad 03", "Joy - scale")]
	[InlineData("Happy", 0.95f, 0.9f, 0.9f, "Happy_Head", "", "")]
	[InlineData("Neutral", 0.5f, 0.9f, 0.9f, "Neutral_Head", "", "")]
	public void EachBlinkShowsTheMoodTheNeedsCallFor(string mood, float joy, float food, float energy, string head, string overlay, string gauge)
	{
		Run.Fresh("LAB");
		// Only the sleep row turns the lamp on first; every other row reads moods from an awake
		// pet.
		if (mood == "Sleep") Player.Tap("Mini_Games.Lamp");
		PlayerPrefs.SetFloat("BarJoyLAB", joy);
		PlayerPrefs.SetFloat("BarFoodLAB", food);
		PlayerPrefs.SetFloat("BarEnergyLAB", energy);
		Host.Run(4.6f);
		Assert.True(Run.Get<Animation>("Head_01").IsPlaying(head));
		if (overlay != "") Assert.True(GameObject.Find(overlay) != null);
		// An empty gauge means no scale animation may play; otherwise exactly the named one plays
		// and the other two stay idle.
		foreach (string scale in new[] { "Joy - scale", "Food - scale", "Energy - scale" }) Assert.Equal(scale == gauge, Run.Get<Animation>(scale).isPlaying);
		if (mood == "Sleep") Assert.Contains("Custom Clothes plays sleep", Player.Screen());
	}

	[Fact]
	public void ATrickIsNotCutByAnotherAnimation()
	{
		Run.Fresh("LAB");
		Player.Tap("Animations.AnimationRandom");
		Animation pet = Run.Get<Animation>("Pet - Anim");
		// Single throws unless exactly one of Pet_random01 to Pet_random05 is playing, so the tap
		// must start one trick and only one.
		string trick = Enumerable.Range(1, 5).Select(i => "Pet_random0" + i).Single(pet.IsPlaying);
		Player.Tap("Animations.AnimationPoo");
		Player.Tap("Animations.AnimationRandom");
		Assert.True(pet.IsPlaying(trick));
	}

	[Theory]
	[InlineData("AnimationHappy", "Pet - Anim", "Pet_random01")]
	[InlineData("AnimationPoo", "Pet - Anim", "Pet_poo")]
	[InlineData("AnimationBath", "Pet - Anim", "Pet_bath")]
	[InlineData("AnimationDance", "Pet - Anim", "Pet_happy")]
	[InlineData("AnimationScale", "Pet - Anim", "Pet_scale")]
	[InlineData("AnimationEat", "Pet - Anim", "Pet_eat")]
	[InlineData("DragFood", "Head_01", "Hungry_Head")]
	[InlineData("Flappy", "Leg_FL_animation", "Flappy_FL")]
	public void EachAnimationPlaysItsClip(string method, string part, string clip)
	{
		Run.Fresh("LAB");
		Player.Tap("Animations." + method);
		Assert.True(Run.Get<Animation>(part).IsPlaying(clip));
	}

	[Fact]
	public void TheEyesFollowThePointerWithinTheirRadius()
	{
		Run.Fresh("LAB");
		// The eye's offset from its socket must be 0.07 to 0.0751 long and nearly all on x, so it
		// sits at its limit rather than on the pointer.
		Run.Act("mouse 1080 960", "wait 2");
		Vector3 socket = Run.Get<Transform>("Eye socket L").position;
		Vector3 eye = Run.Get<Transform>("Eye L 00").position;
		Assert.InRange(eye.x - socket.x, 0.07f, 0.075f);
		Assert.InRange((eye - socket).magnitude, 0.07f, 0.0751f);
	}

	[Fact]
	public void TheBubbleVoicesTheMostPressingNeed()
	{
		Run.Fresh("LAB");
		// Life at 0.05 and energy at 0.1 are both low; the bubble shows only Speak 00, not Speak
		// 01.
		PlayerPrefs.SetFloat("BarLifeLAB", 0.05f);
		PlayerPrefs.SetFloat("BarEnergyLAB", 0.1f);
		Run.Act("wait 4", "Mini_Games.Speak");
		Assert.True(Run.Get<UISprite>("Sprite - speak Bubble").enabled);
		Assert.True(GameObject.Find("Speak 00") != null);
		Assert.Null(GameObject.Find("Speak 01"));
		// Ending the speech both hides the bubble sprite and removes the shown line.
		Run.Act("Mini_Games.SpeakEnd");
		Assert.False(Run.Get<UISprite>("Sprite - speak Bubble").enabled);
		Assert.Null(GameObject.Find("Speak 00"));
	}
}
