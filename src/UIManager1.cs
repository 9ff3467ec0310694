/*
 * Handles menu-side quality settings and the track lock screens. Start copies the names of the
 * project's quality levels into qualities, appending to whatever the list already holds. The four
 * GameQuality methods switch the active level through the QualityLevel enum. Each frame, every
 * track whose ScoreManager check returns 1 has its lock screen deactivated, and nothing here
 * activates a lock screen again.
 */
using System.Collections.Generic;
using UnityEngine;

public class UIManager1 : MonoBehaviour {

	public UIPopupList qualityPopList;

	public GameObject Pist2_Kilit_Ekran;
	public GameObject Pist3_Kilit_Ekran;
	public GameObject Pist4_Kilit_Ekran;
	public GameObject Pist5_Kilit_Ekran;
	public GameObject Pist6_Kilit_Ekran;
	public GameObject Pist7_Kilit_Ekran;

	public enum MobileType { AccelerometerX, AccelerometerY, TouchSteering, ButtonsSteering };

	public IRDSPlayerControls playerControls;

	public List<string> qualities;

	public int graphicsInt;

	void Awake ()
	{

	}

	void Start ()
	{
		foreach(string s in QualitySettings.names)
		{
			qualities.Add(s);
		}
	}
		


    public void ControlTus()
    {
    }

    public void GameQualityLow()
    {
		QualitySettings.currentLevel = QualityLevel.Fast;
    } 

	public void GameQualityMedium()
	{
		QualitySettings.currentLevel = QualityLevel.Simple;
	}

	public void GameQualityHigh()
	{
		QualitySettings.currentLevel = QualityLevel.Good;
	}

	public void GameQualityVeryHigh()
	{
		QualitySettings.currentLevel = QualityLevel.Beautiful;
	}

	void Update ()
	{
		// Only the exact value 1 unlocks a track; any other return value leaves the lock screen in
		// its current state.
		if(ScoreManager.instance.Pist2Acikmi() == 1)
		{
			Pist2_Kilit_Ekran.SetActive(false);
		}

		if(ScoreManager.instance.Pist3Acikmi() == 1)
		{
			Pist3_Kilit_Ekran.SetActive(false);
		}

		if(ScoreManager.instance.Pist4Acikmi() == 1)
		{
			Pist4_Kilit_Ekran.SetActive(false);
		}

		if(ScoreManager.instance.Pist5Acikmi() == 1)
		{
			Pist5_Kilit_Ekran.SetActive(false);
		}

		if(ScoreManager.instance.Pist6Acikmi() == 1)
		{
			Pist6_Kilit_Ekran.SetActive(false);
		}

		if(ScoreManager.instance.Pist7Acikmi() == 1)
		{
			Pist7_Kilit_Ekran.SetActive(false);
		}
	}
}
