/*
 * Starts each scene on a fresh save and runs wait 10, then expects the scene kept, music playing,
 * and 25 diamonds shown outside Choose.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Theory]
	[InlineData("Choose")]
	[InlineData("LAB")]
	[InlineData("BER")]
	[InlineData("BUL")]
	[InlineData("IRI")]
	public void EachSceneLoadsAndRunsFrames(string scene)
	{
		Run.Fresh(scene);
		Run.Act("wait 10");
		Assert.Equal(scene, Application.loadedLevelName);
		Assert.Contains("Music plays music", Player.Screen());
		if (scene != "Choose") Assert.Equal("25", Run.Text("Label - diamond"));
	}
}
