/*
 * Shows one time-rank raid entry: its name, description, daily entry limits, the player's current
 * stage level, and the rewards that stage's boss drop list can give. SetInfo reads the saved level
 * for the entry and then builds the UI. The reward list is condensed into gold, experience and one
 * row per equipment slot with its grade range, drawn into pooled child objects under
 * rewardListRoot. Play starts the raid at that level through the game server.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using Packet;
using I2.Loc;
using GameStatistics;
using Nettention.Proud;

public class GUIData_TimeRank : MonoBehaviour
{
    public TMPro.TextMeshProUGUI name;
    public TMPro.TextMeshProUGUI desc;
    public TMPro.TextMeshProUGUI currLevel;
    public TMPro.TextMeshProUGUI rewardGold;
    public TMPro.TextMeshProUGUI rewardExp;
    public TMPro.TextMeshProUGUI maxEnterCount; // 일일 입장가능 횟수
    public TMPro.TextMeshProUGUI remainEnterCount; // 일일 잔여 입장가능 횟수
    public GameObject rewardListRoot;
    public GameObject prefabRewardElem;
    public Button startButton;

    // 보상 슬롯이름
    string[] equipSlotName = { "item_Weapon", "item_Head", "item_Armor", "item_Pants", "item_Gloves", "item_Shoes", "item_necklace", "item_Earring", "item_Ring" };

    int level = 1;
    TimeRankInfo info;

    /// <summary>
    /// Entries with no saved play data start at level 1.
    /// </summary>
    public void SetInfo(TimeRankInfo info_)
    {
        level = 1;
        TimeRankPlayData data = GameSaveData.instance.timeRankDataManager.GetTimeRankPlayData(info_.id);
        if (data != null)
        {
            level = data.currLevel;
        }

        info = info_;

        RefreshUI();
    }

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    void RefreshUI()
    {
        if (info == null)
            return;

        // 이름
        if (name != null)
            name.text = info.Name;

        // 설명
        if (desc != null)
            desc.text = info.Desc;

        // 일일 입장횟수
        if (maxEnterCount != null)
            maxEnterCount.text = info.maxEnterCount.ToString();

        // 단계
        if (currLevel != null)
            currLevel.text = string.Format("Lv.{0}", level);

        // 잔여 입장가능 횟수
        int reaminCount = GameSaveData.instance.playCountManager.GetReaminPlayCount(PlayCountInfo.Type.TimeRank);
        // The remaining daily count is looked up by the TimeRank type only, not by this entry's
        // id. The start button is disabled once that count reaches 0.
        if (remainEnterCount != null)
            remainEnterCount.text = reaminCount.ToString();

        // 입장버튼
        if (startButton != null)
            startButton.interactable = reaminCount > 0;


        // 보상
        ItemDropDataGroup[] bossReward = RewardManager.dropSetting.GetDropList(info.bossGuid, level);


        /*
         * 골드인 경우 RewardGold출력으로 보이도록 처리
         * 아이템의 경우 list의 슬롯과 등급으로 보이도록
         */
        List<TimeRankRewardData> listReward = new List<TimeRankRewardData>();
        int gold = 0;
        int exp = 0;
        
        // Experience for level n is stored at levelExp[n - 1]; for example, level 3 reads index 2.
        // A level beyond the list leaves exp at 0.
        int index = level - 1;
        if( index>=0 && index < info.levelExp.Count)
            exp = (int)info.levelExp[index];

        foreach (var dropData in bossReward)
        {
            foreach (var item in dropData.items)
            {
                // Gold entries from every drop group are summed and kept out of the slot list.
                // This check comes before the type check.
                if (item.iteminfo.id == "Gold")
                {
                    gold += item.item.count;
                    continue;
                }
                // Only item-type entries whose slot name appears in equipSlotName become reward
                // rows; any other entry is skipped.
                if (item.iteminfo.type != ItemInfo.ItemType.Item)
                    continue;

                if (item.iteminfo.equipSlot == string.Empty)
                    continue;

                int equipSlotIndex = -1;
                for(int i=0; i< equipSlotName.Length; ++i)
                {
                    if(item.iteminfo.equipSlot == equipSlotName[i])
                    {
                        equipSlotIndex = i;
                        break;
                    }
                }
                if (equipSlotIndex == -1)
                    continue;

                // Items in the same slot merge into one row that widens its grade range. For
                // example, grades 2, 4 and 3 in the weapon slot give one row spanning 2 to 4. Rows
                // keep the order in which each slot first appears.
                TimeRankRewardData reward = listReward.Find(r => r.slotIndex == equipSlotIndex);
                if(reward == null)
                {
                    reward = new TimeRankRewardData();
                    reward.slotIndex = equipSlotIndex;
                    reward.minGrade = item.item.grade;
                    reward.maxGrade = item.item.grade;
                    listReward.Add(reward);
                }
                reward.minGrade = Mathf.Min(reward.minGrade, (int)item.item.grade);
                reward.maxGrade = Mathf.Max(reward.maxGrade, (int)item.item.grade);

            }
        }

        InitRewradData(listReward);

        if (rewardGold != null)
        {
            rewardGold.text = string.Format("{0:N0}", gold);
        }

        if (rewardExp != null)
        {
            rewardExp.text = string.Format("{0:N0}", exp);
        }

    }

    /// <summary>
    /// Records the entry and level as the current play data before sending the reliable start
    /// request with the player's position.
    /// </summary>
    public void Play()
    {
        GameRuleTimeRank.InitCurrPlayData(info.id, level);
        Starter.Servers.GameServer.Proxy.Req_StartRaid(HostID.HostID_Server, RmiContext.ReliableSend, info.id, level, GameManager.CurrentPosition);
    }

    
    /// <summary>
    /// Reserves exactly as many child rows as there are rewards, then binds and activates the first
    /// ones in order. Children beyond the count have already been hidden by ReserveRewardListElem.
    /// </summary>
    void InitRewradData(List<TimeRankRewardData> listRewardData)
    {
        ReserveRewardListElem(listRewardData.Count);
        for (int i = 0; i < listRewardData.Count; ++i)
        {
            Transform child = rewardListRoot.transform.GetChild(i);
            if (child == null)
                continue;
            GUIData_TimeRank_Reward rewardUI = child.GetComponent<GUIData_TimeRank_Reward>();
            rewardUI.SetData(listRewardData[i]);

            child.gameObject.SetActive(true);
        }

        rewardListRoot.SetActive(true);

    }

    /// <summary>
    /// Grows the pool by instantiating prefabRewardElem under the root, or hides surplus children.
    /// It never destroys children, so a later call with a larger count reuses them.
    /// </summary>
    private void ReserveRewardListElem(int count)
    {
        int childCount = rewardListRoot.transform.childCount;
        if (childCount == count)
            return;

        if (childCount < count)
        {
            for (int i=childCount; i<count; ++i)
            {
                Instantiate(prefabRewardElem, rewardListRoot.transform);
            }
        }
        else
        {
            for (int i=count; i<childCount; ++i)
            {
                Transform child = rewardListRoot.transform.GetChild(i);
                child.gameObject.SetActive(false);
            }
        }
    }
}
