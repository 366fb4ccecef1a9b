/*
 * Shows one PVP ranking reward tier: its rank span, its rank image and the count of its first
 * reward entry. A separate method sets only the ranking label from a plain number.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;
using Packet;

public class GUIData_PVPRankingReward : MonoBehaviour
{
    public TextMeshProUGUI ranking;
    public TextMeshProUGUI rankingRange;
    public Image rewardItemIcon;
    public TextMeshProUGUI rewardCount;
    public GUIData_RankingImage guiDataRankImage;

    public string rewardItemCountFormat = "x{0}";

    public void SetRankingRewardData(PVPRankingRewardTable pvpRankingReward)
    {
        if (pvpRankingReward == null)
            return;

        if(rankingRange != null)
        {
            string rankText = string.Empty;
            // A tier whose two bounds are equal prints one number. Otherwise rankingRange is
            // printed first, so rankingRange 4 and ranking 10 produce "4-10".
            if (pvpRankingReward.ranking == pvpRankingReward.rankingRange)
            {
                rankText = pvpRankingReward.ranking.ToString();
            }
            else
            {
                rankText = pvpRankingReward.rankingRange.ToString() + "-" + pvpRankingReward.ranking.ToString();
            }

            rankingRange.text = string.Format(ScriptLocalization.Get("Format_PVPRankingAndReward"), rankText);
        }

        if(guiDataRankImage != null)
        {
            guiDataRankImage.SetRankImage(pvpRankingReward.ranking);
        }

        if(rewardCount != null)
        {
            // Only the first reward entry is shown, through the inspector-editable format. With
            // the default format, a count of 50 becomes x50.
            rewardCount.text = string.Format(rewardItemCountFormat, pvpRankingReward.rewards[0].count);
        }
    }

    public void SetMayRankingRewardData(int ranking_)
    {
        string rankTable = ScriptLocalization.Get("Format_Ranking");
        if (ranking != null)
            ranking.text = string.Format(rankTable, ranking_);
    }
}
