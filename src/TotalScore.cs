/*
 * Shows the saved "Total Score" PlayerPrefs integer, which Pist_Manager adds prizes to, on this
 * object's UILabel. Update assigns the label before it recomputes the text, so the label shows the
 * value computed on the previous frame.
 */
using UnityEngine;

public class TotalScore : MonoBehaviour {

    private const string Total_SCORE = "Total Score";

    public UILabel totalScoreLabel;

    public string totalScoreText;

    public int GetTotalscore()
    {
        return PlayerPrefs.GetInt(Total_SCORE);
    }

    void Awake()
    {
        totalScoreLabel = GetComponent<UILabel>();
    }

    void Update ()
    {
        totalScoreLabel.text = totalScoreText;

        // "#,##0" groups thousands and still shows a total of 0 as "0".
        totalScoreText = GetTotalscore().ToString("#,##0");
    }
}
