/*
 * Shows the PVP ranking reward table as a list, plus a separate row for the reward that matches
 * the player's saved PVP rank. On enable, it sizes the list to the number of rewards in
 * PVPDataManager and refreshes the player's own row. InitList then fills each slot by index.
 */
using UnityEngine;

public class GUI_PVPRankingRewardList : GUI_List
{
    public GUIData_PVPRankingReward myRankingReward;

    void OnEnable()
    {
        if (GameManager.instance == null) { return; }
        if (PVPDataManager.instance == null) { return; }

        SetListCount(PVPDataManager.instance.rankingRewards.Count);

        SetMayRankingReward();
    }
    /// <summary>
    /// Leaves the player's row untouched if there is no row, no saved PVP rank data, or no reward
    /// entry for that rank.
    /// </summary>
    void SetMayRankingReward()
    {
        if (myRankingReward == null) { return; }

        if (GameSaveData.instance.rankListData.myPVPRankData == null) { return; }
        int myRank = GameSaveData.instance.rankListData.myPVPRankData.rank;
        PVPRankingRewardTable mayReward = PVPDataManager.instance.GetPVPRankingTable(myRank);
        if (mayReward == null) { return; }

        myRankingReward.SetRankingRewardData(mayReward);
        myRankingReward.SetMayRankingRewardData(myRank);
    }

    public override void InitList(GameObject gui, int index)
    {
        GUIData_PVPRankingReward reward = gui.GetComponentInChildren<GUIData_PVPRankingReward>();

        // Slots past the end of the reward table are hidden rather than filled.
        if (index < PVPDataManager.instance.rankingRewards.Count)
        {
            reward.SetRankingRewardData(PVPDataManager.instance.rankingRewards[index]);
            reward.gameObject.SetActive(true);
        } else
        {
            reward.gameObject.SetActive(false);
        }
    }
}
