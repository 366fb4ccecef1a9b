// Stand-in for the game servers' quests (stubs/, not the game's server code): each group's quest states from
// Resources/Data/QuestData.json, its first quests, talks and kills counted, accept, complete with reward, give up,
// tracking and the board's quests.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>The guids of the quests the group has completed (repeatable ones are not kept).</summary>
        public List<string> completedQuests = new List<string>();
    }

    QuestDataManager questData;
    long lastQuestUid = 70000;

    /// <summary>A new state of the quest, its sub-quests counted from zero.</summary>
    QuestState NewQuestState(QuestInfo info)
    {
        var state = new QuestState { uid = ++lastQuestUid, questGuid = info.guid };
        foreach (SubQuestInfo sub in info.subQuests)
            state.subQuests.Add(new SubQuestState { uid = ++lastQuestUid, subQuestGuid = sub.guid, trigger = sub.key });
        return state;
    }

    /// <summary>Counts the key on every unfinished sub-quest of the group it satisfies; the states it changed.</summary>
    List<QuestState> CountQuests(User user, QuestTriggerKey key)
    {
        var changed = new List<QuestState>();
        lock (user.quests)
            foreach (QuestState state in user.quests)
            {
                QuestInfo info = questData.quests.Find(r => r.guid == state.questGuid);
                foreach (SubQuestState sub in state.subQuests)
                {
                    SubQuestInfo subInfo = info.subQuests.Find(r => r.guid == sub.subQuestGuid);
                    if (subInfo == null || sub.count >= subInfo.count || !subInfo.key.CheckSatisfaction(key))
                        continue;
                    sub.count++;
                    if (!changed.Contains(state))
                        changed.Add(state);
                }
            }
        return changed;
    }

    /// <summary>Accepts the quest for the group: the error, or OK with the new state added.</summary>
    ErrorCode AcceptQuest(User user, QuestInfo info, out QuestState state)
    {
        state = null;
        if (info == null)
            return ErrorCode.ThereIsNoQuestInfo;
        lock (user.quests)
        {
            if (user.quests.Exists(r => r.questGuid == info.guid))
                return ErrorCode.NowAcceptedQuest;
            if (!info.IsRepeatable && user.completedQuests.Contains(info.guid))
                return ErrorCode.AlreadyCompletedQuest;
            if (!string.IsNullOrEmpty(info.prevQuestGuid) && !user.completedQuests.Contains(info.prevQuestGuid))
                return ErrorCode.PrevQuestNotCompleted;
            if (info.eQuestType == EQuestType.Repeat && user.quests.FindAll(r => questData.quests.Find(q => q.guid == r.questGuid).eQuestType == EQuestType.Repeat).Count >= questData.boardQuestData.questAcceptAtOnce)
                return ErrorCode.OverCountAcceptQuestAtOnce;
            state = NewQuestState(info);
            user.quests.Add(state);
        }
        return ErrorCode.OK;
    }

    /// <summary>Completes the group's quest, once its counts are full unless forced (a developer's cheat): its rewards, then its chain's next quest.</summary>
    bool CompleteQuest(HostID remote, long questuid, bool force)
    {
        var proxy = gameProxy;
        User user = Find(remote);
        if (user == null || user.group == null)
            return proxy.Ack_CompleteQuest(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, questuid, null);
        QuestState state;
        lock (user.quests)
            state = user.quests.Find(r => r.uid == questuid);
        QuestInfo info = state != null ? questData.quests.Find(r => r.guid == state.questGuid) : null;
        if (info == null)
            return proxy.Ack_CompleteQuest(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoAcceptedQuest, questuid, null);
        if (!force && !state.subQuests.TrueForAll(s => s.count >= info.subQuests.Find(r => r.guid == s.subQuestGuid).count))
            return proxy.Ack_CompleteQuest(remote, RmiContext.ReliableSend, ErrorCode.QuestIsNotCompleted, questuid, null);
        var change = new ItemChangeData();
        foreach (QuestRewardInfo reward in info.rewards)
            if (reward.type == QuestRewardInfo.ERewardType.Item && reward.item != null)
                GiveItem(user.group, reward.item.item_guid, reward.item.count, change);
        lock (user.quests)
        {
            user.quests.Remove(state);
            if (!info.IsRepeatable)
                user.completedQuests.Add(info.guid);
        }
        Console.WriteLine("[game] Req_CompleteQuest group {0} {1} -> rewards {2}", user.group.groupuid, info.guid,
            string.Join(", ", info.rewards.ConvertAll(r => r.item != null ? r.item.item_guid + " x" + r.item.count : r.type.ToString())));
        proxy.Ack_CompleteQuest(remote, RmiContext.ReliableSend, ErrorCode.OK, questuid, change);
        // The next quest of a chain follows its completion.
        QuestState next;
        if (!string.IsNullOrEmpty(info.linkQuestGuid) && AcceptQuest(user, questData.quests.Find(r => r.guid == info.linkQuestGuid), out next) == ErrorCode.OK)
        {
            Console.WriteLine("[game] Not_QuestAccept group {0} {1}", user.group.groupuid, next.questGuid);
            proxy.Not_QuestAccept(remote, RmiContext.ReliableSend, new List<QuestState> { next });
        }
        return true;
    }

    /// <summary>The daily reset: the daily quests the group no longer holds are given again. Returns the quests held.</summary>
    List<QuestState> ResetDailies(User user)
    {
        lock (user.quests)
        {
            foreach (QuestInfo info in questData.quests.FindAll(r => r.eQuestType == EQuestType.Daily && !user.quests.Exists(q => q.questGuid == r.guid)))
                user.quests.Add(NewQuestState(info));
            return new List<QuestState>(user.quests);
        }
    }

    partial void RegisterQuests()
    {
        var stub = gameStub;
        var proxy = gameProxy;
        questData = UnityEngine.Resources.Load<QuestDataManager>("Data/QuestData");

        // A new group is given the quests that no trigger starts and no other quest leads to (the epic chain's
        // first, the daily one).
        GameStarting += (remote, user) =>
        {
            bool given = false;
            lock (user.quests)
                if (user.quests.Count == 0 && user.completedQuests.Count == 0)
                    foreach (QuestInfo info in questData.quests.FindAll(r => r.acceptTrigger.type == EQuestTrigger.None && string.IsNullOrEmpty(r.prevQuestGuid)))
                    {
                        user.quests.Add(NewQuestState(info));
                        given = true;
                    }
            if (given || user.completedQuests.Count > 0)
            {
                Console.WriteLine("[game] Not_QuestState group {0}: {1} quests, {2} completed", user.group.groupuid, user.quests.Count, user.completedQuests.Count);
                proxy.Not_QuestState(remote, RmiContext.ReliableSend, user.quests, user.completedQuests);
            }
        };
        MonsterKilled += (remote, user, enemy, change, drops) =>
        {
            List<QuestState> changed = CountQuests(user, new QuestTriggerKey { type = EQuestTrigger.KillMonster, strParam = enemy.ID });
            if (changed.Count == 0)
                return;
            Console.WriteLine("[game] Not_QuestUpdated group {0}: {1}", user.group.groupuid, string.Join(", ", changed.ConvertAll(r => r.questGuid + " " + r.subQuests[0].count)));
            proxy.Not_QuestUpdated(remote, RmiContext.ReliableSend, changed, new List<long>());
        };
        stub.Req_Talk = (remote, ctx, address) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_Talk(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, address);
            List<QuestState> changed = CountQuests(user, new QuestTriggerKey { type = EQuestTrigger.Talk, address = address });
            Console.WriteLine("[game] Req_Talk group {0} to {1}: {2} quests counted", user.group.groupuid, address.ObjectGuid, changed.Count);
            if (changed.Count > 0)
                proxy.Not_QuestUpdated(remote, RmiContext.ReliableSend, changed, new List<long>());
            return proxy.Ack_Talk(remote, RmiContext.ReliableSend, ErrorCode.OK, address);
        };
        stub.Req_AcceptQuest = (remote, ctx, questGuid) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_AcceptQuest(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, new List<QuestState>());
            QuestState state;
            ErrorCode err = AcceptQuest(user, questData.quests.Find(r => r.guid == questGuid), out state);
            Console.WriteLine("[game] Req_AcceptQuest group {0} {1} -> {2}", user.group.groupuid, questGuid, err);
            return proxy.Ack_AcceptQuest(remote, RmiContext.ReliableSend, err, state != null ? new List<QuestState> { state } : new List<QuestState>());
        };
        stub.Req_CompleteQuest = (remote, ctx, questuid) => CompleteQuest(remote, questuid, false);
        stub.Req_ForgiveQuest = (remote, ctx, questuid) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_ForgiveQuest(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, questuid);
            QuestState state;
            lock (user.quests)
                state = user.quests.Find(r => r.uid == questuid);
            QuestInfo info = state != null ? questData.quests.Find(r => r.guid == state.questGuid) : null;
            if (info == null)
                return proxy.Ack_ForgiveQuest(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoAcceptedQuest, questuid);
            // Only a quest taken from an NPC is given up (the client's forgive button shows for those only).
            if (info.acceptTrigger.type != EQuestTrigger.Talk)
                return proxy.Ack_ForgiveQuest(remote, RmiContext.ReliableSend, ErrorCode.CannotForgiveQuestType, questuid);
            lock (user.quests)
                user.quests.Remove(state);
            Console.WriteLine("[game] Req_ForgiveQuest group {0} {1}", user.group.groupuid, info.guid);
            return proxy.Ack_ForgiveQuest(remote, RmiContext.ReliableSend, ErrorCode.OK, questuid);
        };
        stub.Req_QuestTracking = (remote, ctx, questuid, tracking) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_QuestTracking(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, questuid, tracking);
            lock (user.quests)
            {
                QuestState state = user.quests.Find(r => r.uid == questuid);
                if (state == null)
                    return proxy.Ack_QuestTracking(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoAcceptedQuest, questuid, tracking);
                user.quests.ForEach(r => r.tracking = false);
                state.tracking = tracking;
            }
            Console.WriteLine("[game] Req_QuestTracking group {0} quest {1} {2}", user.group.groupuid, questuid, tracking);
            return proxy.Ack_QuestTracking(remote, RmiContext.ReliableSend, ErrorCode.OK, questuid, tracking);
        };
        stub.Req_QuestList = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_QuestList(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, new List<QuestState>());
            Console.WriteLine("[game] Req_QuestList group {0}: {1} quests", user.group.groupuid, user.quests.Count);
            return proxy.Ack_QuestList(remote, RmiContext.ReliableSend, ErrorCode.OK, user.quests);
        };
        // The board's quests: the repeat quests that NPC gives, open (0) unless the group holds one.
        stub.Req_BoardQuestList = (remote, ctx, npcguid) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_BoardQuestList(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, npcguid, new List<BoardQuest>());
            var board = new List<BoardQuest>();
            foreach (QuestInfo info in questData.quests.FindAll(r => r.eQuestType == EQuestType.Repeat && r.acceptTrigger.type == EQuestTrigger.Talk && r.acceptTrigger.address.ObjectGuid == npcguid))
                board.Add(new BoardQuest { uid = board.Count + 1, questguid = info.guid });
            Console.WriteLine("[game] Req_BoardQuestList group {0} at {1}: {2}", user.group.groupuid, npcguid, string.Join(", ", board.ConvertAll(r => r.questguid)));
            // The board's list was drawn now: its refresh timer (Resources/Data/TimerInfoManager.json) starts again.
            RunTimer(user, remote, TimerType.BoardQuestRefresh, npcguid);
            return proxy.Ack_BoardQuestList(remote, RmiContext.ReliableSend, ErrorCode.OK, npcguid, board);
        };
    }
}
