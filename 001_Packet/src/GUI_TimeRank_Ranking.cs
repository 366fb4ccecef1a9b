/*
 * Shows the ranking list and the player's own group rank for the time-rank entry selected in
 * guiTimeRank. The view is rebuilt when enabled and whenever rank data is acknowledged. Rows are
 * children of rankingListRoot, instantiated from prefabRankingElem as needed and only deactivated
 * when surplus.
 */
using UnityEngine;
using TMPro;

public class GUI_TimeRank_Ranking : MonoBehaviour {

    public GameObject rankingListRoot;
    public GUIData_TimeRank_Ranking myRanking;
    public GameObject prefabRankingElem;
    public GUI_TimeRank guiTimeRank;
    public TextMeshProUGUI textName;

    // Use this for initialization
    void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnEnable()
    {
        GameManager.OnAckTimeRankData += GameManager_OnAckTimeRankData;
        RefreshUI();
    }

    private void OnDisable()
    {
        GameManager.OnAckTimeRankData -= GameManager_OnAckTimeRankData;
    }

    private void GameManager_OnAckTimeRankData()
    {
        RefreshUI();
    }

    void RefreshUI()
    {
        // Looks up by guiTimeRank.currID, so the selected entry must already be set when this
        // runs.
        var timeRankInfo = TimeRankInfoManager.instance.timeRanks.Find(r => r.id == guiTimeRank.currID);
        if(timeRankInfo != null && textName != null)
        {
            textName.text = timeRankInfo.Name;
        }
        var rankData = GameSaveData.instance.timeRankDataManager.GetRankData(guiTimeRank.currID);
        // Without rank data for the entry, both the list and the own-rank row are hidden.
        if(rankData == null)
        {
            myRanking.gameObject.SetActive(false);
            rankingListRoot.SetActive(false);
            return;
        }
        // When rankDatas is null, the list root keeps whatever active state it had before.
        if (rankData.rankDatas != null)
        {
            ReserveRankListElem(rankData.rankDatas.Count);
            for (int i = 0; i < rankData.rankDatas.Count; ++i)
            {
                Transform itemImageTransform = rankingListRoot.transform.GetChild(i);
                if (itemImageTransform == null)
                    continue;
                var rankingData = itemImageTransform.GetComponent<GUIData_TimeRank_Ranking>();

                rankingData.SetData(rankData.rankDatas[i]);
                itemImageTransform.gameObject.SetActive(true);
            }
            rankingListRoot.SetActive(true);
        }
        // A rank of 0 is treated as unranked and hides the own-rank row.
        if(rankData.groupRank == null || rankData.groupRank.rank == 0)
        {
            myRanking.gameObject.SetActive(false);
        }
        else
        {
            myRanking.SetData(rankData.groupRank);
            myRanking.gameObject.SetActive(true);
        }
    }


    void ReserveRankListElem(int count)
    {
        // Uses the same grow-only scheme as the reward list. With 10 rows existing and 4 needed,
        // rows 4 to 9 are deactivated, and the refresh loop turns them back on if a later list is
        // longer.
        var currcount = rankingListRoot.transform.childCount;
        if (currcount == count)
            return;
        if (currcount < count)
        {
            //추가 
            for (int i = currcount; i < count; ++i)
            {
                Instantiate(prefabRankingElem, rankingListRoot.transform);
            }
        }
        else
        {
            for (int i = count; i < currcount; i++)
            {
                Transform itemRankElem = rankingListRoot.transform.GetChild(i);
                itemRankElem.gameObject.SetActive(false);
            }
        }
    }
}
