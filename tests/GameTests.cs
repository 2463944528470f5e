/*
 * Xunit facts that drive each behaviour through the stub engine and compare what it prints. Run
 * swaps console output for a fresh writer, sends one message, steps the given number of
 * quarter-second frames and returns the captured text. Static engine state such as
 * GUILayout.clicked, InAppPurchasing.initialized and PlayerPrefs persists from one fact to the
 * next.
 */
using System;
using System.IO;
using EasyMobile;
using Spine.Unity;
using UnityEngine;
using Xunit;

public class GameTests
{
	static string Run(MonoBehaviour behaviour, string message, int frames = 0)
	{
		var output = new StringWriter();
		Console.SetOut(output);
		behaviour.SendMessage(message);
		for (int frame = 0; frame < frames; frame++) MonoBehaviour.Frame(0.25f, behaviour);
		return output.ToString();
	}

	[Fact]
	public void InfoPanelLinkOpensThePage()
	{
		GUILayout.clicked = "http://itween.pixelplacement.com";
		var output = Run(new SampleInfo(), "OnGUI");
		Assert.Contains("iTween can spin", output);
		Assert.Contains("open http://itween.pixelplacement.com", output);
	}

	[Fact]
	public void MainMenuShowsBannerAndCoinOnlyOncePurchasingIsInitialized()
	{
		var menu = new menumgr { coin = new GameObject() };
		// Start plus one frame prints only the banner while purchasing is uninitialized.
		Assert.Equal("banner Top\n", Run(menu, "Start", 1));
		Assert.False(menu.coin.activeSelf);
		InAppPurchasing.initialized = true;
		MonoBehaviour.Frame(0.25f, menu);
		Assert.True(menu.coin.activeSelf);
	}

	[Fact]
	public void AllStageLoadCountsLevelsUpToTheFirstMissing()
	{
		Directory.CreateDirectory("Resources/Levels");
		foreach (var level in new[] { 1, 2, 3, 5 }) File.WriteAllText("Resources/Levels/" + level + ".txt", "");
		// Level 4 has no file, so the expected output stops after level 3 even though level 5
		// exists.
		Assert.Equal("Level.001.StarsCount = 2\nScore1 = 1000\nLevel.002.StarsCount = 3\nScore2 = 1000\nLevel.003.StarsCount = 1\nScore3 = 1000\n", Run(new menumgr(), "AllStageLoad"));
	}

	[Fact]
	public void UnitPlaysIdleThenMoveThenRests()
	{
		Assert.Equal("idle loop\nmove once\nidle loop\n", Run(new spinetest { unit = new SkeletonAnimation() }, "Start", 8));
	}

	[Fact]
	public void StoryEndLoadsTheMapAfterFourSeconds()
	{
		var story = new storymgr();
		// Fifteen quarter-second frames add up to 3.75 s, so nothing loads yet.
		Assert.Equal("", Run(story, "SetStoryEnd", 15));
		Assert.Equal("load map\n", Run(story, "Update", 1));
	}

	[Fact]
	public void TesterAddsHundredGems()
	{
		new InitScriptName.InitScript().SendMessage("Awake");
		PlayerPrefs.SetInt("Gems", 5);
		Assert.Equal("Gems = 105\n", Run(new testmenu(), "AddGems"));
	}
}
