/*
 * Tests the preloaders, the menu's start and sound buttons, the Escape pause panel, and how
 * commands that cannot be run are reported. Scenes are reached either by waiting from the start or
 * through Reach. The pause tests check the time scale, quitting, and what survives the return to
 * MainMenu.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MenuTests : Play {

	[Fact]
	public void PreloadersOpenTheirScenesAfterASecond() {
		Assert.Equal("preloaderMenu", Application.loadedLevelName);
		Run("wait 0.9");
		// The preloader switches between 0.9 and 1.1 seconds.
		Assert.Equal("preloaderMenu", Application.loadedLevelName);
		Run("wait 0.2");
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Run("click startButton", "wait 0.9");
		Assert.Equal("preloaderBuildHouse", Application.loadedLevelName);
		Run("wait 0.2");
		Assert.Equal("buildingHouse", Application.loadedLevelName);
		Application.LoadLevel("preloaderMenu");
		Run("wait 0.1");
		// Loading the preloader again keeps a single BGsound root.
		Assert.Single(Engine.Roots(), root => root.name == "BGsound");
	}

	[Fact]
	public void StartButtonOpensTheBuildPreloader() {
		Reach("MainMenu");
		Run("click startButton");
		Assert.Equal("preloaderBuildHouse", Application.loadedLevelName);
	}

	[Fact]
	public void SoundButtonSwapsSpriteAndPausesInEveryScene() {
		foreach (string scene in new[] { "MainMenu", "customizeTiffanyHouse" }) {
			Reach(scene);
			Run("click soundButton");
			Assert.Equal("sound_off", Find("soundButton").GetComponent<Image>().sprite.name);
			Assert.True(AudioListener.pause);
			Run("click soundButton");
			Assert.Equal("sound_on", Find("soundButton").GetComponent<Image>().sprite.name);
			Assert.False(AudioListener.pause);
		}
	}

	[Theory]
	[InlineData("MainMenu")]
	[InlineData("buildingHouse")]
	[InlineData("decoratingHouses")]
	[InlineData("dressUpTiffany")]
	public void EscapePausesNoResumesYesLeaves(string scene) {
		// Escape opens the pause panel and sets the time scale to 0. no closes it and restores 1.
		Reach(scene);
		Assert.Empty(Shown("backMainMenu", "pausePanel"));
		Run("key Escape");
		Assert.Equal(new[] { "backMainMenu", "pausePanel" }, Shown("backMainMenu", "pausePanel"));
		Assert.Equal(0, Time.timeScale);
		Run("click no");
		Assert.Empty(Shown("backMainMenu", "pausePanel"));
		Assert.Equal(1, Time.timeScale);
		Run("key Escape");
		Engine.Press(Find("yes"));
		Engine.Frame();
		Engine.Release();
		Engine.Frame();
		// In MainMenu, yes quits. Elsewhere it loads MainMenu with time running.
		if (scene == "MainMenu") {
			Assert.True(Engine.quit);
			return;
		}
		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Equal(1, Time.timeScale);
		Run("wait 0.1");
		Assert.Single(Engine.Roots(), root => root.name == "CanvasMuteSound");
		Assert.Empty(Shown("house", "sofa(Clone)", "Tiffany"));
		Run("click startButton");
		Assert.Equal("preloaderBuildHouse", Application.loadedLevelName);
	}

	[Fact]
	public void CommandThatCannotBeCarriedOutPrintsOneLineAndPlaysNoFrame() {
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// The console is redirected to count the lines printed, and finally restores it even if
		// Run throws.
		Console.SetOut(output);
		try {
			Run("wait 0.9", "click nothingHere", "dance", "drag preloader up down", "key Banana", "wait soon", "show nothingHere");
		} finally {
			Console.SetOut(console);
		}
		// The first command is valid. Each of the other six prints exactly one line. Staying on
		// preloaderMenu after 0.9 seconds shows that they played no extra time.
		Assert.Equal(6, output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries).Length);
		Assert.Equal("preloaderMenu", Application.loadedLevelName);
	}
}
