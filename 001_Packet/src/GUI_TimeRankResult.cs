/*
 * Fills the time-rank result window with success or failure, level, damage ratio, clear time and
 * reward icons, then adds the group rank once the rank data acknowledgement arrives. Enabling it
 * for a dungeon with a matching time-rank entry subscribes to that acknowledgement and schedules
 * ExitTimeRank five seconds later. ExitTimeRank asks the server to return the player to the backup
 * position and hides the window. Reward icons are children of reward, created from
 * prefabRewardElem when more are needed and deactivated rather than destroyed when fewer are
 * needed.
 */
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using I2.Loc;
using UnityEngine.UI;
using DoozyUI;

public class GUI_TimeRankResult : MonoBehaviour {

    public GameObject success;
    public GameObject fail;
    public TextMeshProUGUI level;
    public TextMeshProUGUI damage;
    public TextMeshProUGUI time;
    public TextMeshProUGUI rank;
    public GameObject reward;
    public GameObject prefabRewardElem;
    //------
    private int id;

    public void Init(int id_, bool bSuccess, int level_, float damage_, int time_ms_, List<ItemSimple> rewardItems)
    {
        id = id_;
        if(success != null)
        {
            success.SetActive(bSuccess);
        }
        if(fail != null)
        {
            fail.SetActive(!bSuccess);
        }
        if(level != null)
        {
            level.text = string.Format("{0}", level_ );
        }
        if(damage != null)
        {
            // P0 formats a ratio as a whole percentage, so 0.456 shows as about 46 percent.
            damage.text = string.Format("{0:P0}",damage_);
        }
        if(time != null)
        {
            time.text = string.Format("{0}", CommonUtil.TimeToString_ms(time_ms_));
        }
        if(rank != null)
        {
            // Left empty here and filled only when the rank data acknowledgement arrives.
            rank.text = string.Empty;
        }

        if (reward != null)
        {
            
            // Makes sure at least rewardItems.Count children exist before they are indexed;
            // rewardItems is read only when reward is set.
            ReserveRewardListElem(rewardItems.Count);

            for (int i = 0; i < rewardItems.Count; ++i)
            {
                Transform itemTransform = reward.transform.GetChild(i);
                if (itemTransform == null)
                    continue;
                var itemImage = itemTransform.GetComponent<Image>();
                itemImage.sprite = rewardItems[i].Image;
                itemTransform.gameObject.SetActive(true);
            }

        }
    }

    public void SetReward(List<ItemSimple> rewardItems)
    {
        if (reward != null)
        {

            ReserveRewardListElem(rewardItems.Count);

            for (int i = 0; i < rewardItems.Count; ++i)
            {
                Transform itemTransform = reward.transform.GetChild(i);
                if (itemTransform == null)
                    continue;
                var itemImage = itemTransform.GetComponent<Image>();
                itemImage.sprite = rewardItems[i].Image;
                itemTransform.gameObject.SetActive(true);
            }

        }
    }


    // Use this for initialization
    void Start () {
		
	}
	
	void OnEnable () {
        // Only a time-rank dungeon gets the subscription and the automatic close; otherwise the
        // window stays open with no timer.
        var info = TimeRankInfoManager.instance.timeRanks.Find(r => r.dungeonGuid == GameManager.CurrentDungeonGuid);
        if (info == null)
            return;
        GameManager.OnAckTimeRankData += GameManager_OnAckTimeRankData;
        //창을 닫아줌
        Invoke("ExitTimeRank", 5.0f);
    }

    private void OnDisable()
    {
        GameManager.OnAckTimeRankData -= GameManager_OnAckTimeRankData;
    }

    private void GameManager_OnAckTimeRankData()
    {
        // Uses the id from Init, so Init must run before the acknowledgement arrives for the rank
        // to appear.
        var raData = GameSaveData.instance.timeRankDataManager.GetRankData(id);
        if (raData == null || raData.groupRank == null)
            return;

        string stritem2 = ScriptLocalization.Get("Ranking");

        if (rank != null)
            rank.text = string.Format(stritem2, raData.groupRank.rank);
    }

    void ExitTimeRank()
    {
        // Sent to the server host with reliable delivery.
        Starter.Servers.GameServer.Proxy.Req_ReturnToBackupPosition(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
        // Prefers the DoozyUI element's Hide so its hide transition runs; plain deactivation is
        // the fallback.
        var uihide = gameObject.GetComponent<UIElement>();
        if (uihide != null)
        {
            uihide.Hide(true);
        }
        else
        {
            gameObject.SetActive(false);
        }
    }

    void ReserveRewardListElem(int count)
    {
        // Children only ever grow in number. With 5 existing and 3 needed, children 3 and 4 are
        // deactivated; with 2 existing and 4 needed, two more are instantiated. Deactivated
        // children are switched back on by the caller's loop when a later list is longer.
        var currcount = reward.transform.childCount;
        if (currcount == count)
            return;
        if (currcount < count)
        {
            //추가 
            for(int i = currcount; i < count; ++i)
            {
                Instantiate(prefabRewardElem, reward.transform);
            }
        }
        else
        {
            for (int i = count; i < currcount; i++)
            {
                Transform itemImageTransform = reward.transform.GetChild(i);
                itemImageTransform.gameObject.SetActive(false);
            }
        }
    }
}
