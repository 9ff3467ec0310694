/*
 * Colours a row of fourteen sprites every frame to show progress through a run of daily rewards,
 * reading only DailyRewards.instance.lastReward. Panels before the current index are painted
 * green, the panel at the index yellow and the rest blue, so the row reads as claimed, current and
 * pending. The component keeps no state of its own. Whenever lastReward is in the handled range it
 * rewrites all fourteen colours each frame, so any colour set elsewhere on these sprites is
 * overwritten on the next frame.
 */
using UnityEngine;

public class Panel_Color : MonoBehaviour
{
	/// <summary>
	/// The fourteen sprites in display order, where panel_1 matches lastReward 0 and panel_14
	/// matches lastReward 13. All of them must be assigned in the inspector, because Update sets
	/// each one without a null check and a missing one throws a NullReferenceException.
	/// </summary>
	public UISprite panel_1;
	public UISprite panel_2;
	public UISprite panel_3;
	public UISprite panel_4;
	public UISprite panel_5;
	public UISprite panel_6;
	public UISprite panel_7;
	public UISprite panel_8;
	public UISprite panel_9;
	public UISprite panel_10;
	public UISprite panel_11;
	public UISprite panel_12;
	public UISprite panel_13;
	public UISprite panel_14;
	/// <summary>
	/// Runs once per frame and picks one branch by exact comparison of lastReward against 0 through
	/// 14. For a value n from 0 to 13, panels 1 to n turn green, panel n+1 turns yellow and panels
	/// n+2 to 14 turn blue. A value outside 0 to 14, such as -1 or 15, matches no branch, so the
	/// sprites keep the colours they had on the previous frame. DailyRewards.instance must already
	/// exist when this first runs.
	/// </summary>
	void Update ()
	{
		// At n = 0 no panel is green yet, so only the first is yellow and the other thirteen are
		// blue.
		if (DailyRewards.instance.lastReward == 0) {
			panel_1.color = Color.yellow;
			panel_2.color = Color.blue;
			panel_3.color = Color.blue;
			panel_4.color = Color.blue;
			panel_5.color = Color.blue;
			panel_6.color = Color.blue;
			panel_7.color = Color.blue;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 1) {
			// From n = 1 onward the green run grows by one panel per step and the yellow marker
			// moves one place to the right. Each branch sets all fourteen sprites, so no colour
			// from an earlier state is left behind.
			panel_1.color = Color.green;
			panel_2.color = Color.yellow;
			panel_3.color = Color.blue;
			panel_4.color = Color.blue;
			panel_5.color = Color.blue;
			panel_6.color = Color.blue;
			panel_7.color = Color.blue;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 2) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.yellow;
			panel_4.color = Color.blue;
			panel_5.color = Color.blue;
			panel_6.color = Color.blue;
			panel_7.color = Color.blue;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 3) {
			// Worked case n = 3: panels 1, 2 and 3 turn green, panel 4 turns yellow, and panels 5
			// to 14 stay blue.
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.yellow;
			panel_5.color = Color.blue;
			panel_6.color = Color.blue;
			panel_7.color = Color.blue;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 4) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.yellow;
			panel_6.color = Color.blue;
			panel_7.color = Color.blue;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 5) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.yellow;
			panel_7.color = Color.blue;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 6) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.yellow;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 7) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.green;
			panel_8.color = Color.yellow;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 8) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.green;
			panel_8.color = Color.green;
			panel_9.color = Color.yellow;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 9) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.green;
			panel_8.color = Color.green;
			panel_9.color = Color.green;
			panel_10.color = Color.yellow;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 10) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.green;
			panel_8.color = Color.green;
			panel_9.color = Color.green;
			panel_10.color = Color.green;
			panel_11.color = Color.yellow;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 11) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.green;
			panel_8.color = Color.green;
			panel_9.color = Color.green;
			panel_10.color = Color.green;
			panel_11.color = Color.green;
			panel_12.color = Color.yellow;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 12) {
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.green;
			panel_8.color = Color.green;
			panel_9.color = Color.green;
			panel_10.color = Color.green;
			panel_11.color = Color.green;
			panel_12.color = Color.green;
			panel_13.color = Color.yellow;
			panel_14.color = Color.blue;
		} else if (DailyRewards.instance.lastReward == 13) {
			// n = 13 is the last step with a green run: thirteen green panels, panel 14 yellow,
			// and none left blue.
			panel_1.color = Color.green;
			panel_2.color = Color.green;
			panel_3.color = Color.green;
			panel_4.color = Color.green;
			panel_5.color = Color.green;
			panel_6.color = Color.green;
			panel_7.color = Color.green;
			panel_8.color = Color.green;
			panel_9.color = Color.green;
			panel_10.color = Color.green;
			panel_11.color = Color.green;
			panel_12.color = Color.green;
			panel_13.color = Color.green;
			panel_14.color = Color.yellow;
		}
		else if (DailyRewards.instance.lastReward == 14) {
			// n = 14 paints exactly the same pattern as n = 0, so after the fourteenth panel the
			// display starts over with panel_1 yellow rather than showing all fourteen as green.
			panel_1.color = Color.yellow;
			panel_2.color = Color.blue;
			panel_3.color = Color.blue;
			panel_4.color = Color.blue;
			panel_5.color = Color.blue;
			panel_6.color = Color.blue;
			panel_7.color = Color.blue;
			panel_8.color = Color.blue;
			panel_9.color = Color.blue;
			panel_10.color = Color.blue;
			panel_11.color = Color.blue;
			panel_12.color = Color.blue;
			panel_13.color = Color.blue;
			panel_14.color = Color.blue;
		}
	}
}
