/*
 * Turns game, inventory and quest events into named DoozyUI game events sent through UIManager.
 * Handlers attach to static events in Awake and detach in OnDestroy. Some events are sent at once,
 * others through SendGameEvent_Delay, which holds them while time is paused and drops a name
 * already waiting. Quest handlers wait in coroutines until no window is open and the notification
 * order allows, then store the quest in GUIData_Quest before sending, because the UI reads that
 * selection.
 */
using System.Collections;
using System.Collections.Generic;
using DoozyUI;
using Starter.API;
using UnityEngine;

public class DoozyEventSender : MonoBehaviour
{
	/// <summary>
	/// Names of delayed events still waiting to be sent.
	/// </summary>
	HashSet<string> runing = new HashSet<string>();

	private void Awake()
    {
        GameManager.OnShowDialog += GameManager_OnShowDialog;
        GameManager.OnEndDialog += GameManager_OnEndDialog;
        GameManager.OnShowWorldMap += GameManager_OnShowWorldMap;
        GameManager.OnPlayerDie += GameManager_OnStageFailed;
        GameManager.OnRaidDungeonFounded += GameManager_OnRaidDungeonFounded;
        GameManager.OnPlayerGroupLevelUp += GameManager_OnPlayerGroupLevelUp;

        // Inventory.inventory must already exist when this component wakes, since it is subscribed
        // to without a null check.
        Inventory.inventory.OnItemRemoved += Inventory_OnItemRemoved;
        Inventory.inventory.OnAddItem += Inventory_OnAddItem;

        QuestAcceptor.OnQuestAccept += QuestAcceptor_OnQuestAccept;
        QuestAcceptor.OnExistAutoAcceptQuest += QuestAcceptor_OnExistAutoAcceptQuest;
        QuestAcceptor.OnRequestComplete += QuestAcceptor_OnAutoComplete;
        GameManager.OnHideWorldMapAndLocalMap += GameManager_OnHideWorldMapAndLocalMap;
        GameManager.OnMoveTo += GameManager_OnMoveTo;
        GameManager.OnPVPGameOver += GameManager_OnPVPGameOver;
        GameManager.OnBeginStageLoading += GameManager_OnBeginStageLoading;
        GameManager.OnEndStageLoading += GameManager_OnEndStageLoading;

        GameManager.OnAllCharacterDie += GameManager_OnAllCharacterDie;        
    }

	/// <summary>
	/// Static events would otherwise keep calling into this destroyed component; only the inventory
	/// is null-checked here.
	/// </summary>
	private void OnDestroy()
    {
        GameManager.OnShowDialog -= GameManager_OnShowDialog;
        GameManager.OnEndDialog -= GameManager_OnEndDialog;
        GameManager.OnShowWorldMap -= GameManager_OnShowWorldMap;
        GameManager.OnPlayerDie -= GameManager_OnStageFailed;
        GameManager.OnRaidDungeonFounded -= GameManager_OnRaidDungeonFounded;
        GameManager.OnPlayerGroupLevelUp -= GameManager_OnPlayerGroupLevelUp;

        if(Inventory.inventory != null) {
            Inventory.inventory.OnItemRemoved -= Inventory_OnItemRemoved;
            Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
        }

        QuestAcceptor.OnQuestAccept -= QuestAcceptor_OnQuestAccept;
        QuestAcceptor.OnExistAutoAcceptQuest -= QuestAcceptor_OnExistAutoAcceptQuest;
        QuestAcceptor.OnRequestComplete -= QuestAcceptor_OnAutoComplete;
        GameManager.OnHideWorldMapAndLocalMap -= GameManager_OnHideWorldMapAndLocalMap;
        GameManager.OnMoveTo -= GameManager_OnMoveTo;
        GameManager.OnPVPGameOver -= GameManager_OnPVPGameOver;
        GameManager.OnBeginStageLoading -= GameManager_OnBeginStageLoading;
        GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;

        
        GameManager.OnAllCharacterDie -= GameManager_OnAllCharacterDie;
    }

    void SendGameEvent_Delay(string e)
    {
        // A repeat while one is pending is dropped: two LevelUp events during a pause produce one
        // send.
        if(runing.Contains(e))
        {
            return;
        }
        runing.Add(e);
        StartCoroutine(_SendGameEvent_Delay(e));
    }

    IEnumerator _SendGameEvent_Delay(string e)
    {
        // Checked every frame, so the send happens on the first frame with a non-zero time scale.
        yield return new WaitWhile(()=> Time.timeScale == 0.0f);
        UIManager.SendGameEvent(e);
        // The name is freed only after the send, so a later event with the same name can go
        // through.
        runing.Remove(e);
    }

    private void GameManager_OnAllCharacterDie(Character character, Character lastAttacker)
    {
        // No AllCharacterDie event is sent in dungeon stages or PVP stages.
        if(GameManager.currentStage != null && GameManager.currentStage.dungeonStage)
        {
            return;
        }
        if (GameManager.instance.IsCurrentStagePVP(null) == false)
        {
            SendGameEvent_Delay("AllCharacterDie");
        }
    }

    private void GameManager_OnBeginStageLoading()
    {
        //출전 weakHint 창이 플레이 중 계속 표시 돼서 추가
        GUISceneManager.instance.CloseWindow("GUI_QuestBoard");
        SendGameEvent_Delay("BeginEnterField");
    }

    

    private void GameManager_OnEndStageLoading()
    {
        SendGameEvent_Delay("EndEnterField");
    }

    private void GameManager_OnPlayerGroupLevelUp(int arg2)
    {
        SendGameEvent_Delay("LevelUp");
    }

    private void GameManager_OnRaidDungeonFounded(RaidDungeonInfo obj)
    {        
        // The raid is selected before the event so the UI it opens can read it.
        GUIData_Raid.Select(obj);
        SendGameEvent_Delay("FoundRaid");
    }

    private void QuestAcceptor_OnQuestAccept(QuestState questState)
    {
        // The coroutine runs on this component, so deactivating it stops pending quest
        // notifications.
        StartCoroutine(CoQuestAccept(questState));
    }


    IEnumerator CoQuestAccept(QuestState questState)
    {
        yield return new WaitUntil(()=>!GUISceneManager.instance.IsActiveWindow());
        GUIData_Quest.SelectQuestState(questState, "Accept");
        SendGameEvent_Delay("AcceptQuest");
    }

    private void QuestAcceptor_OnAutoComplete(QuestState questState)
    {
        StartCoroutine(CoQuestComplete(questState));
    }

    IEnumerator CoQuestComplete(QuestState questState)
    {        
        // Chapter quests wait an extra half second, and every quest waits at least one frame
        // before the window check.
        if(questState.questInfo.eQuestType == EQuestType.Chapter)
        {
            yield return new WaitForSeconds(0.5f);
        }

        yield return null;

        // GUIData_Quest.SelectedQuestState를 참조하기 때문에 까먹지 말자!
        yield return new WaitUntil(()=> !GUISceneManager.instance.IsActiveWindow() && GUI_NotificationDisplayOrder.instance.ChapterCompleteState(questState) == true);

        Debug.Log("QuestAcceptor_OnAutoComplete");
        // Chapter quests use the ChapterComplete selection; achievements and all other types use
        // Complete, each with its own event name.
        if (questState.questInfo.eQuestType == EQuestType.Chapter)
        {
            GUIData_Quest.SelectQuestState(questState, "ChapterComplete");
            SendGameEvent_Delay("ShowComplatedChapterQuest");
        }
        else if (questState.questInfo.eQuestType == EQuestType.Achievement)
        {
            GUIData_Quest.SelectQuestState(questState, "Complete");
            SendGameEvent_Delay("ShowComplatedAchievementQuest");
        }
        else
        {
            GUIData_Quest.SelectQuestState(questState, "Complete");
            SendGameEvent_Delay("CompleteQuest");
        }
    }

    private void QuestAcceptor_OnExistAutoAcceptQuest(QuestInfo questInfo)
    {
        StartCoroutine(CoOnExistAutoAcceptQuest(questInfo));
    }

    IEnumerator CoOnExistAutoAcceptQuest(QuestInfo questInfo)
    {
        // Chapter quests wait one second first; other types wait only one frame.
        if (questInfo.eQuestType == EQuestType.Chapter)
        {
            yield return new WaitForSeconds(1);
        }
        yield return null;        
        // GUIData_Quest.Selected을 참조하기 때문에 까먹지 말자!
        yield return new WaitUntil(()=> !GUISceneManager.instance.IsActiveWindow() && GUI_NotificationDisplayOrder.instance.ChapterAcceptorState(questInfo) == true);

        Debug.Log("QuestAcceptor_OnExistAutoAcceptQuest");
        if (questInfo.eQuestType == EQuestType.Chapter)
        {
            GUIData_Quest.SelectQuest(questInfo, "NotifyChapterQuest");
            SendGameEvent_Delay("ShowChapterQuestStart");
        }
        else
        {
            GUIData_Quest.SelectQuest(questInfo, "NotifyQuest");
            SendGameEvent_Delay("NotifyQuest");
        }
    }

    private void GameManager_OnEndDialog()
    {
        // Sent immediately, unlike ShowDialog, so it is neither held during a pause nor
        // deduplicated.
        UIManager.SendGameEvent("EndDialog");
    }

    private void GameManager_OnShowDialog(string obj)
    {
        SendGameEvent_Delay("ShowDialog");
    }

    private void GameManager_OnShowWorldMap()
    {
        UIManager.SendGameEvent("ShowWorldMap");
    }

    private void Inventory_OnItemRemoved(InventoryItem invenItem, int removedCount)
    {
        UIManager.SendGameEvent("ItemRemoved");
    }

    private void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
    {
        // The added item is selected by uid before the event so ItemAdded listeners can read it.
        GUIData_Item.SelectInventoryItem(invenItem.uid, string.Empty);
        UIManager.SendGameEvent("ItemAdded");
    }

    private void GameManager_OnStageFailed(Character character, Character lastAttacker)
    {
    }

    private void GameManager_OnHideWorldMapAndLocalMap()
    {
        UIManager.SendGameEvent("HideWorldMapAndLocalMap");
    }

    private void GameManager_OnMoveTo(DungeonAddress address)
    {
        // An unknown dungeon guid returns silently, and a known dungeon without the stage logs an
        // error; otherwise the menu is hidden and the PVP or PVE HUD is shown according to the
        // stage's pvpStage flag.
        var data = DungeonData.instance;

        var dungeon = data.dungeons.Find(r => r.guid == address.DungeonGuid);
        if (dungeon == null)
        {
            return;
        }
        var enemyGroup = dungeon.enemyPattern.stages.Find(r => r.guid == address.StageGuid);
        if (enemyGroup == null)
        {
            Debug.LogError("There is no stage data for current position");
            return;
        }
        UIManager.SendGameEvent("HideMenu");

        if (enemyGroup.pvpStage)
        {
            UIManager.SendGameEvent("ShowPVPHUD");
        }
        else
        {
            UIManager.SendGameEvent("ShowPVEHUD");
        }
    }

    private void GameManager_OnPVPGameOver()
    {
        UIManager.SendGameEvent("ShowPVPResult");
    }
}
