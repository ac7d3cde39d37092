/*
 * Each test calls Build with a kill count, acts through menu, pause or Frame, then checks which
 * components are enabled, Time.timeScale, and what Application recorded.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Scene;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class MenuTests {
	[Fact]
	public void StartLevelAsksForTheNumberedScene() {
		Build(0);
		menu.startLevel(2);
		// The scene is asked for by name, so level 2 gives "Level2".
		Assert.Equal("Level2", Application.levelAsked);
	}

	[Fact]
	public void ToggleCreditsSwapsCreditsAndStartAndBack() {
		Build(0);
		menu.toggleCredits();
		Assert.True(Shown<Text>("Credits"));
		Assert.False(Shown<Image>("Start") || Shown<Button>("Start") || Shown<Text>("startText"));
		menu.toggleCredits();
		Assert.False(Shown<Text>("Credits"));
		Assert.True(Shown<Image>("Start") && Shown<Button>("Start") && Shown<Text>("startText"));
	}

	[Fact]
	public void ExitLevelAsksToQuit() {
		Build(0);
		menu.exitLevel();
		Assert.True(Application.quitAsked);
	}

	[Fact]
	public void PauseButtonPausesAndResumes() {
		Build(0);
		Frame("Pause");
		Assert.True(Shown<MeshRenderer>("ViewBlocker") && Shown<Canvas>("PauseCanvas"));
		Assert.Equal(0, Time.timeScale);
		Frame("Pause");
		Assert.False(Shown<MeshRenderer>("ViewBlocker") || Shown<Canvas>("PauseCanvas"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void GameOverFreezesAndIgnoresPause() {
		Build(0);
		pause.gameOverScreen();
		Frame("Pause");
		// Pressing Pause after game over leaves PauseCanvas hidden while GameOverCanvas stays
		// shown.
		Assert.True(Shown<MeshRenderer>("ViewBlocker") && Shown<Canvas>("GameOverCanvas") && !Shown<Canvas>("PauseCanvas"));
		Assert.Equal(0, Time.timeScale);
	}

	/// <summary>
	/// With no kills, the kill text stays empty rather than reporting zero.
	/// </summary>
	[Theory]
	[InlineData(3, "3 were killed for your escape...")]
	[InlineData(0, "")]
	public void WinScreenShowsTheKillCount(int playersKilled, string killText) {
		Build(playersKilled);
		pause.gameWinScreen();
		Assert.True(Shown<MeshRenderer>("ViewBlocker") && Shown<Canvas>("WinCanvas"));
		Assert.Equal(0, Time.timeScale);
		Assert.Equal(killText, GameObject.Find("KillText").GetComponent<Text>().text);
	}

	[Fact]
	public void QuitUnfreezesAndAsksForTheMenu() {
		Build(0);
		pause.gameOverScreen();
		pause.quit();
		Assert.Equal(1, Time.timeScale);
		// Quit asks for level 0 as a number, not as a scene name string.
		Assert.Equal(0, Application.levelAsked);
	}
}
