/*
 * Shows the progress of one sub-quest, chosen by index, as a fill gauge and count text, or as full
 * with a localized complete text.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Quest_SubQuestGauge : GUIExt_Quest_Base
{
    public Image gauge;
    public TextMeshProUGUI text;
    public int index;

    protected override void RefreshUI()
    {
        // A completed quest shows as full before questState is checked, so this works even without
        // a state.
        if(questInfo != null && QuestAcceptor.instance.IsCompleted(questInfo.guid))
        {
            if (text != null)
            {
                text.text = string.Format(ScriptLocalization.Get("QuestComplete"));
            }
            if (gauge != null)
            {
                gauge.fillAmount = 1;
            }
            return;
        }

        if (questState == null)
        {
            return;
        }

        if(index < 0 || index >= questState.subQuests.Count)
        {
            return;
        }

        var _subQuest = questState.subQuests[index];
        if(_subQuest == null || _subQuest.subQuestInfo == null)
        {
            return;
        }

        float _fillAmount = 0;
        if(_subQuest.subQuestInfo.count > 0)
        {
            // A count of 3 out of 5 gives 0.6 and the text 3/5; a required count of 0 leaves the
            // fill at 0 and shows the count over 0.
            _fillAmount = (float)_subQuest.count / _subQuest.subQuestInfo.count;
        }
        // Reaching or passing the required count switches the text to the complete message.
        if(_fillAmount < 1)
        {
            if (text != null)
            {
                text.text = string.Format("{0}/{1}", _subQuest.count, _subQuest.subQuestInfo.count);
            }
        }
        else
        {
            if (text != null)
            {
                text.text = string.Format(ScriptLocalization.Get("QuestComplete"));
            }
        }
        if (gauge != null)
        {
            gauge.fillAmount = _fillAmount;
        }
    }
}
