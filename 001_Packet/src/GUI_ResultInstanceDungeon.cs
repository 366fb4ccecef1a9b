/*
 * Fills the instance-dungeon result screen from three sources. The game manager's result event
 * gives the dungeon, stage and rewards. A server acknowledgement for reward selection appends more
 * items. A point event fills the score breakdown. rewardItems is reset on each result, then
 * extended by acknowledgements, and assigned to the rewards list. Reward subscriptions are made
 * only when rewards is set, but the point subscription is always made.
 */
using System.Collections.Generic;
using Nettention.Proud;
using TMPro;
using UnityEngine;

public class GUI_ResultInstanceDungeon : MonoBehaviour
{
    // 이번에 클리어한 게임 정보
    InstanceDungeonInfo data;
    // 이번에 클리어한 스테이지
    InstanceDungeonStage stage;

    public GUIData_InstanceDungeon instanceDungeon;
    public GUI_ItemSimpleList rewards;

    public GameObject nextOpenDifficulty;
    public TextMeshProUGUI textNextDifficulty;

    public GameObject nextOpenStage;
    public TextMeshProUGUI textNextStage;

    public TextMeshProUGUI textTotalPoint;
    public TextMeshProUGUI textClearPoint;
    public TextMeshProUGUI textBossKillPoint;
    public TextMeshProUGUI textOverKillPoint;
    public TextMeshProUGUI textKillComboPoint;
    public TextMeshProUGUI textNoPotionPoint;
    public GUI_PartyDungeonRewardBoxList partyDungeonRewardBoxs;

    List<ItemSimple> rewardItems = new List<ItemSimple>();

    void Awake()
    {
        if (rewards != null)
        {
            GameManager.OnResultInstanceDungeon += GameManager_OnResultInstanceDungeon;
            // RmiInvoked is indexed by message. OnDestroy removes the handler under the same
            // rewards condition it was added with.
            Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SelectInstanceDungeonReward]
                += OnAck_SelectInstanceDungeonReward;
        }

        GameRuleInstanceDungeon.OnResultPoint += GameRuleInstanceDungeon_OnResultPoint;
    }

    private void OnDestroy()
    {
        if (rewards != null)
        {
            GameManager.OnResultInstanceDungeon -= GameManager_OnResultInstanceDungeon;
            Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_SelectInstanceDungeonReward]
                -= OnAck_SelectInstanceDungeonReward;
        }

        GameRuleInstanceDungeon.OnResultPoint -= GameRuleInstanceDungeon_OnResultPoint;
    }

    private void GameRuleInstanceDungeon_OnResultPoint(TowerResultPoint point)
    {
        if (textClearPoint != null)
        {
            // Each point component is shown with a leading "+", while the total is shown as a
            // plain number.
            textClearPoint.text = string.Format("+{0}", point.clearPoint);
        }

        if (textBossKillPoint != null)
        {
            textBossKillPoint.text = string.Format("+{0}", point.bossKillPoint);
        }

        if (textOverKillPoint != null)
        {
            textOverKillPoint.text = string.Format("+{0}", point.overKillPoint);
        }

        if (textKillComboPoint != null)
        {
            textKillComboPoint.text = string.Format("+{0}", point.killComboPoint);
        }

        if (textNoPotionPoint != null)
        {
            textNoPotionPoint.text = string.Format("+{0}", point.potionUsePoint);
        }

        if (textTotalPoint != null)
        {
            textTotalPoint.text = point.totalPoint.ToString();
        }
    }

    void OnAck_SelectInstanceDungeonReward(Packet.ErrorCode errorCode, object param)
    {
        // Non-OK results and a param that is not a List<ItemSimple> are ignored. Otherwise items
        // are appended to those already shown.
        if (errorCode != Packet.ErrorCode.OK)
        {
            return;
        }

        List<ItemSimple> items = param as List<ItemSimple>;

        if (items != null)
        {
            rewardItems.AddRange(items);

            if (rewards != null)
            {
                rewards.datas = rewardItems;
            }
        }
    }

    /// <summary>
    /// The rewards parameter hides the field of the same name, so the field is reached as
    /// this.rewards.
    /// </summary>
    void GameManager_OnResultInstanceDungeon(Packet.InstanceDungeonClear clearInfo, List<ItemSimple> rewards)
    {
        // 이번에 클리어한 게임 정보
        data = InstanceDungeonInfoManager.instance.dungeons.Find(r => r.id == clearInfo.dungeonid);

        // An unknown dungeon or stage returns early, leaving the previous UI in place.
        if (data == null)
        {
            return;
        }

        // 이번에 클리어한 스테이지
        stage = data.stages.Find(r => r.id == clearInfo.stageid);

        if (stage == null)
        {
            return;
        }

        // 게임정보 갱신
        if (instanceDungeon != null)
        {
            instanceDungeon.SetData(data, stage);
        }

        if (partyDungeonRewardBoxs != null)
        {
            partyDungeonRewardBoxs.InitResult(data, stage);
        }

        rewardItems.Clear();
        rewardItems.AddRange(rewards);

        if (this.rewards != null)
        {
            this.rewards.datas = rewardItems;
        }

        if (clearInfo.clear)
        {
            Packet.InstanceDungeonClear clearData = GameSaveData.instance.instanceDungeonClears.Find(r => r.dungeonid == data.id);
            if (data.type == InstanceDungeonInfo.Type.InfinityTower)
            {
                if (textNextStage != null)
                    textNextStage.text = string.Format(I2.Loc.ScriptLocalization.Get("TopNextFloorOpen"), clearInfo.stageid + 1);

                if (nextOpenStage != null)
                    nextOpenStage.SetActive(data.stages.Find(r => r.id == clearInfo.stageid + 1) != null);
            }
            else
            {
                // Finds the highest stage id, skipping null entries, so the last difficulty never
                // announces a next one.
                int maxStageID = 0;
                data.stages.ForEach(r =>
                {
                    if (r != null && maxStageID < r.id)
                    {
                        maxStageID = r.id;
                    }
                });

                //클리어 데이터중 현재 던전일때만
                if (clearData != null &&
                    clearData.stageid == stage.id &&
                    stage.id < maxStageID)
                {
                    // Reached only when the saved clear record is for the stage just cleared and
                    // that stage is below the maximum. Stage id 2 of 4 reads the key
                    // WeeklyDungeonDifficulty_3.
                    stage = data.stages.Find(r => r.id == clearData.stageid);

                    // The UnityEngine.Object bool test is false for unassigned or destroyed
                    // references.
                    if (nextOpenDifficulty)
                        nextOpenDifficulty.SetActive(true);

                    if (textNextDifficulty)
                        textNextDifficulty.text = I2.Loc.ScriptLocalization.Get(string.Format("WeeklyDungeonDifficulty_{0}", stage.id + 1));
                }
                else if (nextOpenDifficulty)
                    nextOpenDifficulty.SetActive(false);
            }
        }
    }
}
