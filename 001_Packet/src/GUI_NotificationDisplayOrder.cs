/*
 * Records chapter-quest accept and complete events and whether a guide is showing, and answers
 * gate queries that other code calls to decide whether a chapter popup, dungeon-open alarm or
 * event popup may appear now. Each gate fails while certain UIManager elements are visible, a
 * guide is active or the level-up object is active. Most gates also fail while a chapter
 * completion is still pending. Awake keeps the first instance in the static field.
 */
using DoozyUI;
using I2.Loc;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_NotificationDisplayOrder : MonoBehaviour
{
    public GameObject objlevelup;

    /// <summary>
    /// Set by OnQuestComplete for chapter quests. It is cleared when OnQuestCompleted arrives for
    /// the same guid, or when ChapterCompleteState passes. While it is set, it blocks the accept,
    /// achievement and alarm gates.
    /// </summary>
    QuestState chapterComplete = null;
    QuestState chapterAccept = null;

    public GUIData_Item guiDataItem;

    public static GUI_NotificationDisplayOrder instance;

    List<InventoryItem> inventoryItems = new List<InventoryItem>();

    public bool levelUpEffect
    {
        get
        {
            bool isActiveState = true; 
            // True only when objlevelup is assigned and its GameObject is active.
            return objlevelup != null && objlevelup.gameObject.active == isActiveState;
        }
    }

    void Awake()
    {
       // Later instances leave the first one in place.
       if(instance==null)
        {
            instance = this;
        }
    }
    void OnEnable()
    {
        QuestAcceptor.OnQuestAccept += QuestAcceptor_OnQuestAccept;
        QuestAcceptor.OnExistAutoAcceptQuest += QuestAcceptor_OnExistAutoAcceptQuest;
        QuestAcceptor.OnRequestComplete += QuestAcceptor_OnAutoComplete;
        QuestAcceptor.OnQuestComplete += QuestAcceptor_OnQuestComplete;
        QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestCompleted;

        GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;

        Guide_UI.OnShow += Guide_UI_OnShow;
        Guide_UI.OnEnd += Guide_UI_OnEnd;
    }

    void OnDisable()
    {
        QuestAcceptor.OnQuestAccept -= QuestAcceptor_OnQuestAccept;
        QuestAcceptor.OnExistAutoAcceptQuest -= QuestAcceptor_OnExistAutoAcceptQuest;
        QuestAcceptor.OnRequestComplete -= QuestAcceptor_OnAutoComplete;
        QuestAcceptor.OnQuestComplete -= QuestAcceptor_OnQuestComplete;
        QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;

        GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;

        Guide_UI.OnShow -= Guide_UI_OnShow;
        Guide_UI.OnEnd -= Guide_UI_OnEnd;
        StopAllCoroutines();
    }

    /// <summary>
    /// Set and cleared by the Guide_UI show and end events. Every gate except
    /// AchievementItemLevelState fails while it is true.
    /// </summary>
    bool activeGuide = false;
    void Guide_UI_OnShow(GuideObject guide)
    {
        activeGuide = true;
    }

    void Guide_UI_OnEnd()
    {
        activeGuide = false;
    }
#region ChapterDisplayOrder
    void QuestAcceptor_OnAutoComplete(QuestState questState)
    {
        if (questState == null) return;
        if (questState.questInfo.eQuestType != EQuestType.Chapter) return;
        chapterAccept = questState;
    }

    void QuestAcceptor_OnQuestComplete(QuestState questState)
    {
        if (questState == null) return;
        if (questState.questInfo.eQuestType != EQuestType.Chapter) return;
        chapterComplete = questState;
    }

    void QuestAcceptor_OnQuestCompleted(QuestState questState)
    {
        if (questState == null || chapterComplete == null) return;
        if (questState.questInfo.eQuestType != EQuestType.Chapter) return;
        // Only the completion of the recorded chapter quest clears the pending flag. Any other
        // guid leaves it set.
        if (questState.questGuid != chapterComplete.questGuid) return;
        chapterComplete = null;
    }

    void QuestAcceptor_OnQuestAccept(QuestState questState)
    {
        if (questState == null) return;
        if (questState.questInfo.eQuestType != EQuestType.Chapter) return;
        chapterAccept = questState;
    }

    void QuestAcceptor_OnExistAutoAcceptQuest(QuestInfo questInfo)
    {
       
    }
    void GameManager_OnLocalPlayerSpawn(Character obj)
    {
    }


    void GameManager_OnPlayerGroupLevelUp(int arg2)
    {

    }

    /// <summary>
    /// Non-chapter quests pass at once. For a chapter quest, a passing check also clears
    /// chapterComplete, so calling it changes what the other gates return.
    /// </summary>
    public bool ChapterCompleteState(QuestState questStat)
    {
        if (questStat.questInfo.eQuestType != EQuestType.Chapter) return true;
        if(VisibleElement("Dialog") == false) return false;
        if (VisibleElement("Guide_Speech") == false || activeGuide) return false;
        if (levelUpEffect == true) return false;
        chapterComplete = null;
        return true;
    }

    /// <summary>
    /// Stricter than the completion gate: a pending chapter completion or an open
    /// ItemLevelUpResultWindow also blocks it. This makes an accept popup wait until the completion
    /// gate has passed.
    /// </summary>
    public bool ChapterAcceptorState(QuestInfo questInfo)
    {
        if (questInfo.eQuestType != EQuestType.Chapter) return true;
        if (VisibleElement("Dialog") == false) return false;
        if (VisibleElement("Guide_Speech") == false || activeGuide) return false;
        if (levelUpEffect == true) return false;
        if (chapterComplete != null) return false;
        if (VisibleElement("ItemLevelUpResultWindow") == false) return false;
        return true;
    }

    public bool AchievementItemLevelState()
    {
        if (levelUpEffect == true) return false;
        if (chapterComplete != null) return false;
        return true;
    }


    #endregion
    /// <summary>
    /// Returns true when the element is not visible. Find yields null for a missing name, and
    /// IsNullOrEmpty then gives true. For example, with "Dialog" in the visible list,
    /// VisibleElement("Dialog") returns false, so each "== false" check above means "is on screen".
    /// </summary>
    bool VisibleElement(string elementName)
    {
        bool isActiveState = true;
        List <string> val = UIManager.GetVisibleUIElementElementNames();
        string activeElement = val.Find((string r) => { return r == elementName; });
        return string.IsNullOrEmpty(activeElement) == isActiveState;
    }

    public bool DungeonOpenAlarm()
    {
        // Adds a check that GUISceneManager has no active window, on top of the conditions
        // ChapterAcceptorState uses.
        if (GUISceneManager.instance.IsActiveWindow()) return false;
        if (VisibleElement("Dialog") == false) return false;
        if (VisibleElement("Guide_Speech") == false || activeGuide) return false;
        if (levelUpEffect == true) return false;
        if (chapterComplete != null) return false;
        if (VisibleElement("ItemLevelUpResultWindow") == false) return false;
        return true;
    }

    /// <summary>
    /// Requires everything DungeonOpenAlarm does, and also that neither the Quest nor the
    /// QuestComplete element is on screen.
    /// </summary>
    public bool EventPopAlram()
    {
        if (DungeonOpenAlarm() == false) return false;
        if (VisibleElement("Quest") == false) return false;
        if (VisibleElement("QuestComplete") == false) return false;

        return true;
    }

}
