// Stand-in for the IRDS racing system: cars, AI and timing are not rebuilt. The race state of the
// player's car sits in public fields that the engine's part sets, as the real system would each
// frame, and the members the scripts call read it.
using System;
using UnityEngine;

public class IRDSStatistics : MonoBehaviour
{
	public static IRDSStatistics mainInstance;

	public IRDSCar currentCar = new IRDSCar();
	public int currentCarPosition = 1;
	public bool currentCarEndRace;
	public bool canRace = true;
	public bool guiActive = true;

	void Awake ()
	{
		mainInstance = this;
	}

	public static IRDSCar GetCurrentCar ()
	{
		return mainInstance.currentCar;
	}

	public static bool GetCanRace ()
	{
		return mainInstance.canRace;
	}

	public int GetCurrentCarPosition ()
	{
		return currentCarPosition;
	}

	public bool GetCurrentCarEndRace ()
	{
		return currentCarEndRace;
	}

	public void deactivateGUI ()
	{
		guiActive = false;
	}
}

/// <summary>The player's car as the race sees it: its lap, and its current lap time in seconds.</summary>
public class IRDSCar
{
	public int lap = 1;
	public float currentLapTime;

	public int GetLap ()
	{
		return lap;
	}

	public string GetCurrentLapTimeString ()
	{
		return TimeSpan.FromSeconds(currentLapTime).ToString(@"m\:ss\.fff");
	}
}

public class IRDSPlayerControls : MonoBehaviour
{
}
