/*
 * Shows the exit button unless the quest's completion trigger exists and is not Talk; with no
 * quest or no trigger the button stays shown.
 */
using UnityEngine;

public class GUIExt_Quest_EnableCompleteExit : GUIExt_Quest_Base
{
    public GameObject button;
    protected override void RefreshUI()
    {
        bool _e = true;
        if (questState != null && questState.questInfo != null)
        {
            if (questState.questInfo.completeTrigger != null &&
                questState.questInfo.completeTrigger.type != EQuestTrigger.Talk)
            {
                _e = false;
            }
        }

        // Checking activeSelf first avoids redundant SetActive calls.
        if (button != null && button.activeSelf != _e)
            button.SetActive(_e);
    }
}
