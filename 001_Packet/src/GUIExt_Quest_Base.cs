/*
 * Abstract base for quest UI pieces bound to a GUIData_Quest, taken from the same object when not
 * assigned. On enable it binds, subscribes to Changed and refreshes at once; each Changed copies
 * the quest state and calls RefreshUI, while disable clears the state and unsubscribes.
 */
using UnityEngine;

public abstract class GUIExt_Quest_Base : MonoBehaviour
{
    public GUIData_Quest questdata;
    protected bool isEnabled;

    #region QuestState
    private QuestState _questState;
    protected QuestState questState
    {
        get
        {
            if (_questState == null)
                SetQuestData();
            return _questState;
        }

        set
        {
            _questState = value;
        }
    }

    protected QuestInfo questInfo
    {
        get
        {
            if (questdata == null)
                SetQuestData();

            if (questdata == null)
                return null;

            return questdata.questInfo;
        }
    }
    #endregion

    private void SetQuestData()
    {
        // The flag is set before the lookup, so once it is set the getters stop retrying and
        // return the cached value.
        if (isEnabled)
            return;

        isEnabled = true;

        if (questdata == null)
            questdata = GetComponent<GUIData_Quest>();

        if (questdata == null)
            return;

        questState = questdata.questState;
    }

    /// <summary>
    /// Not virtual: subclasses with their own OnEnable or OnDisable hide these and must call them
    /// explicitly.
    /// </summary>
    protected void OnEnable()
    {
        SetQuestData();

        if (questdata != null)
        {
            questdata.Changed += Questdata_Changed;
            Questdata_Changed();
        }
    }

    protected void OnDisable()
    {
        questState = null;
        if (questdata != null)
        {
            questdata.Changed -= Questdata_Changed;
        }
    }

    private void Questdata_Changed()
    {
        questState = questdata.questState;
        RefreshUI();
    }

    protected abstract void RefreshUI();
}
