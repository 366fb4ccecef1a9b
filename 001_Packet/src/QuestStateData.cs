/*
 * Holds the player's quest progress. Completed quest guids are kept in a set, and each active
 * QuestState is kept in a list and indexed by guid and by uid. AddQuestState and RemoveQuestState
 * update all three collections together. They also recompute a cached flag telling whether any
 * active quest has an AttackSuccess subquest trigger. RefreshQuestUID re-keys quests and their
 * subquests when their uids change.
 */
using System.Collections.Generic;

[System.Serializable]
public class QuestStateData
{
    bool cache_ExistAttackSuccess = false;

    private HashSet<string> completedQuest = new HashSet<string>();
    private List<QuestState> questStates = new List<QuestState>();
    private Dictionary<string, QuestState> questStatesByGuid = new Dictionary<string, QuestState>();
    private Dictionary<long, QuestState> questStatesByUid = new Dictionary<long, QuestState>();
    public List<QuestState> QuestStates
    {
        get { return questStates; }
    }

    public void Clear()
    {
        completedQuest.Clear();
        questStates.Clear();
        questStatesByGuid.Clear();
        questStatesByUid.Clear();
    }

    public bool IsComplete(string guid)
    {
        return completedQuest.Contains(guid);
    }

    public void AddComplete(string guid)
    {
        completedQuest.Add(guid);
    }

    public void RemoveComplete(string guid)
    {
        completedQuest.Remove(guid);
    }

    public void AddQuestState(QuestState questState)
    {
        questStates.Add(questState);
        // Dictionary.Add throws ArgumentException if another state already uses this guid or this
        // uid.
        questStatesByGuid.Add(questState.questGuid, questState);
        questStatesByUid.Add(questState.uid, questState);
        RefreshCache();
    }

    public void RemoveQuestState(QuestState questState)
    {
        questStates.Remove(questState);
        questStatesByGuid.Remove(questState.questGuid);
        questStatesByUid.Remove(questState.uid);
        RefreshCache();
    }

    public List<QuestState> GetQuestStateList()
    {
        return questStates;
    }

    public QuestState GetQuestStateByGuid(string guid)
    {
        QuestState questState = null;
        questStatesByGuid.TryGetValue(guid, out questState);

        return questState;
    }

    public QuestState GetQuestStateByUid(long uid)
    {
        QuestState questState = null;
        questStatesByUid.TryGetValue(uid, out questState);

        return questState;
    }


    /// <summary>
    /// Scans each quest's subquests and stops at the first AttackSuccess trigger, so
    /// IsAttackSuccessExist can answer without scanning.
    /// </summary>
    private void RefreshCache()
    {
        cache_ExistAttackSuccess = false;
        for (int i = 0; i < questStates.Count; i++)
        {
            var qs = questStates[i];
            for (int si = 0; si < qs.questInfo.subQuests.Count; ++si)
            {
                var ssi = qs.questInfo.subQuests[si];
                if (ssi.key.type == EQuestTrigger.AttackSuccess)
                {
                    cache_ExistAttackSuccess = true;
                    break;
                }
            }
            if (cache_ExistAttackSuccess)
                break;
        }
    }

    public bool IsAttackSuccessExist()
    {
        return cache_ExistAttackSuccess;
    }

    /// <summary>
    /// Each change maps a before uid to an after uid. Changes for uids not held here are skipped,
    /// and subquest uids are searched only within the matched quest.
    /// </summary>
    internal void RefreshQuestUID(List<QuestUIDUpdateData> changeDatas)
    {
        foreach (var data in changeDatas)
        {
            var quest = GetQuestStateByUid(data.questuid.before);
            if (quest == null)
                continue;
            // The entry is removed under its old uid and added under the new one, since a
            // dictionary key cannot be changed in place. The guid index and the list need no
            // change.
            questStatesByUid.Remove(data.questuid.before);
            quest.uid = data.questuid.after;
            questStatesByUid.Add(quest.uid, quest);

            foreach (var subData in data.subQuestUid)
            {
                var sub = quest.subQuests.Find(r => r.uid == subData.before);
                if (sub == null)
                    continue;
                sub.uid = subData.after;
            }
        }
    }
}
