/*
 * Shows how far an item's grade has progressed toward the highest grade-up reward quest, as a fill
 * bar and a percentage, and drives two reward slots bound to the two quests with the lowest
 * thresholds. Candidate quests are system quests that have a subquest triggered by a grade-up of
 * this item's GUID, ordered by the count of their first subquest. Awake keeps progressStates at
 * exactly two entries, subscribes to item data changes, inventory additions and quest completion
 * and acceptance, then runs the change handler once. Every event leads to UpdateUI, which
 * refreshes each slot and then calls ResetQuestInfos; that method rebuilds the quest list, rebinds
 * both slots and refreshes them again.
 */
using System;
using UI;
using UI_ItemGrade;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Events;
using TMPro;

public class GUIExt_Item_GradeProgressBar : MonoBehaviour
{
    [Serializable]
    public class GradeProgressState
    {
        [HideInInspector]
        public string questGUID;
        [HideInInspector]
        public int spendCount;
        public Image itemImage;

        public UnityEvent lockOfGoals;
        public UnityEvent satisfactionOfGoal;
        public UnityEvent completed;
        public UnityEvent rewardButton;
        public UnityEvent notRewardButton;

        /// <summary>
        /// Sets the bound quest and threshold; the sprite is applied only when an Image is
        /// assigned.
        /// </summary>
        public void SetQuestInfo(string guid, int count, Sprite image)
        {
            questGUID = guid;
            spendCount = count;
            if (itemImage != null)
                itemImage.sprite = image;
        }

        public void UpdateUI()
        {
            // IsComplete is checked before IsCompleted, so a quest that reports both fires only
            // satisfactionOfGoal.
            if (QuestAcceptor.instance.IsComplete(questGUID))
            {
                satisfactionOfGoal.Invoke();
            }
            else if (QuestAcceptor.instance.IsCompleted(questGUID))
            {
                completed.Invoke();
            }
            else
            {
                lockOfGoals.Invoke();
            }

            // The reward button is offered only in the IsComplete state, regardless of which state
            // event fired above.
            if (QuestAcceptor.instance.IsComplete(questGUID))
                rewardButton.Invoke();
            else
                notRewardButton.Invoke();
        }

        public void ReceiveReward()
        {
            // With no QuestAcceptor instance, the request is dropped.
            if (QuestAcceptor.instance == null)
                return;

            QuestAcceptor.instance.CompleteQuest(questGUID);
        }
    }

    public GUIData_Item itemdata;
    public Image progressBar;
    public TextMeshProUGUI progressPercent;
    [EnumFlags]
    public ItemInfo.ItemType typeFilter;

    public List<GradeProgressState> progressStates = new List<GradeProgressState>();

    private InventoryItem targetItem;

    private void Awake()
    {
        // Example: an empty list gets two new entries, and a list of four is trimmed to its first
        // two; an error is logged in both cases.
        if (progressStates.Count != 2)
        {
            Debug.LogError("Progress state must have just 2 element.");
            for (int add = progressStates.Count; add < 2; add++)
                progressStates.Add(new GradeProgressState());

            if (progressStates.Count > 2)
                progressStates.RemoveRange(2, progressStates.Count - 2);
        }

        if (itemdata == null)
            itemdata = GetComponent<GUIData_Item>();

        itemdata.OnChanged += Itemdata_OnChanged;

        // The inventory subscription is made only if the inventory exists during Awake; OnDestroy
        // checks again before unsubscribing.
        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;

        QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestComplete;
        QuestAcceptor.OnQuestAccept += QuestAcceptor_OnQuestAccept;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
        QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestComplete;
        QuestAcceptor.OnQuestAccept -= QuestAcceptor_OnQuestAccept;

        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;

        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
        }
        targetItem = obj.inventory_item;
        if (targetItem != null)
        {
            targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;
        }
        // Rebinding the slots right away shows the quests for the new item.
        ResetQuestInfos();
    }

    private void TargetItem_OnGradeChangedCallback(InventoryItem item, int level)
    {
        UpdateUI();
    }

    private void QuestAcceptor_OnQuestComplete(QuestState questState)
    {
        // Events for quests that are not bound to either slot are ignored.
        var gradeUIState = progressStates.Find(r => r.questGUID == questState.questGuid);
        if (gradeUIState == null)
            return;

        UpdateUI();
    }

    private void QuestAcceptor_OnQuestAccept(QuestState questState)
    {
        var gradeUIState = progressStates.Find(r => r.questGUID == questState.questGuid);
        if (gradeUIState == null)
            return;

        UpdateUI();
    }

    private void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
    {
        UpdateUI();
    }

    private void ResetQuestInfos()
    {
        if (targetItem == null)
            return;
        
        var gradeQuests = GetGradeUpRewardQuests();
        // Both slots need a quest, so fewer than two matching quests leaves the display unchanged.
        if (gradeQuests.Count < 2)
        {
            Debug.LogErrorFormat("Not enough grade quest for '{0}'", targetItem.iteminfo.itemName);
            return;
        }

        // The last quest in ascending order has the largest threshold; the count of its first
        // subquest is the grade treated as full progress.
        int MAX_GRADE = gradeQuests.Last().subQuests[0].count;
        // Example: grade 3 with a maximum of 5 gives a 0.6 fill and the text "60"; grades above
        // the maximum clamp to 1. The percentage is truncated, so 2 of 3 shows "66".
        float percent = Mathf.Clamp((float)targetItem.Grade / MAX_GRADE, 0f, 1f);

        if (progressBar != null)
            progressBar.fillAmount = percent;

        if (progressPercent != null)
            progressPercent.text = "" + (int)(percent * 100f);

        // Only the two lowest-threshold quests are bound to slots; any further quests only supply
        // the maximum.
        for (int index = 0; index < 2; index++)
        {
            var info = progressStates[index];
            var questInfo = gradeQuests[index];

            Sprite image = null;
            // The slot image is the first reward's item image, or none when the quest has no
            // rewards.
            if (questInfo.rewards != null && questInfo.rewards.Count > 0 && questInfo.rewards[0].iteminfo != null)
            {
                image = questInfo.rewards[0].iteminfo.image;
            }

            info.SetQuestInfo(questInfo.guid, questInfo.subQuests[0].count, image);
            info.UpdateUI();
        }
    }

    private void UpdateUI()
    {
        foreach (var info in progressStates)
            info.UpdateUI();

        ResetQuestInfos();
    }

    private List<QuestInfo> GetGradeUpRewardQuests()
    {
        return ((IEnumerable<QuestInfo>)Quest.QuestInfos)
            .Where(questInfo =>
            {
                if (questInfo == null)
                    return false;

                if (questInfo.eQuestType != EQuestType.System)
                    return false;

                // targetItem is read inside the filter; this method is called only from
                // ResetQuestInfos, after that method has checked targetItem is not null.
                var targetQuest = questInfo.subQuests.Find(r => r.key.type == EQuestTrigger.ItemGradeUp && r.key.strParam == targetItem.item_guid);
                if (targetQuest == null)
                    return false;

                return true;
            })
            .OrderBy(questInfo => questInfo.subQuests[0].count)
            .ToList();
    }

    /// <summary>
    /// Public entry for a slot's reward action; an index at or beyond the list length is ignored.
    /// </summary>
    public void OnComplete(int index)
    {
        if (progressStates.Count <= index)
            return;

        progressStates[index].ReceiveReward();
    }
}
