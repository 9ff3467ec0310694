/*
 * Covers each visible effect of the scripts on scenes built as the example builds them. These are
 * the race HUD, the result panel and payout, and the return to the menu. On the menu they are the
 * labels, panels, light, quality settings and lock screens. The helpers build a finished race, the
 * expected panel colours and the unlock flags, which several tests here and in the rule tests
 * share.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps its state in statics, as the engine does.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>One test for each thing the scripts do, run through the scenes as the example builds them.</summary>
public class ScriptTests
{
	/// <summary>
	/// Sets the place and the finish flag after Awake and Start, then runs a single frame. The
	/// scene comes back so that callers can run more frames or read its labels. Total Score is left
	/// to the caller.
	/// </summary>
	internal static TrackScene Finished (string scene, int place)
	{
		TrackScene track = new TrackScene(scene);
		track.Begin();
		track.race.currentCarPosition = place;
		track.race.currentCarEndRace = true;
		track.Frames();
		return track;
	}

	internal static Color[] Colours (int current)
	{
		// For current 5: five green, yellow at index 5, then eight blue; 14 or more gives all
		// green.
		return Enumerable.Range(0, 14).Select(i => i < current ? Color.green : i == current ? Color.yellow : Color.blue).ToArray();
	}

	internal static void Unlock (params int[] tracks)
	{
		// Every track from 2 to 7 is written, so flags from earlier tests do not carry over.
		for (int n = 2; n <= 7; n++)
		{
			PlayerPrefs.SetInt("Pist" + n + " Acik", tracks.Contains(n) ? 1 : 0);
		}
	}

	[Fact]
	public void RaceHudFollowsThePlayersCar ()
	{
		TrackScene track = new TrackScene("Pist_Desert");
		track.Begin();
		track.race.currentCarPosition = 4;
		track.race.currentCar.lap = 3;
		track.race.currentCar.currentLapTime = 75.5f;
		track.Frames();
		// 75.5 seconds is expected as 1:15.500.
		Assert.Equal(("4", "3", "1:15.500"), (track.manager.textLabelPos.text, track.manager.textLabelLap.text, track.manager.textLapTime.text));
	}

	[Fact]
	public void EndOfRacePanelIsHiddenWhileRacingAndShowsTheResultAfterTheFinish ()
	{
		TrackScene track = new TrackScene("Pist_Desert");
		track.Begin();
		track.Frames();
		Assert.False(track.manager.yarisBit_Background.activeSelf);

		track.race.currentCarPosition = 2;
		track.race.currentCarEndRace = true;
		track.Frames();
		// The finish turns the racing GUI off and shows the result panel.
		Assert.False(track.race.guiActive);
		Assert.True(track.manager.yarisBit_Background.activeSelf);
		Assert.Equal(("2", "nd", "2,000"), (track.manager.textLabelYarisBit.text, track.manager.textStNdRd.text, track.manager.textKazPara.text));
	}

	[Theory]
	[InlineData("Pist2 +", 3500)]
	[InlineData("Pist_Desert", 4000)]
	[InlineData("Pist_Gece_lightmap", 5300)]
	[InlineData("Pist_Kar 2", 5300)]
	[InlineData("Pist_Yagmur", 8300)]
	[InlineData("Monza + lightmap", 10000)]
	[InlineData("Monza + 2", 15000)]
	public void EachTrackPaysItsPrizeOnceHoweverManyFramesFollow (string scene, int firstPrize)
	{
		PlayerPrefs.SetInt("Total Score", 0);
		// Five more frames after the finishing one must not pay again; Pist_Gece_lightmap and
		// Pist_Kar 2 pay the same.
		Finished(scene, 1).Frames(5);
		Assert.Equal(firstPrize, PlayerPrefs.GetInt("Total Score"));
	}

	[Fact]
	public void MainMenuLoadsTheCarChooseScene ()
	{
		Finished("Pist_Desert", 1).manager.MainMenu();
		Assert.Equal("CarChooseScene_Deneme", Application.loadedLevelName);
	}

	[Fact]
	public void TotalScoreLabelShowsTheSavedTotalWithSeparators ()
	{
		PlayerPrefs.SetInt("Total Score", 1234567);
		MainMenuScene menu = new MainMenuScene();
		menu.Begin();
		menu.Frames(2);
		Assert.Equal("1,234,567", menu.totalScoreLabel.text);
	}

	[Fact]
	public void DailyRewardPanelsFollowLastReward ()
	{
		MainMenuScene menu = new MainMenuScene();
		menu.rewards.lastReward = 5;
		menu.Begin();
		menu.Frames();
		Assert.Equal(Colours(5), menu.panels.Select(p => p.color));
	}

	[Fact]
	public void SpinLabelShowsThePrizeAtTheWheelsItem ()
	{
		MainMenuScene menu = new MainMenuScene();
		menu.wheel.itemNumber = 4;
		menu.Begin();
		menu.Frames();
		// Item 4 of the prize list 100, 250, 500, 1000, 2500, 5000 is 2500, shown without
		// separators.
		Assert.Equal("2500", menu.spinLabel.text);
	}

	[Fact]
	public void MenuLightIsTurnedUpInTheMainMenu ()
	{
		MainMenuScene menu = new MainMenuScene();
		menu.Begin();
		menu.Frames();
		Assert.Equal(5.27f, menu.light.intensity);
	}

	[Fact]
	public void QualityNamesAreListed ()
	{
		MainMenuScene menu = new MainMenuScene();
		menu.Begin();
		// No frame is run: the names are in place after Awake and Start alone.
		Assert.Equal(QualitySettings.names, menu.ui.qualities);
	}

	[Fact]
	public void QualityButtonsSetTheEnginesLevel ()
	{
		// The quality buttons work without Awake or Start being sent.
		UIManager1 ui = new MainMenuScene().ui;
		ui.GameQualityLow();
		Assert.Equal(QualityLevel.Fast, QualitySettings.currentLevel);
		ui.GameQualityMedium();
		Assert.Equal(QualityLevel.Simple, QualitySettings.currentLevel);
		ui.GameQualityHigh();
		Assert.Equal(QualityLevel.Good, QualitySettings.currentLevel);
		ui.GameQualityVeryHigh();
		Assert.Equal(QualityLevel.Beautiful, QualitySettings.currentLevel);
	}

	[Fact]
	public void UnlockedTracksLoseTheirLockScreens ()
	{
		Unlock(2, 3, 4, 5, 6, 7);
		MainMenuScene menu = new MainMenuScene();
		menu.Begin();
		menu.Frames();
		Assert.All(menu.lockScreens, s => Assert.False(s.activeSelf));
	}
}
