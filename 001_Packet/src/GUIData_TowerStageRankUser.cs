/*
 * Shows which friend-list groups have a tower ranking on the stage currently set in dungeonData.
 * Subscriptions are made in Awake and removed in OnDestroy, so changes to the dungeon, the friend
 * tower list or the player's own tower rank refresh the widget even while its object is disabled.
 * RefreshUI prefers the player's own group entry and otherwise shows the first friend entry, plus
 * a count of the other groups. With no entries, the whole block is hidden.
 */
using System.Collections.Generic;
using UnityEngine;
using I2.Loc;

//층 순위 목록의 모험단 정보위젯 랭크데이터세팅 용
public class GUIData_TowerStageRankUser : MonoBehaviour
{
    public GUIData_InstanceDungeon dungeonData;
    public GameObject rootObject; // 해금되지 않았을 경우 가리기 위한 오브젝트
    public GUIData_RankUser friendRankData;
    public GUIData_RankUser myRankData;
    public TMPro.TextMeshProUGUI textUserCount;
    private void Awake()
    {
        if (dungeonData != null)
            dungeonData.OnChanged += DungeonData_OnChanged;
        RankListData.OnChangeRankListData += RankListData_OnChangeRankListData;
        RankListData.OnChangeMyRankData += RankListData_OnChangeMyRankData;
    }

    private void OnDestroy()
    {
        if (dungeonData != null)
            dungeonData.OnChanged -= DungeonData_OnChanged;
        RankListData.OnChangeRankListData -= RankListData_OnChangeRankListData;
        RankListData.OnChangeMyRankData -= RankListData_OnChangeMyRankData;
    }

    /// <summary>
    /// Only changes to the player's own tower rank trigger a refresh.
    /// </summary>
    private void RankListData_OnChangeMyRankData(RankType obj)
    {
        if (obj != RankType.Tower)
            return;
        RefreshUI();
    }

    /// <summary>
    /// Only the friend list of the tower ranking triggers a refresh; other ranking types and list
    /// types are ignored.
    /// </summary>
    private void RankListData_OnChangeRankListData(RankType arg1, RankListType arg2)
    {
        if (arg1 != RankType.Tower)
            return;
        if (arg2 != RankListType.Friend)
            return;
        RefreshUI();
    }

    private void DungeonData_OnChanged(GUIData_InstanceDungeon obj)
    {
        RefreshUI();
    }

    private void RefreshUI()
    {
        if (dungeonData == null || dungeonData.stage == null)
            return;
        int stageid = dungeonData.stage.id;
        List<TowerRankData> datatlist = GameSaveData.instance.rankListData.GetTowerRankList(RankListType.Friend);
        // If no friend list has been loaded, the root is hidden. The activeSelf checks throughout
        // avoid redundant SetActive calls.
        if (datatlist == null)
        {
            if (rootObject.activeSelf)
                rootObject.SetActive(false);
            return;
        }

        // Only entries for the current stage id are kept, and an empty result also hides the root.
        List<TowerRankData> filterlist = datatlist.FindAll(r => r.stage == stageid);
        if (CommonUtil.IsEmpty(filterlist))
        {
            if (rootObject.activeSelf)
                rootObject.SetActive(false);
            return;
        }

        if (!rootObject.activeSelf)
            rootObject.SetActive(true);

        // Ranking data
        int rankCount = GameSaveData.instance.rankListData.towerRankCount;
        // The player's own group is matched by groupuid. When found, it is shown in myRankData and
        // the friend row is hidden; otherwise the first filtered entry fills friendRankData.
        TowerRankData rankData = filterlist.Find(r => r.groupuid == GameSaveData.instance.groupData.groupuid);
        if (rankData != null)
        {
            if (myRankData != null)
            {
                myRankData.SetData(rankData, rankCount);
                if (!myRankData.gameObject.activeSelf)
                    myRankData.gameObject.SetActive(true);
            }
            if (friendRankData != null && friendRankData.gameObject.activeSelf)
                friendRankData.gameObject.SetActive(false);
        }
        else
        {
            if (myRankData != null && myRankData.gameObject.activeSelf)
                myRankData.gameObject.SetActive(false);
            if (friendRankData != null)
            {
                friendRankData.SetData(filterlist[0], rankCount);
                if (!friendRankData.gameObject.activeSelf)
                    friendRankData.gameObject.SetActive(true);
            }
        }
        if (textUserCount != null)
        {
            if (filterlist.Count > 1)
            {
                // The count leaves out the one entry already shown, so 4 entries on the stage give
                // 3. With only one entry the label is hidden.
                textUserCount.text = string.Format(ScriptLocalization.Get("TowerOtherTeamCount"), filterlist.Count - 1);
                if (!textUserCount.gameObject.activeSelf)
                    textUserCount.gameObject.SetActive(true);
            }
            else if (textUserCount.gameObject.activeSelf)
                textUserCount.gameObject.SetActive(false);
        }
    }
}
