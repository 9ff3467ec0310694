/*
 * Builds the menu scene with a saved total and two unlocked tracks, runs Awake and Start plus two
 * frames, and prints what its scripts showed. It then builds a track and runs a racing frame. It
 * sets the finish and prints the HUD, the result and the saved total. PlayerPrefs keeps its values
 * across both scenes, while building the track clears the menu's objects from what GameObject.Find
 * can reach.
 */
using System;
using System.Linq;
using UnityEngine;

PlayerPrefs.SetInt("Total Score", 12500);
PlayerPrefs.SetInt("Pist2 Acik", 1);
PlayerPrefs.SetInt("Pist3 Acik", 1);

MainMenuScene menu = new MainMenuScene();
menu.rewards.lastReward = 3;
menu.wheel.itemNumber = 2;
menu.Begin();
menu.Frames(2);
Console.WriteLine("Scene " + Application.loadedLevelName);
Console.WriteLine("  menu light intensity: " + menu.light.intensity);
Console.WriteLine("  total score label: " + menu.totalScoreLabel.text);
// With lastReward 3 this prints three green panels, one yellow, then ten blue.
Console.WriteLine("  daily panels, lastReward " + menu.rewards.lastReward + ": " + string.Join(" ", menu.panels.Select(p =>
	p.color.Equals(Color.green) ? "green" : p.color.Equals(Color.yellow) ? "yellow" : "blue")));
// Item 2 of the wheel's prize list picks 500.
Console.WriteLine("  spin prize label, item " + menu.wheel.itemNumber + ": " + menu.spinLabel.text);
Console.WriteLine("  quality names: " + string.Join(", ", menu.ui.qualities));
menu.ui.GameQualityHigh();
Console.WriteLine("  GameQualityHigh -> current level " + QualitySettings.currentLevel);
Console.WriteLine("  lock screens (2 and 3 unlocked): " + string.Join(" ", menu.lockScreens.Select((s, i) =>
	"Pist" + (i + 2) + (s.activeSelf ? " locked" : " open"))));

TrackScene track = new TrackScene("Pist_Desert");
track.race.currentCarPosition = 3;
track.race.currentCar.lap = 2;
// 62.345 seconds shows as 1:02.345.
track.race.currentCar.currentLapTime = 62.345f;
track.Begin();
track.Frames();
Console.WriteLine("Scene " + Application.loadedLevelName);
Console.WriteLine("  racing HUD: place " + track.manager.textLabelPos.text + ", lap " + track.manager.textLabelLap.text +
	", lap time " + track.manager.textLapTime.text + "; result panel shown: " + track.manager.yarisBit_Background.activeSelf);
track.race.currentCarPosition = 2;
track.race.currentCarEndRace = true;
// Pist_Desert pays 2,000 for second place, once however many frames follow, so the saved total
// then reads 14,500.
track.Frames(10);
Console.WriteLine("  finished: race GUI on: " + track.race.guiActive + "; result panel shown: " + track.manager.yarisBit_Background.activeSelf +
	"; place " + track.manager.textLabelYarisBit.text + track.manager.textStNdRd.text + ", prize " + track.manager.textKazPara.text);
Console.WriteLine("  saved Total Score after 10 frames: " + PlayerPrefs.GetInt("Total Score"));
track.manager.MainMenu();
Console.WriteLine("  MainMenu() -> loaded scene " + Application.loadedLevelName);
