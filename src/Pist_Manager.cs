/*
 * Drives the in-race HUD and the end-of-race result screen for the player's car, and adds a
 * one-time prize to the saved total score. Each frame Update refreshes the position, lap and
 * lap-time labels from IRDSStatistics, then runs the seven track handlers, then runs YarisBit,
 * which shows the result panel once the race has ended. Each handler acts only when the loaded
 * scene name equals its own track's scene name. All seven handlers share the Pist_bit flag, so the
 * prize is added only once per component instance. The prize amounts come from the public
 * per-track fields, which ParaOdulKaz also reads to display the amount.
 */
using UnityEngine;

public class Pist_Manager : MonoBehaviour
{
    /// <summary>
    /// These labels are refreshed every frame during the race: current position, current lap number
    /// and the running lap time.
    /// </summary>
    public UILabel textLabelPos;
    public UILabel textLabelLap;
    public UILabel textLapTime;

    /// <summary>
    /// Root of the result panel. YarisBit turns it on once the current car has finished and turns
    /// it off on every frame before that.
    /// </summary>
    public GameObject yarisBit_Background;
    public UILabel textLabelYarisBit;

    /// <summary>
    /// The ordinal suffix label (st, nd, rd, th) and the prize-amount label, both filled by
    /// ParaOdulKaz on the result panel.
    /// </summary>
    public UILabel textStNdRd;
    public UILabel textKazPara;

    /// <summary>
    /// The first track handler to pay out sets this to true, and nothing here sets it back to
    /// false, so every later end-of-race frame adds nothing more to the total.
    /// </summary>
    bool Pist_bit = false;

    /// <summary>
    /// Prize table with four values per track: PistN_1 to PistN_3 are paid for positions 1 to 3,
    /// and PistN_4 for any other position. These fields are public, so values set in the inspector
    /// replace the defaults. Track 3 and track 4 default to the same four amounts.
    /// </summary>
    public int Pist1_1_Odul_ = 3500;
    public int Pist1_2_Odul_ = 1800;
    public int Pist1_3_Odul_ = 800;
    public int Pist1_4_Odul_ = 300;

    public int Pist2_1_Odul_ = 4000;
    public int Pist2_2_Odul_ = 2000;
    public int Pist2_3_Odul_ = 1000;
    public int Pist2_4_Odul_ = 500;

    public int Pist3_1_Odul_ = 5300;
    public int Pist3_2_Odul_ = 2500;
    public int Pist3_3_Odul_ = 1400;
    public int Pist3_4_Odul_ = 800;

    public int Pist4_1_Odul_ = 5300;
    public int Pist4_2_Odul_ = 2500;
    public int Pist4_3_Odul_ = 1400;
    public int Pist4_4_Odul_ = 800;

    public int Pist5_1_Odul_ = 8300;
    public int Pist5_2_Odul_ = 4500;
    public int Pist5_3_Odul_ = 2400;
    public int Pist5_4_Odul_ = 1200;

    public int Pist6_1_Odul_ = 10000;
    public int Pist6_2_Odul_ = 6200;
    public int Pist6_3_Odul_ = 3400;
    public int Pist6_4_Odul_ = 1400;

    public int Pist7_1_Odul_ = 15000;
    public int Pist7_2_Odul_ = 7200;
    public int Pist7_3_Odul_ = 4400;
    public int Pist7_4_Odul_ = 2100;

    // Update is called once per frame
    void Update()
    {
        // The position and lap labels are written every frame, including after the finish, so they
        // keep showing the final standings while the result panel is up.
        textLabelPos.text = IRDSStatistics.mainInstance.GetCurrentCarPosition().ToString();

        textLabelLap.text = IRDSStatistics.GetCurrentCar().GetLap().ToString();

        // The lap time is refreshed only while racing is allowed and the current car has not
        // finished, so after the finish the label freezes on the last lap time read.
        if (IRDSStatistics.GetCanRace() && !IRDSStatistics.mainInstance.GetCurrentCarEndRace())
        {
            textLapTime.text = IRDSStatistics.GetCurrentCar().GetCurrentLapTimeString();
        }
        // The seven handlers run in this order before YarisBit, so the prize is added to the saved
        // total in the same frame the result panel first appears. At most one handler matches,
        // because each compares the loaded scene name with a different string.
        Pist1Bitti();
        Pist2Bitti();
        Pist3Bitti();
        Pist4Bitti();
        Pist5Bitti();
        Pist6Bitti();
        Pist7Bitti();
        YarisBit();
    }

    /// <summary>
    /// On every frame after the current car's race has ended, this turns off the IRDS race GUI,
    /// shows the result panel with the finishing position and fills the suffix and prize labels.
    /// These calls repeat on each later frame rather than running once. Before the end it keeps the
    /// panel hidden.
    /// </summary>
    public void YarisBit()
    {
        if(IRDSStatistics.mainInstance.GetCurrentCarEndRace())
        {
            IRDSStatistics.mainInstance.deactivateGUI();
            yarisBit_Background.SetActive(true);

            textLabelYarisBit.text = IRDSStatistics.mainInstance.GetCurrentCarPosition().ToString();
            ParaOdulKaz();
        }
        else
        {
            yarisBit_Background.SetActive(false);
        }
    }

    /// <summary>
    /// Adds score to the integer stored under the PlayerPrefs key "Total Score", the same key
    /// TotalScore reads for its label. GetInt returns 0 when the key has never been written, so a
    /// first prize of 3500 leaves a stored total of 3500, and a second prize of 800 then makes
    /// 4300.
    /// </summary>
    public void SetTotalscore_(int score)
    {
        PlayerPrefs.SetInt("Total Score", PlayerPrefs.GetInt("Total Score") + score);
    }

    /// <summary>
    /// Pays the track-one prize when the loaded scene is "Pist2 +". Once the current car's race has
    /// ended and no prize has been paid, it adds the amount for the car's position and sets
    /// Pist_bit. Position 1, 2 or 3 picks the matching field, and every other value, including 4, 8
    /// or 0, falls to Pist1_4_Odul_. For example, finishing 2nd adds 1800 with the default values.
    /// The six handlers after this one follow the same steps with their own scene name and prize
    /// fields.
    /// </summary>
    public void Pist1Bitti()
    {
        if (Application.loadedLevelName == "Pist2 +")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarEndRace())
            {
                if (Pist_bit == false)
                {
                    if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
                    {
                        SetTotalscore_(Pist1_1_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
                    {
                        SetTotalscore_(Pist1_2_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
                    {
                        SetTotalscore_(Pist1_3_Odul_);
                        Pist_bit = true;
                    }
                    else
                    {
                        SetTotalscore_(Pist1_4_Odul_);
                        Pist_bit = true;
                    }
                }
            }
        }
    }

    public void Pist2Bitti()
    {
        // Same steps for the scene "Pist_Desert" with the Pist2 prizes; with the defaults, 3rd
        // place adds 1000.
        if (Application.loadedLevelName == "Pist_Desert")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarEndRace())
            {
                if (Pist_bit == false)
                {
                    if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
                    {
                        SetTotalscore_(Pist2_1_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
                    {
                        SetTotalscore_(Pist2_2_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
                    {
                        SetTotalscore_(Pist2_3_Odul_);
                        Pist_bit = true;
                    }
                    else
                    {
                        SetTotalscore_(Pist2_4_Odul_);
                        Pist_bit = true;
                    }
                }
            }
        }
    }

    public void Pist3Bitti()
    {
        // Same steps for the scene "Pist_Gece_lightmap" with the Pist3 prizes; with the defaults,
        // 1st place adds 5300.
        if (Application.loadedLevelName == "Pist_Gece_lightmap")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarEndRace())
            {
                if (Pist_bit == false)
                {
                    if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
                    {
                        SetTotalscore_(Pist3_1_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
                    {
                        SetTotalscore_(Pist3_2_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
                    {
                        SetTotalscore_(Pist3_3_Odul_);
                        Pist_bit = true;
                    }
                    else
                    {
                        SetTotalscore_(Pist3_4_Odul_);
                        Pist_bit = true;
                    }
                }
            }
        }
    }

    public void Pist4Bitti()
    {
        // Same steps for the scene "Pist_Kar 2" with the Pist4 prizes, whose defaults equal the
        // Pist3 ones.
        if (Application.loadedLevelName == "Pist_Kar 2")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarEndRace())
            {
                if (Pist_bit == false)
                {
                    if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
                    {
                        SetTotalscore_(Pist4_1_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
                    {
                        SetTotalscore_(Pist4_2_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
                    {
                        SetTotalscore_(Pist4_3_Odul_);
                        Pist_bit = true;
                    }
                    else
                    {
                        SetTotalscore_(Pist4_4_Odul_);
                        Pist_bit = true;
                    }
                }
            }
        }
    }

    public void Pist5Bitti()
    {
        // Same steps for the scene "Pist_Yagmur" with the Pist5 prizes; with the defaults, 5th
        // place or lower adds 1200.
        if (Application.loadedLevelName == "Pist_Yagmur")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarEndRace())
            {
                if (Pist_bit == false)
                {
                    if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
                    {
                        SetTotalscore_(Pist5_1_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
                    {
                        SetTotalscore_(Pist5_2_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
                    {
                        SetTotalscore_(Pist5_3_Odul_);
                        Pist_bit = true;
                    }
                    else
                    {
                        SetTotalscore_(Pist5_4_Odul_);
                        Pist_bit = true;
                    }
                }
            }
        }
    }

    public void Pist6Bitti()
    {
        // Same steps for the scene "Monza + lightmap" with the Pist6 prizes.
        if (Application.loadedLevelName == "Monza + lightmap")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarEndRace())
            {
                if (Pist_bit == false)
                {
                    if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
                    {
                        SetTotalscore_(Pist6_1_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
                    {
                        SetTotalscore_(Pist6_2_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
                    {
                        SetTotalscore_(Pist6_3_Odul_);
                        Pist_bit = true;
                    }
                    else
                    {
                        SetTotalscore_(Pist6_4_Odul_);
                        Pist_bit = true;
                    }
                }
            }
        }
    }

    public void Pist7Bitti()
    {
        // Same steps for the scene "Monza + 2" with the Pist7 prizes, which have the largest
        // defaults, 15000 for 1st.
        if (Application.loadedLevelName == "Monza + 2")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarEndRace())
            {
                if (Pist_bit == false)
                {
                    if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
                    {
                        SetTotalscore_(Pist7_1_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
                    {
                        SetTotalscore_(Pist7_2_Odul_);
                        Pist_bit = true;
                    }
                    else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
                    {
                        SetTotalscore_(Pist7_3_Odul_);
                        Pist_bit = true;
                    }
                    else
                    {
                        SetTotalscore_(Pist7_4_Odul_);
                        Pist_bit = true;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Leaves the race through Scene_Fader.instance.FadeIn with the scene name
    /// "CarChooseScene_Deneme". Nothing here resets Pist_bit or the labels.
    /// </summary>
    public void MainMenu()
    {
        Scene_Fader.instance.FadeIn("CarChooseScene_Deneme");
    }

    /// <summary>
    /// Fills the result panel's suffix and prize labels, choosing by scene name and position the
    /// same way the track handlers do, so the amount shown is read from the same field those
    /// handlers added. A scene that matches none of the seven names leaves both labels unchanged.
    /// The "#,##" format groups thousands with the current culture's separator, so 3500 shows as
    /// 3,500 and 800 as 800, while a prize of 0 formats as an empty string.
    /// </summary>
    private void ParaOdulKaz()
    {
        if (Application.loadedLevelName == "Pist2 +")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
            {
                // Positions 1 to 3 get st, nd and rd, and every other position, such as 4, 11 or
                // 0, gets th.
                textStNdRd.text = "st";
                textKazPara.text = Pist1_1_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
            {
                textStNdRd.text = "nd";
                textKazPara.text = Pist1_2_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
            {
                textStNdRd.text = "rd";
                textKazPara.text = Pist1_3_Odul_.ToString("#,##");
            }
            else
            {
                textStNdRd.text = "th";
                textKazPara.text = Pist1_4_Odul_.ToString("#,##");
            }
        }
        else if (Application.loadedLevelName == "Pist_Desert")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
            {
                textStNdRd.text = "st";
                textKazPara.text = Pist2_1_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
            {
                textStNdRd.text = "nd";
                textKazPara.text = Pist2_2_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
            {
                textStNdRd.text = "rd";
                textKazPara.text = Pist2_3_Odul_.ToString("#,##");
            }
            else
            {
                textStNdRd.text = "th";
                textKazPara.text = Pist2_4_Odul_.ToString("#,##");
            }
        }
        else if (Application.loadedLevelName == "Pist_Gece_lightmap")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
            {
                textStNdRd.text = "st";
                textKazPara.text = Pist3_1_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
            {
                textStNdRd.text = "nd";
                textKazPara.text = Pist3_2_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
            {
                textStNdRd.text = "rd";
                textKazPara.text = Pist3_3_Odul_.ToString("#,##");
            }
            else
            {
                textStNdRd.text = "th";
                textKazPara.text = Pist3_4_Odul_.ToString("#,##");
            }
        }
        else if (Application.loadedLevelName == "Pist_Kar 2")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
            {
                textStNdRd.text = "st";
                textKazPara.text = Pist4_1_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
            {
                textStNdRd.text = "nd";
                textKazPara.text = Pist4_2_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
            {
                textStNdRd.text = "rd";
                textKazPara.text = Pist4_3_Odul_.ToString("#,##");
            }
            else
            {
                textStNdRd.text = "th";
                textKazPara.text = Pist4_4_Odul_.ToString("#,##");
            }
        }
        else if (Application.loadedLevelName == "Pist_Yagmur")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
            {
                textStNdRd.text = "st";
                textKazPara.text = Pist5_1_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
            {
                textStNdRd.text = "nd";
                textKazPara.text = Pist5_2_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
            {
                textStNdRd.text = "rd";
                textKazPara.text = Pist5_3_Odul_.ToString("#,##");
            }
            else
            {
                textStNdRd.text = "th";
                textKazPara.text = Pist5_4_Odul_.ToString("#,##");
            }
        }
        else if (Application.loadedLevelName == "Monza + lightmap")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
            {
                textStNdRd.text = "st";
                textKazPara.text = Pist6_1_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
            {
                textStNdRd.text = "nd";
                textKazPara.text = Pist6_2_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
            {
                textStNdRd.text = "rd";
                textKazPara.text = Pist6_3_Odul_.ToString("#,##");
            }
            else
            {
                textStNdRd.text = "th";
                textKazPara.text = Pist6_4_Odul_.ToString("#,##");
            }
        }
        else if (Application.loadedLevelName == "Monza + 2")
        {
            if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 1)
            {
                textStNdRd.text = "st";
                textKazPara.text = Pist7_1_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 2)
            {
                textStNdRd.text = "nd";
                textKazPara.text = Pist7_2_Odul_.ToString("#,##");
            }
            else if (IRDSStatistics.mainInstance.GetCurrentCarPosition() == 3)
            {
                textStNdRd.text = "rd";
                textKazPara.text = Pist7_3_Odul_.ToString("#,##");
            }
            else
            {
                textStNdRd.text = "th";
                textKazPara.text = Pist7_4_Odul_.ToString("#,##");
            }
        }
    }
}
