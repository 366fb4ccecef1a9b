/*
 * Bolt unit whose QuestStates output is built on request from the quest state data of
 * QuestAcceptor, filtered by the input quest type.
 */
using System.Collections.Generic;
using UnityEngine;

using Ludiq;
using Bolt;

/// <summary>
/// Returns the quest states of a type. All returns every state.
/// </summary>
[UnitCategory("Starter/Quest")]
public class QuestStateList : Bolt.Unit
{
    [DoNotSerialize]
    public ValueInput in_questType;

    [DoNotSerialize]
    public ValueOutput out_questStates;

    protected override void Definition()
    {
        in_questType = ValueInput(string.Empty, EQuestType.Daily);
        out_questStates = ValueOutput<List<QuestState>>("QuestStates", func => GetQuestStates());
    }

    List<QuestState> GetQuestStates()
    {
        // With no QuestAcceptor, the output is a new empty list rather than null.
        if (QuestAcceptor.instance == null)
        {
            return new List<QuestState>();
        }

        EQuestType type = in_questType.GetValue<EQuestType>();
        if (type == EQuestType.All)
        {
            return QuestAcceptor.instance.questStateData.QuestStates;
        }

        // FindAll builds a new list of the states whose quest info has the requested type. If
        // nothing matches, the list is empty.
        return QuestAcceptor.instance.questStateData.QuestStates.FindAll(r => r.questInfo.eQuestType == type);
    }
}
