/*
 * Fills a GUI_List with ranking entries for the configured rankType and rankListType, read from
 * GameSaveData's rank data. currRankType and currRankListType remember which pair was last loaded.
 * OnEnable and the static change event compare against them to decide whether to reload.
 * RefreshRankList sets the row count, and InitList then fills each row by index. Only Power, PVP
 * and Tower are handled. For any other type, RefreshRankList does nothing and InitList hides the
 * row.
 */
using System.Collections.Generic;
using UnityEngine;
using Packet;
using I2.Loc;
using TMPro;

public class GUI_RankUserList : GUI_List
{
    public RankType rankType;
    public RankListType rankListType;

    public TextMeshProUGUI rankTime;
    private RankListType currRankListType;
    /// <summary>
    /// Starts at RankCount so the first OnEnable never matches a configured type and always loads.
    /// </summary>
    private RankType currRankType = RankType.RankCount;

    void Start()
    {

    }

    void Awake()
    {
        // The subscription is made in Awake and removed only in OnDestroy, so change events still
        // reload the list while it is disabled.
        RankListData.OnChangeRankListData += RankListData_OnChangeRankListData;
    }

    private void OnDestroy()
    {
        RankListData.OnChangeRankListData -= RankListData_OnChangeRankListData;
    }

    private void RankListData_OnChangeRankListData(RankType arg1, RankListType arg2)
    {
        // Events are matched against the loaded pair, not the public fields. A pair set but not
        // yet loaded therefore ignores events.
        if (arg1 != currRankType || arg2 != currRankListType)
        {
            return;
        }

        RefreshRankList();
    }

    private void OnEnable()
    {
        if (Application.isPlaying == false)
        {
            return;
        }

        // Re-enabling with the same pair keeps the current rows instead of reloading.
        if (rankType == currRankType && rankListType == currRankListType)
        {
            return;
        }

        RefreshRankList();
    }

    /// <summary>
    /// maxCount is the type's total count from rankListData and is passed to the cell along with
    /// the entry. An index at or past the list length yields no data. For example, with 3 entries,
    /// index 3 is hidden.
    /// </summary>
    public override void InitList(GameObject gui, int index)
    {
        RankUserData rankData = null;
        int maxCount = 0;
        if (rankType == RankType.Power)
        {
            List<PowerRankData> rankList = GameSaveData.instance.rankListData.GetPowerRankList(rankListType);
            maxCount = GameSaveData.instance.rankListData.powerRankCount;
            if (rankList == null || rankList.Count <= index)
            {
                rankData = null;
            }
            else
            {
                rankData = rankList[index];
            }
        }
        else if (rankType == RankType.PVP)
        {
            List<PVPRankData> rankList = GameSaveData.instance.rankListData.GetPVPRankList(rankListType);
            maxCount = GameSaveData.instance.rankListData.pvpRankCount;

            if (rankList == null || rankList.Count <= index)
            {
                rankData = null;
            }
            else
            {
                rankData = rankList[index];
            }
        }
        else if (rankType == RankType.Tower)
        {
            List<TowerRankData> rankList = GameSaveData.instance.rankListData.GetTowerRankList(rankListType);
            maxCount = GameSaveData.instance.rankListData.towerRankCount;

            if (rankList == null || rankList.Count <= index)
            {
                rankData = null;
            }
            else
            {
                rankData = rankList[index];
            }
        }

        gui.gameObject.SetActive(rankData != null);
        if (rankData == null)
            return;

        GUIData_RankUser cell = gui.GetComponentInChildren<GUIData_RankUser>();
        if (cell != null)
        {
            cell.SetData(rankData, maxCount);
        }
    }

    public void RefreshRankList()
    {
        // The pair is recorded before the null checks, so a missing list still counts as loaded.
        // OnEnable will not retry it, but a matching change event will.
        currRankType = rankType;
        currRankListType = rankListType;

        if (rankType == RankType.Power)
        {
            List<PowerRankData> rankList = GameSaveData.instance.rankListData.GetPowerRankList(rankListType);
            if (rankList == null)
            {
                return;
            }

            SetListCount(rankList.Count);
        }
        else if (rankType == RankType.PVP)
        {
            List<PVPRankData> rankList = GameSaveData.instance.rankListData.GetPVPRankList(rankListType);
            if (rankList == null)
            {
                return;
            }

            SetListCount(rankList.Count);
        }
        else if (rankType == RankType.Tower)
        {
            List<TowerRankData> rankList = GameSaveData.instance.rankListData.GetTowerRankList(rankListType);
            if (rankList == null)
            {
                return;
            }

            SetListCount(rankList.Count);
        }
    }
}
