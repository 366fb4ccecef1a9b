/*
 * Controls a grade-up quest button, a lock marker and an in-progress marker for an inventory item,
 * using the register, unregister and refresh hooks of GUIExt_Item_Base. Each experience change
 * runs RefreshUI again. At maximum level all three objects are hidden. Below that, the button
 * shows, and the lock shows under 90% of the level-up experience. At or above 90%, the quest that
 * rewards this item at the next level is looked up, and the in-progress marker shows if
 * QuestAcceptor reports that quest active. AcceptQuest sends the accept request, blocks repeats
 * until the server acknowledges it, and then closes all windows.
 */
using Packet;
using Starter.Servers;
using Nettention.Proud;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 숙련도 성장단계 퀘스트 제어
/// </summary>
public class GUIExt_Item_ProficiencyQuest : GUIExt_Item_Base
{
    public Button gradeUpQuestButton;
    public GameObject gradeUpQuestLock;
    public GameObject gradeUpQuestIng;

    protected override void InventoryItemEventRegister()
    {
        base.InventoryItemEventRegister();

        // If the base leaves no item, no experience callback is added.
        if (inventoryItem == null)
        {
            return;
        }

        inventoryItem.OnExpChangedCallback += InventoryItem_OnExpChangedCallback;
    }

    protected override void InventoryItemEventUnregister()
    {
        base.InventoryItemEventUnregister();

        inventoryItem.OnExpChangedCallback -= InventoryItem_OnExpChangedCallback;
    }

    private void InventoryItem_OnExpChangedCallback(InventoryItem item, double currentExp, double MaxExp)
    {
        RefreshUI();
    }

    protected override void RefreshUI()
    {
        base.RefreshUI();

        if (inventoryItem == null)
        {
            return;
        }

        if (inventoryItem.Level >= inventoryItem.MaxLevel)
        {
            //퀘스트 요구
            if (gradeUpQuestButton != null)
                gradeUpQuestButton.gameObject.SetActive(false);

            //자물쇠
            if (gradeUpQuestLock != null)
                gradeUpQuestLock.SetActive(false);

            if (gradeUpQuestIng != null)
                gradeUpQuestIng.SetActive(false);
            return;
        }

        // All three objects are set to a known state first, so that each refresh turns on only the
        // marker that applies.
        if (gradeUpQuestButton != null)
            gradeUpQuestButton.gameObject.SetActive(true);

        if (gradeUpQuestLock != null)
            gradeUpQuestLock.SetActive(false);

        if (gradeUpQuestIng != null)
            gradeUpQuestIng.SetActive(false);

        // This is the fraction of level-up experience: 30 of 100 gives 0.3 and shows the lock,
        // while 95 of 100 goes on to the quest lookup.
        double exp = inventoryItem.current_exp / inventoryItem.levelup_exp;

        if (exp < 0.9f)
        {
            //자물쇠
            if (gradeUpQuestLock != null)
                gradeUpQuestLock.SetActive(true);
        }
        else
        {
            QuestInfo quest = FindQuest();

            if (quest != null)
            {
                if (QuestAcceptor.instance.IsQuesting(quest.guid))
                {
                    if (gradeUpQuestIng != null)
                        gradeUpQuestIng.SetActive(true);
                }
            }
        }
    }

    private QuestInfo FindQuest()
    {
        var cur = QuestAcceptor.instance.questDataManager.GetProficiencyQuests();


        // The quest is matched by its reward, not by the quest itself: at level 2 it looks for a
        // reward of this item's guid at level 3, and List.Find returns the first such quest.
        int nextLevel = inventoryItem.Level + 1;

        //아이템 숙련도 레벨업 퀘스트를 찾는다.
        QuestInfo quest = cur.Find(r => r.rewards
                                            .Exists(q => q.item.item_guid == inventoryItem.item_guid
                                                        && q.item.level == nextLevel
                                                        )
                                    );

        // With no matching quest, the error is logged and the lock is shown. This also happens
        // when it is reached from AcceptQuest, which then returns.
        if (quest == null)
        {
            Debug.LogErrorFormat("Cannot Find LevelUp quest item:{0}, nextlevel:{1}", inventoryItem.item_guid, nextLevel);

            //자물쇠
            if (gradeUpQuestLock != null)
                gradeUpQuestLock.SetActive(true);
        }
        return quest;
    }

    /// <summary>
    /// This one lock is shared by every AcceptQuest call, and its IsWaiting flag stops a second
    /// request while an acknowledgement is still pending.
    /// </summary>
    SendPacketBlockUntilAck packetLock = new SendPacketBlockUntilAck();
    public void AcceptQuest()
    {
        // Only one proficiency quest may be active at a time, so a LevelupQuesting error is shown
        // instead of sending.
        if (QuestAcceptor.instance.CheckProficiencyQuesting() == true)
        {
            //이미 수행중인 숙련도 퀘스트가 있습니다. 수행 완료 후 진행할수 있습니다.
            GameServer.ShowErrorMessage(ErrorCode.LevelupQuesting, null);
            return;
        }

        QuestInfo quest = FindQuest();

        if (quest == null)
        {
            return;
        }

        if (packetLock.IsWaiting == true)
        {
            return;
        }

        var server = GameServer.Proxy;
        //퀘스트 수락 요청
        server.Req_AcceptQuest(HostID.HostID_Server, RmiContext.ReliableSend, quest.guid);
        // The acknowledgement wait is registered right after sending, and its callback closes all
        // windows once Ack_AcceptQuest arrives.
        packetLock.WaitAck(GameServer_S2C.Common.Ack_AcceptQuest, () =>
        {
            //액션 윈도우를 닫는다.
            GUISceneManager.instance.CloseAllWindow();
        });
    }
}
