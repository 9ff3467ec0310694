using UnityEngine;

/// <summary>
/// Tells which tracks are unlocked: each PistNAcikmi returns the int saved for that track, and 1
/// means unlocked.
/// </summary>
public class ScoreManager : MonoBehaviour
{
	public static ScoreManager instance;

	void Awake ()
	{
		instance = this;
	}

	public int Pist2Acikmi ()
	{
		return PlayerPrefs.GetInt("Pist2 Acik");
	}

	public int Pist3Acikmi ()
	{
		return PlayerPrefs.GetInt("Pist3 Acik");
	}

	public int Pist4Acikmi ()
	{
		return PlayerPrefs.GetInt("Pist4 Acik");
	}

	public int Pist5Acikmi ()
	{
		return PlayerPrefs.GetInt("Pist5 Acik");
	}

	public int Pist6Acikmi ()
	{
		return PlayerPrefs.GetInt("Pist6 Acik");
	}

	public int Pist7Acikmi ()
	{
		return PlayerPrefs.GetInt("Pist7 Acik");
	}
}
