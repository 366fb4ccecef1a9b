/*
 * Fills a scrolling list of GUIData_PVPUser rows from one of two cached lists chosen by
 * pvpListTyep: the Top100 PVP rank list or the opponent list. OnEnable sets the row count. For the
 * opponent list it also listens for GameManager.OnRefreshPlayerList and resizes when the list is
 * refreshed. None leaves the list untouched.
 */
using UnityEngine;

// 랭킹 리스트 표시 스크립트.
public class GUI_PVPUserList : GUI_List
{
    public enum PVPListType
    {
        None,
        RankingTop100List,
        OpponentList,
    }

    public PVPListType pvpListTyep = PVPListType.None;

    private void OnEnable()
    {
        // With no save data the list is not sized and no handler is added.
        if( GameSaveData.instance == null )
            return;

        switch( pvpListTyep )
        {
            case PVPListType.RankingTop100List:
                
                var rankList = GameSaveData.instance.rankListData.GetPVPRankList( RankListType.Top100 );
                if( rankList == null )
                    return;

                // 리스트의 크기를 정한다.
                SetListCount( rankList.Count  );
                break;

            case PVPListType.OpponentList:
                // A null opponent list returns before subscribing; OnDisable then removes a
                // handler that was never added, which leaves the event unchanged.
                if( GameSaveData.instance.pvpPlayerRankDatas == null )
                    return;

                SetListCount( GameSaveData.instance.pvpPlayerRankDatas.Count );
                GameManager.OnRefreshPlayerList    += GameManager_OnRefreshPlayerList;
                break;

            default:

                break;
        }
    }

    private void OnDisable()
    {
        switch( pvpListTyep )
        {
            case PVPListType.RankingTop100List:
                break;

            case PVPListType.OpponentList:
                GameManager.OnRefreshPlayerList    -= GameManager_OnRefreshPlayerList;
                break;
        }
    }

    void GameManager_OnRefreshPlayerList()
    {
        SetListCount( GameSaveData.instance.pvpPlayerRankDatas.Count );
    }

    // 리스트 때 사용될 각 항목 초기화. 스크롤 루프를 돌면서 호출됩니다.
    public override void InitList( GameObject gui, int index )
    {
        // Inactive children are searched too, so rows hidden on an earlier pass are still found
        // and reused.
        GUIData_PVPUser guiData = gui.GetComponentInChildren<GUIData_PVPUser>(true);
        if( guiData == null )
            return;

        switch( pvpListTyep )
        {
            case PVPListType.RankingTop100List:
                var rankList    = GameSaveData.instance.rankListData.GetPVPRankList( RankListType.Top100 );
                if( rankList == null )
                    return;

                // Indices past the end of the list hide the row, so a row pool larger than the
                // data shows no stale entries.
                if( index < rankList.Count )
                {
                    guiData.playerPVPRankData = rankList[index];
                    guiData.gameObject.SetActive( true );
                }
                else
                {
                    guiData.gameObject.SetActive( false );
                }
                break;

            case PVPListType.OpponentList:
                if( index < GameSaveData.instance.pvpPlayerRankDatas.Count )
                {
                    guiData.gameObject.SetActive( true );
                    guiData.playerPVPRankData = GameSaveData.instance.pvpPlayerRankDatas[index];
                }
                else
                {
                    guiData.gameObject.SetActive( false );
                }
                break;

            default:
                break;
        }
    }

}
