// Stand-in for the game's servers (stubs/, not the game's server code): what the servers push, started on the console
// where a person at the real servers would start it (a notice, another user's action, a timer, the server time, a
// penalty, a forced disconnect, a contents reset), and the contents reset the client asks for.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>When each timer of the user last ran (TimerManager's view of it), by type and guid.</summary>
        public List<TimerData> timers = new List<TimerData>();
        public List<PenaltyData> penalties = new List<PenaltyData>();
    }

    /// <summary>The game server's clients with a group.</summary>
    List<KeyValuePair<HostID, User>> Players()
    {
        lock (gameHosts)
            return new List<KeyValuePair<HostID, User>>(gameHosts).FindAll(r => r.Value.group != null);
    }

    /// <summary>The servers' clock: the real one moved by the console's `time HOURS`.</summary>
    TimeSpan clockShift;
    DateTime Now { get { return DateTime.Now + clockShift; } }

    /// <summary>The uids of the timers the servers make (the client keeps each user's timers by uid).</summary>
    long lastTimerUid = 80000;

    /// <summary>Marks the user's timer of that type and guid as run now, and tells its client.</summary>
    TimerData RunTimer(User user, HostID remote, TimerType type, string guid)
    {
        TimerData timer;
        lock (user.timers)
        {
            timer = user.timers.Find(r => r.type == type && r.guid == guid);
            if (timer == null)
                user.timers.Add(timer = new TimerData { uid = System.Threading.Interlocked.Increment(ref lastTimerUid), type = type, guid = guid });
            timer.lastupdatedate = Now;
        }
        gameProxy.Not_TimerUpdate(remote, RmiContext.ReliableSend, timer);
        return timer;
    }

    partial void RegisterPushes()
    {
        GameStarting += (remote, user) =>
        {
            // The client keeps the servers' clock from here on.
            gameProxy.Not_ServerTime(remote, RmiContext.ReliableSend, Now);
            if (user.penalties.Count > 0)
                gameProxy.Not_PenaltyUpdated(remote, RmiContext.ReliableSend, new List<PenaltyData>(user.penalties));
        };
        gameStub.Req_ResetContents = (remote, ctx, resetTime, cheat) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return gameProxy.Ack_ResetContents(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, new List<QuestState>());
            if (cheat && !IsDeveloper(user))
                return gameProxy.Ack_ResetContents(remote, RmiContext.ReliableSend, ErrorCode.ThisActionIsNotAllowedByOperator, new List<QuestState>());
            RunTimer(user, remote, TimerType.ContentsReset, string.Empty);
            Console.WriteLine("[game] Req_ResetContents group {0}{1}", user.group.groupuid, cheat ? " (cheat)" : "");
            return gameProxy.Ack_ResetContents(remote, RmiContext.ReliableSend, ErrorCode.OK, ResetDailies(user));
        };

        commands["notice"] = words =>
        {
            // notice TEXT ...: the operator's notice to every player.
            var notice = new NotificationData { type = NotificationType.Good, message = string.Join(" ", words, 1, words.Length - 1), senddate = DateTime.Now };
            foreach (var player in Players())
                gameProxy.Not_Notification(player.Key, RmiContext.ReliableSend, new List<NotificationData> { notice });
            Console.WriteLine("[game] Not_Notification '{0}'", notice.message);
        };
        commands["action"] = words =>
        {
            // action USER ITEMGUID: tells every player what that user has just got.
            User user = ConsoleUser(words[1]);
            var action = new NotificationData { message = user.group.nickname, itemSimple = new ItemSimple { item_guid = words[2], count = 1 }, senddate = DateTime.Now };
            foreach (var player in Players())
                gameProxy.Not_OtherUserActionNotification(player.Key, RmiContext.ReliableSend, new List<NotificationData> { action });
            Console.WriteLine("[game] Not_OtherUserActionNotification {0} got {1}", user.group.nickname, words[2]);
        };
        commands["timer"] = words =>
        {
            // timer TYPE [GUID]: every player's timer of that type runs now.
            var type = (TimerType)Enum.Parse(typeof(TimerType), words[1]);
            foreach (var player in Players())
                RunTimer(player.Value, player.Key, type, words.Length > 2 ? words[2] : string.Empty);
            Console.WriteLine("[game] Not_TimerUpdate {0}", type);
        };
        commands["time"] = words =>
        {
            // time [HOURS]: the servers' clock, moved by HOURS, to every player.
            clockShift = TimeSpan.FromHours(words.Length > 1 ? double.Parse(words[1]) : 0);
            DateTime time = Now;
            foreach (var player in Players())
                gameProxy.Not_ServerTime(player.Key, RmiContext.ReliableSend, time);
            Console.WriteLine("[game] Not_ServerTime {0}", time);
        };
        commands["penalty"] = words =>
        {
            // penalty USER TYPE DAYS: the user may not do TYPE (Chat, Shop, All) for DAYS days; 0 days lifts it.
            User user = ConsoleUser(words[1]);
            var type = (PenaltyType)Enum.Parse(typeof(PenaltyType), words[2]);
            double days = double.Parse(words[3]);
            lock (user.penalties)
            {
                user.penalties.RemoveAll(r => r.type == type);
                if (days > 0)
                    user.penalties.Add(new PenaltyData { uid = user.penalties.Count + 1, useruid = user.useruid, type = type, begindate = DateTime.Now, enddate = DateTime.Now.AddDays(days) });
            }
            gameProxy.Not_PenaltyUpdated(user.group.hostID, RmiContext.ReliableSend, new List<PenaltyData>(user.penalties));
            Console.WriteLine("[game] Not_PenaltyUpdated {0}: {1} for {2} days", user.group.nickname, type, days);
        };
        commands["kick"] = words =>
        {
            // kick USER: the operator disconnects the user.
            User user = ConsoleUser(words[1]);
            gameProxy.Not_ForceDisconnect(user.group.hostID, RmiContext.ReliableSend, ErrorCode.ForceDisconnectedByOperator);
            Console.WriteLine("[game] Not_ForceDisconnect {0}", user.group.nickname);
        };
        commands["reset"] = words =>
        {
            // reset: the daily contents reset, to every player.
            foreach (var player in Players())
            {
                RunTimer(player.Value, player.Key, TimerType.ContentsReset, string.Empty);
                gameProxy.Not_ResetContents(player.Key, RmiContext.ReliableSend, ResetDailies(player.Value));
            }
            Console.WriteLine("[game] Not_ResetContents");
        };
    }
}
