/*
 * Fills the player's own PVP summary panel each time the object is enabled. It reads the saved
 * rank record and the grade-table row that matches its ranking points. When there is no record or
 * the rank is zero, every assigned field is blanked, the two rate labels show 0.0% and the grade
 * icon is hidden. Otherwise the labels are filled through localized format strings. Every UI
 * reference is optional and is skipped when unassigned.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;
using Packet;

public class GUIData_PVPGrade : MonoBehaviour
{
    public Image gradeIcon;
    public TextMeshProUGUI gradeName;
    public TextMeshProUGUI ranking;
    public TextMeshProUGUI rankPoint;
    public TextMeshProUGUI win;
    public TextMeshProUGUI loss;
    public TextMeshProUGUI rate;
    public TextMeshProUGUI playCount;
    public TextMeshProUGUI winningRate;
    public TextMeshProUGUI rankingReward;

    /// <summary>
    /// The panel refreshes on enable rather than once at start, so it shows the latest rank each
    /// time it is reopened.
    /// </summary>
    void OnEnable()
    {
        InitPVPInfo();
    }

    void OnDisable()
    {
    }

    void InitPVPInfo()
    {
        PVPRankData playerPVPRankData = GameSaveData.instance.rankListData.myPVPRankData;
        // A rank of 0 is treated the same as no record, so the panel is reset rather than looked
        // up in the grade table.
        if(playerPVPRankData == null || playerPVPRankData.rank == 0)
        {
            if (gradeName != null)
                gradeName.text = string.Empty;
            if (rate != null)
                rate.text = "0.0%";
            if (winningRate != null)
                winningRate.text = "0.0%";
            if (gradeIcon != null)
                gradeIcon.gameObject.SetActive(false);
            if (ranking != null)
                ranking.text = string.Empty;
            if (rankPoint != null)
                rankPoint.text = string.Empty;
            if (win != null)
                win.text = string.Empty;
            if (loss != null)
                loss.text = string.Empty;
            if (playCount != null)
                playCount.text = string.Empty;
            if (rankingReward != null)
                rankingReward.text = string.Empty;
            return;
        }

        PVPGradeTable myPVPGradeInfo = PVPDataManager.instance.GetPVPGradeInfo(playerPVPRankData.rankingpoint);
        // If no grade row matches the points, the method stops here and the labels keep whatever
        // text they already had.
        if (myPVPGradeInfo == null)
            return;

        if(gradeIcon != null)
        {
            // The icon is re-enabled here because the unranked branch hides it.
            gradeIcon.gameObject.SetActive(true);
            gradeIcon.sprite = myPVPGradeInfo.gradeIcon;
        }

        if (gradeName != null)
            gradeName.text = myPVPGradeInfo.gradeName;

        if (ranking != null)
            ranking.text = string.Format(ScriptLocalization.Get("Format_Ranking"),
                playerPVPRankData != null ? playerPVPRankData.rank.ToString() : "-");

        if (win != null)
            win.text = string.Format(ScriptLocalization.Get("PVPWin"), playerPVPRankData.win);

        if (loss != null)
            loss.text = string.Format(ScriptLocalization.Get("PVPLose"), playerPVPRankData.lose);

        if (rankPoint != null)
            rankPoint.text = string.Format(ScriptLocalization.Get("Format_RankingPoint"), playerPVPRankData.rankingpoint);

        if (rate != null)
        {
            // Draws count in the denominator, so 6 wins, 3 losses and 1 draw give 6 / 10 * 100 =
            // 60. The zero-game branch avoids dividing 0 by 0, which in float would give NaN.
            if (playerPVPRankData.win + playerPVPRankData.lose + playerPVPRankData.draw > 0)
            {
                float winRate = ((float)playerPVPRankData.win / (playerPVPRankData.win + playerPVPRankData.lose + playerPVPRankData.draw)) * 100;
                rate.text = string.Format(ScriptLocalization.Get("PVPRate"), winRate);
            }
            else
                rate.text = string.Format(ScriptLocalization.Get("PVPRate"), 0);
        }

        if (winningRate != null)
            winningRate.text = string.Format(ScriptLocalization.Get("Format_PercentOver"), myPVPGradeInfo.winningRate);

        if (playCount != null)
            playCount.text = string.Format(ScriptLocalization.Get("Format_RemainingCount"), myPVPGradeInfo.playCount);

        PVPRankingRewardTable myPVPRankingTalbe = PVPDataManager.instance.GetPVPRankingTable(playerPVPRankData.rank);
    }
}
