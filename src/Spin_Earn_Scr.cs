/*
 * Each frame shows, on this object's own UILabel, the spin_Wheel.prize entry that
 * spin_Wheel.itemNumber indexes.
 */
using UnityEngine;

public class Spin_Earn_Scr : MonoBehaviour
{
	public UILabel spinEarnLabel;

	public SpinWheel spin_Wheel;

	void Awake ()
	{
		spinEarnLabel = GetComponent<UILabel>();
	}
	
	void Update ()
	{
		spinEarnLabel.text = spin_Wheel.prize[spin_Wheel.itemNumber].ToString();
	}
}
