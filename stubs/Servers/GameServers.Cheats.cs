// Stand-in for the game's servers (stubs/, not the game's server code): the developers' cheats (Cheat_UI, the Dev_*
// calls), answered for a user whose type allows them; the console sets that type.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    /// <summary>A developer's or operator's account, which the cheats serve.</summary>
    static bool IsDeveloper(User user)
    {
        return user.loginUserType != LoginUserType.Normal || user.group != null && user.group.userType == UserType.Developer;
    }

    /// <summary>The caller when its cheat is allowed: a developer with a group; else null, and the error in err.</summary>
    User CheatUser(HostID remote, out ErrorCode err)
    {
        User user = Find(remote);
        err = user == null || user.group == null ? ErrorCode.GroupIsNoSelectedYet : !IsDeveloper(user) ? ErrorCode.ThisActionIsNotAllowedByOperator : ErrorCode.OK;
        if (err != ErrorCode.OK)
            Console.WriteLine("[game] cheat refused: {0}", err);
        return err == ErrorCode.OK ? user : null;
    }

    partial void RegisterCheats()
    {
        gameStub.Dev_Req_AddItem = (remote, ctx, itemData) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            var change = new ItemChangeData();
            if (user != null && !itemInfos.ContainsKey(itemData.item_guid))
                err = ErrorCode.ThereIsNoItemInfo;
            if (err == ErrorCode.OK)
            {
                InventoryItem item = GiveItem(user.group, itemData.item_guid, itemData.count, change);
                if (itemData.grade > item.Grade)
                    item.SetByMarshal(item.Count, item.Level, itemData.grade, item.Exp, item.ExpireDate);
                Console.WriteLine("[game] Dev_Req_AddItem group {0} {1} x{2}", user.group.groupuid, itemData.item_guid, itemData.count);
            }
            return gameProxy.Dev_Ack_AddItem(remote, RmiContext.ReliableSend, err, change);
        };
        gameStub.Dev_Req_SetItem = (remote, ctx, itemuid, level, grade, exp) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            InventoryItem item = user != null ? user.group.inventory.Find(r => r.uid == itemuid) : null;
            var change = new ItemChangeData();
            if (user != null && item == null)
                err = ErrorCode.ThereIsNoItemForSell;
            if (err == ErrorCode.OK)
            {
                item.SetByMarshal(item.Count, level, grade, exp, item.ExpireDate);
                change.AddChangedItem(item);
                Console.WriteLine("[game] Dev_Req_SetItem item {0} level {1} grade {2} exp {3}", itemuid, level, grade, exp);
            }
            return gameProxy.Dev_Ack_SetItem(remote, RmiContext.ReliableSend, err, change);
        };
        gameStub.Dev_Req_RemoveItem = (remote, ctx, itemuid) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            var change = new ItemChangeData();
            if (user != null && user.group.inventory.RemoveAll(r => r.uid == itemuid) == 0)
                err = ErrorCode.ThereIsNoItemForSell;
            if (err == ErrorCode.OK)
            {
                change.AddRemoveItemUID(itemuid);
                Console.WriteLine("[game] Dev_Req_RemoveItem item {0}", itemuid);
            }
            return gameProxy.Dev_Ack_RemoveItem(remote, RmiContext.ReliableSend, err, change);
        };
        gameStub.Dev_Req_ItemExpireDateShift = (remote, ctx, itemuid, dayshift) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            InventoryItem item = user != null ? user.group.inventory.Find(r => r.uid == itemuid) : null;
            var change = new ItemChangeData();
            if (user != null && item == null)
                err = ErrorCode.ThereIsNoItemForSell;
            if (err == ErrorCode.OK)
            {
                item.SetByMarshal(item.Count, item.Level, item.Grade, item.Exp, item.ExpireDate.AddDays(dayshift));
                change.AddChangedItem(item);
            }
            return gameProxy.Dev_Ack_ItemExpireDateShift(remote, RmiContext.ReliableSend, err, change);
        };
        gameStub.Dev_Req_AllTimerShift = (remote, ctx, minutes) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            var timers = new List<TimerData>();
            if (err == ErrorCode.OK)
            {
                lock (user.timers)
                {
                    user.timers.ForEach(r => r.lastupdatedate = r.lastupdatedate.AddMinutes(-minutes));
                    timers.AddRange(user.timers);
                }
                Console.WriteLine("[game] Dev_Req_AllTimerShift group {0} {1} minutes", user.group.groupuid, minutes);
            }
            return gameProxy.Dev_Ack_AllTimerShift(remote, RmiContext.ReliableSend, err, timers);
        };
        gameStub.Dev_Req_AttendanceDateShift = (remote, ctx, attendanceGuid) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            AttendanceState state = user != null ? AttendanceStates(user).Find(r => r.attendanceGuid == attendanceGuid) : null;
            if (user != null && state == null)
                err = ErrorCode.ThereIsNoAttendanceState;
            if (err == ErrorCode.OK)
            {
                // A day goes by for this attendance: its start moves a day back.
                state.startDate = state.startDate.AddDays(-1);
                Console.WriteLine("[game] Dev_Req_AttendanceDateShift group {0} {1} -> day {2}", user.group.groupuid, attendanceGuid, (DateTime.Today - state.startDate).Days + 1);
            }
            return gameProxy.Dev_Ack_AttendanceDateShift(remote, RmiContext.ReliableSend, err, state);
        };
        gameStub.Dev_Req_ClearTutorialProgress = (remote, ctx) =>
        {
            ErrorCode err;
            CheatUser(remote, out err);
            return gameProxy.Dev_Ack_ClearTutorialProgress(remote, RmiContext.ReliableSend, err);
        };

        gameStub.Dev_Req_QuestComplete = (remote, ctx, questuid) =>
        {
            ErrorCode err;
            return CheatUser(remote, out err) == null ? gameProxy.Ack_CompleteQuest(remote, RmiContext.ReliableSend, err, questuid, null) : CompleteQuest(remote, questuid, true);
        };
        gameStub.Dev_Req_AcceptQuest = (remote, ctx, questguid) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            QuestState state = null;
            if (user != null)
                err = AcceptQuest(user, questData.quests.Find(r => r.guid == questguid), out state);
            Console.WriteLine("[game] Dev_Req_AcceptQuest {0} -> {1}", questguid, err);
            return gameProxy.Dev_Ack_AcceptQuest(remote, RmiContext.ReliableSend, err, state != null ? new List<QuestState> { state } : new List<QuestState>());
        };
        gameStub.Dev_Req_RejectQuest = (remote, ctx, questuid) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            if (user != null)
                lock (user.quests)
                    err = user.quests.RemoveAll(r => r.uid == questuid) > 0 ? ErrorCode.OK : ErrorCode.ThereIsNoAcceptedQuest;
            return gameProxy.Dev_Ack_RejectQuest(remote, RmiContext.ReliableSend, err, questuid);
        };
        gameStub.Dev_Req_SetQuestCompleted = (remote, ctx, questguid) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            if (user != null)
                lock (user.quests)
                    if (!user.completedQuests.Contains(questguid))
                        user.completedQuests.Add(questguid);
            return gameProxy.Dev_Ack_SetQuestCompleted(remote, RmiContext.ReliableSend, err, questguid);
        };
        gameStub.Dev_Req_SetQuestUncompleted = (remote, ctx, questguid) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            if (user != null)
                lock (user.quests)
                    user.completedQuests.Remove(questguid);
            return gameProxy.Dev_Ack_SetQuestUncompleted(remote, RmiContext.ReliableSend, err, questguid);
        };
        gameStub.Dev_Req_ClearAllQuest = (remote, ctx) =>
        {
            ErrorCode err;
            User user = CheatUser(remote, out err);
            if (user != null)
                lock (user.quests)
                {
                    user.quests.Clear();
                    user.completedQuests.Clear();
                }
            return gameProxy.Dev_Ack_ClearAllQuest(remote, RmiContext.ReliableSend, err);
        };

        commands["usertype"] = words =>
        {
            // usertype USER Normal|Developer: whether the user's cheats are answered (from its next login).
            User user = ConsoleUser(words[1]);
            user.loginUserType = (LoginUserType)Enum.Parse(typeof(LoginUserType), words[2]);
            if (user.group != null)
                user.group.userType = user.loginUserType == LoginUserType.Normal ? UserType.Normal : UserType.Developer;
            Console.WriteLine("[login] useruid {0} is {1}", user.useruid, user.loginUserType);
        };
    }
}
