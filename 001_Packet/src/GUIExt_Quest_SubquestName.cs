/*
 * Shows the name of the sub-quest at index in the current quest state.
 */
using TMPro;
using UnityEngine;

public class GUIExt_Quest_SubquestName : GUIExt_Quest_Base
{
    public TextMeshProUGUI text;
    public int index;

    protected override void RefreshUI()
    {
        if(text == null)
        {
            return;
        }

        // The text is cleared first, so every early return leaves it blank rather than showing a
        // stale name.
        text.text = string.Empty;

        if (questState == null)
        {
            return;
        }

        if (index < 0 || index >= questState.subQuests.Count)
        {
            return;
        }

        var _subQuest = questState.subQuests[index];
        if (_subQuest == null || _subQuest.subQuestInfo == null)
        {
            return;
        }

        text.text = _subQuest.subQuestInfo.Name;
    }
}
