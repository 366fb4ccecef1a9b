/*
 * Static shortcuts to the quest data and quest states held by the QuestAcceptor singleton, guarded
 * against that singleton being absent. When QuestAcceptor.instance is null, the list properties
 * return fresh empty lists and the lookups return null instead of throwing.
 */
#pragma warning disable 0162, 0219, 0414

using System.Collections.Generic;
using UnityEngine;


static class Quest
{
    public static QuestDataManager QuestData
    {
        get
        {
            if (QuestAcceptor.instance == null)
                return null;

            return QuestAcceptor.instance.questDataManager;
        }
    }
    public static List<QuestInfo> QuestInfos
    {
        get
        {
            if (QuestData == null)
                return new List<QuestInfo>();

            return QuestData.quests;
        }
    }
    
    public static List<QuestState> QuestStates
    {
        get
        {
            if (QuestAcceptor.instance == null)
                return new List<QuestState>();

            return QuestAcceptor.instance.questStateData.QuestStates;
        }
    }

    public static QuestInfo FindQuest(string guid)
    {
        if (QuestData == null)
            return null;

        // Linear search that returns the first quest whose guid matches, or null when none does.
        return QuestData.quests.Find(r => r.guid == guid);
    }
    public static QuestState FindQuestState(string questGuid)
    {
        if (QuestAcceptor.instance == null)
            return null;

        return QuestAcceptor.instance.GetQuestState(questGuid);
    }
}
