/*
 * Switches every attached rank list between Friend and Top100 lists. Active lists reload at once,
 * while inactive ones reload in OnEnable, because their stored pair no longer matches.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_Ranking : MonoBehaviour
{
    [SerializeField]
    public List<GUI_RankUserList> rankUserLists;

    public void SetListType_Friend()
    {
        SetListType(RankListType.Friend);
    }

    public void SetListType_Top100()
    {
        SetListType(RankListType.Top100);
    }

    void SetListType(RankListType type)
    {
        for (int index = 0; index < rankUserLists.Count; index++) 
        {
            GUI_RankUserList element = rankUserLists[index];

            element.rankListType = type;

            // 활성화 되어있는 경우에만.
            if (element.gameObject.activeInHierarchy)
            {
                element.RefreshRankList();
            }
        }
    }
}
