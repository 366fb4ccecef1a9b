/*
 * Shows the GameObject groups configured for the current quest state and hides the rest, where the
 * state is None without a quest, Complete once IsComplete is true, and Ing otherwise. The base
 * class refreshes on enable and whenever the quest data changes, and a completion event for this
 * same quest also triggers a refresh.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIExt_Quest_ActiveByState : GUIExt_Quest_Base
{
    [Serializable]
    public class ActiveObject
    {
        public EQuestState state;
        public List<GameObject> objects;
    }

    public enum EQuestState
    {
        None,
        Ing,
        Complete,
    }


    public List<ActiveObject> activeObjects;

    /// <summary>
    /// This hides the base OnEnable, so the base call is what keeps the quest binding and the
    /// initial refresh.
    /// </summary>
    private void OnEnable()
    {
        base.OnEnable();
        QuestAcceptor.OnQuestComplete += QuestAcceptor_OnQuestComplete;
    }

    private void OnDisable()
    {
        QuestAcceptor.OnQuestComplete -= QuestAcceptor_OnQuestComplete;
        base.OnDisable();
    }

    private void QuestAcceptor_OnQuestComplete(QuestState obj)
    {
        if (obj == null || questState == null)
            return;

        if (obj.questGuid != questState.questGuid)
            return;

        RefreshUI();
    }

    protected override void RefreshUI()
    {
        EQuestState _state = EQuestState.None;
        if (questState != null)
        {
            if (questState.IsComplete())
            {
                _state = EQuestState.Complete;
            }
            else
            {
                _state = EQuestState.Ing;
            }
        }

        // An object listed under two states ends with the setting of the later entry.
        foreach (var ao in activeObjects)
        {
            if (ao.state != _state)
            {
                ao.objects.ForEach((r) =>
                {
                    r.SetActive(false);
                });
            }
            else
            {
                ao.objects.ForEach((r) =>
                {
                    r.SetActive(true);
                });
            }
        }
    }
}
