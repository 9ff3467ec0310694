using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The prize wheel: prize holds the value of each item, and itemNumber is the item the wheel is on.
/// </summary>
public class SpinWheel : MonoBehaviour
{
	public List<int> prize;

	public int itemNumber;
}
