using UnityEngine;

/// <summary>
/// Holds lastReward, the index of the last claimed day of the daily rewards.
/// </summary>
public class DailyRewards : MonoBehaviour
{
	public static DailyRewards instance;

	public int lastReward;

	void Awake ()
	{
		instance = this;
	}
}
