/*
 * Checks finer rules: prizes added to a saved total, place suffixes and prize text, when the HUD
 * stops following the car, and edge values on the menu. PlayerPrefs keeps its values from test to
 * test, so the payout tests set Total Score first.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The rules and branches that the scripts rest on.</summary>
public class PayoutRules
{
	[Fact]
	public void PrizeIsAddedToATotalAlreadySaved ()
	{
		PlayerPrefs.SetInt("Total Score", 1000);
		// Second place on Monza + 2 adds 7,200 to the 1,000 already saved.
		ScriptTests.Finished("Monza + 2", 2);
		Assert.Equal(8200, PlayerPrefs.GetInt("Total Score"));
	}

	[Fact]
	public void FourthOrLowerPlacePaysTheFourthPrize ()
	{
		PlayerPrefs.SetInt("Total Score", 0);
		ScriptTests.Finished("Pist_Yagmur", 6);
		Assert.Equal(1200, PlayerPrefs.GetInt("Total Score"));
	}

	[Fact]
	public void SceneThatIsNoTrackPaysNothingAndLeavesTheResultLabels ()
	{
		PlayerPrefs.SetInt("Total Score", 0);
		// The scene that MainMenu loads is no track, so nothing is paid and both labels stay null.
		TrackScene track = ScriptTests.Finished("CarChooseScene_Deneme", 1);
		Assert.Equal(0, PlayerPrefs.GetInt("Total Score"));
		Assert.Null(track.manager.textStNdRd.text);
		Assert.Null(track.manager.textKazPara.text);
	}
}

public class ResultTextRules
{
	[Theory]
	[InlineData(1, "st", "5,300")]
	[InlineData(2, "nd", "2,500")]
	[InlineData(3, "rd", "1,400")]
	[InlineData(5, "th", "800")]
	public void PlaceGetsItsSuffixAndTheTracksPrize (int place, string suffix, string prize)
	{
		// Total Score is not reset, as only the labels are read; 800, under four digits, gets no
		// separator.
		TrackScene track = ScriptTests.Finished("Pist_Gece_lightmap", place);
		Assert.Equal((suffix, prize), (track.manager.textStNdRd.text, track.manager.textKazPara.text));
	}
}

public class HudRules
{
	[Fact]
	public void LapTimeStopsWhileRacingIsNotAllowedAndOnceFinishedWhilePlaceFollows ()
	{
		TrackScene track = new TrackScene("Pist_Desert");
		track.Begin();
		track.race.currentCar.currentLapTime = 10f;
		track.Frames();

		track.race.canRace = false;
		track.race.currentCar.currentLapTime = 20f;
		track.Frames();
		// While racing is not allowed, the label keeps the 10-second time from the frame before.
		Assert.Equal("0:10.000", track.manager.textLapTime.text);

		track.race.canRace = true;
		track.race.currentCarEndRace = true;
		track.race.currentCarPosition = 2;
		track.race.currentCar.currentLapTime = 30f;
		track.Frames();
		Assert.Equal(("2", "0:10.000"), (track.manager.textLabelPos.text, track.manager.textLapTime.text));
	}
}

public class MenuRules
{
	[Fact]
	public void LastReward14ColoursLike0AndAValueOutOfRangeKeepsTheLastFrame ()
	{
		MainMenuScene menu = new MainMenuScene();
		menu.rewards.lastReward = 3;
		menu.Begin();
		menu.Frames();
		// 15 is past the last panel, so the colours from lastReward 3 stay.
		menu.rewards.lastReward = 15;
		menu.Frames();
		Assert.Equal(ScriptTests.Colours(3), menu.panels.Select(p => p.color));

		menu.rewards.lastReward = 14;
		menu.Frames();
		// 14 colours like 0: the first panel yellow, the other thirteen blue.
		Assert.Equal(ScriptTests.Colours(0), menu.panels.Select(p => p.color));
	}

	[Fact]
	public void LightIsLeftInAnUnlistedSceneAndTurnedUpInTheLoadersNextScene ()
	{
		MainMenuScene other = new MainMenuScene("Pist_Kar 2");
		other.Begin();
		other.Frames();
		// Outside MainMenu and the loader's next scene, Arabalar_Yeni, the light keeps its default
		// intensity of 1.
		Assert.Equal(1f, other.light.intensity);

		MainMenuScene next = new MainMenuScene("Arabalar_Yeni");
		next.Begin();
		next.Frames();
		Assert.Equal(5.27f, next.light.intensity);
	}

	[Fact]
	public void LockedTrackKeepsItsLockScreenWhileAnUnlockedOneIsHidden ()
	{
		ScriptTests.Unlock(4);
		MainMenuScene menu = new MainMenuScene();
		menu.Begin();
		menu.Frames();
		// Lock screen i belongs to track i + 2, so only index 2, track 4, is hidden.
		Assert.Equal(new[] { true, true, false, true, true, true }, menu.lockScreens.Select(s => s.activeSelf));
	}
}
