/*
 * Shows quests of one type. All shows every element, even ones with no quest data, because it
 * returns before that lookup. With completedQuest set, only quests that QuestAcceptor reports as
 * completed remain.
 */
using UnityEngine;

public class GUIFilter_Quest_Type : MonoBehaviour, GUI_FilterGroup.IFilter
{
    public EQuestType questType;
    public bool completedQuest;

    public bool IsInteractable(GUI_FilterElement element)
    {
        return true;
    }

    public bool IsVisible(GUI_FilterElement element)
    {
        // Never changed, so the comparison below keeps completed quests and drops unfinished ones.
        bool isCompletedUnvisible = true;

        if (questType == EQuestType.All)
            return true;

        var data = element.GetComponentInChildren<GUIData_Quest>(true);

        if (data == null || data.questState == null)
            return false;

        var rst = data.questState.questInfo.eQuestType == questType;

        if (completedQuest)
        {
            return rst && QuestAcceptor.instance.IsCompleted(data.questState.questGuid) == isCompletedUnvisible;
        }

        return rst;
    }

    public void OnAttachToGroup(GUI_FilterGroup group)
    {
    }

    public void OnDetachFromGroup(GUI_FilterGroup group)
    {
    }
}
