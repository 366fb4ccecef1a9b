// Stand-in for the game's servers (stubs/, not the game's server code): accounts — the login cases (a block, the
// terms of service, a platform change), the account change code, deleting an account, attendance.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;
using UnityEngine;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>Set on the console: logins are refused until its end date.</summary>
        public LoginBlockData block;
        public bool termsAccepted = true;
        /// <summary>The platform the account last logged in from (none before its first login).</summary>
        public RuntimePlatform? platform;
        public LoginUserType loginUserType = LoginUserType.Normal;
        /// <summary>What another device types to take this account over (Req_AccountCode).</summary>
        public string accountCode;
        public List<AttendanceState> attendances = new List<AttendanceState>();
    }

    /// <summary>The attendance tables (Resources/Data/AttendanceManager), by id.</summary>
    List<AttendanceInfo> attendanceInfos;

    partial void RegisterAccount()
    {
        attendanceInfos = Resources.Load<AttendanceManager>("Data/AttendanceManager").attendanceInfos;

        loginStub.Req_ChangeTermsOfServiceVersion = (remote, ctx, useruid) =>
        {
            User user = FindByUseruid(useruid);
            if (user == null)
                return loginProxy.Ack_ChangeTermsOfServiceVersion(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoConnectedUserData, false);
            user.termsAccepted = true;
            Console.WriteLine("[login] Req_ChangeTermsOfServiceVersion useruid {0} -> accepted", useruid);
            return loginProxy.Ack_ChangeTermsOfServiceVersion(remote, RmiContext.ReliableSend, ErrorCode.OK, true);
        };
        loginStub.Req_AccountChange = (remote, ctx, authkey, id, code, platform, os, changePlatform) =>
        {
            long useruid;
            User user = long.TryParse(id, out useruid) ? FindByUseruid(useruid) : null;
            if (user == null || user.accountCode == null || user.accountCode != code)
            {
                Console.WriteLine("[login] Req_AccountChange id {0} -> AccountCodeIsNotMatched", id);
                return loginProxy.Ack_AccountChange(remote, RmiContext.ReliableSend, ErrorCode.AccountCodeIsNotMatched);
            }
            ErrorCode err = CheckLogin(user, platform, changePlatform);
            if (err != ErrorCode.OK)
                return loginProxy.Ack_AccountChange(remote, RmiContext.ReliableSend, err);
            // The account moves to the asking device: its own sign-in now logs into it, the old one's no longer.
            lock (usersByAccount)
            {
                foreach (string key in new List<string>(usersByAccount.Keys))
                    if (usersByAccount[key] == user)
                        usersByAccount.Remove(key);
                usersByAccount[authkey] = user;
            }
            user.authkey = authkey;
            user.accountCode = null;
            Console.WriteLine("[login] Req_AccountChange account {0} takes over useruid {1}", authkey, useruid);
            return loginProxy.Ack_AccountChange(remote, RmiContext.ReliableSend, ErrorCode.OK);
        };

        gameStub.Req_AccountCode = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null)
                return gameProxy.Ack_AccountCode(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoConnectedUserData, null, null);
            lock (random)
                user.accountCode = random.Next(100000, 1000000).ToString();
            Console.WriteLine("[game] Req_AccountCode useruid {0} -> code {1}", user.useruid, user.accountCode);
            return gameProxy.Ack_AccountCode(remote, RmiContext.ReliableSend, ErrorCode.OK, user.useruid.ToString(), user.accountCode);
        };
        gameStub.Req_CancelAccount = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null)
                return gameProxy.Ack_CancelAccount(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoConnectedUserData);
            // The sign-in that held it starts a new account at its next login.
            lock (usersByAccount)
                usersByAccount.Remove(user.authkey);
            Console.WriteLine("[game] Req_CancelAccount useruid {0} '{1}' deleted", user.useruid, user.group != null ? user.group.nickname : "");
            LeaveRoom(user);
            user.group = null;
            return gameProxy.Ack_CancelAccount(remote, RmiContext.ReliableSend, ErrorCode.OK);
        };

        gameStub.Req_AttendanceList = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null)
                return gameProxy.Ack_AttendanceList(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoConnectedUserData, new List<AttendanceState>());
            return gameProxy.Ack_AttendanceList(remote, RmiContext.ReliableSend, ErrorCode.OK, AttendanceStates(user));
        };
        gameStub.Req_AttendanceState = (remote, ctx, attendanceGuid) =>
        {
            User user = Find(remote);
            AttendanceState state = user != null ? AttendanceStates(user).Find(r => r.attendanceGuid == attendanceGuid) : null;
            if (state == null)
                return gameProxy.Ack_AttendanceState(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoAttendanceState, null);
            return gameProxy.Ack_AttendanceState(remote, RmiContext.ReliableSend, ErrorCode.OK, state);
        };
        gameStub.Req_AttendanceReward = (remote, ctx, attendanceID) =>
        {
            User user = Find(remote);
            AttendanceInfo info = attendanceInfos.Find(r => r.id == attendanceID);
            if (user == null || user.group == null || info == null)
                return gameProxy.Ack_AttendanceReward(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoAttendanceInfo, attendanceID, 0);
            AttendanceState state = AttendanceStates(user).Find(r => r.attendanceGuid == info.guid);
            int day = (DateTime.Today - state.startDate.Date).Days + 1;
            AttendanceRewardInfo reward = info.rewards.Find(r => r.day == day);
            AttendanceRewardState rewardState = reward != null ? state.attendanceStates.Find(r => r.rewardGuid == reward.guid) : null;
            if (rewardState == null)
                return gameProxy.Ack_AttendanceReward(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoCurrentDayAttendanceState, attendanceID, day);
            if (rewardState.state == AttendanceRewardState.State.Attended)
            {
                Console.WriteLine("[game] Req_AttendanceReward group {0} attendance {1} day {2} -> AlreadyAttended", user.group.groupuid, attendanceID, day);
                return gameProxy.Ack_AttendanceReward(remote, RmiContext.ReliableSend, ErrorCode.AlreadyAttended, attendanceID, day);
            }
            rewardState.state = AttendanceRewardState.State.Attended;
            rewardState.attendDate = DateTime.Now;
            Console.WriteLine("[game] Req_AttendanceReward group {0} attendance {1} day {2} -> {3} x{4} by mail", user.group.groupuid, attendanceID, day,
                reward.reward.item_guid, reward.reward.count);
            gameProxy.Ack_AttendanceReward(remote, RmiContext.ReliableSend, ErrorCode.OK, attendanceID, day);
            // The reward comes by mail: its title the attendance id, its message the day (GUIData_Mail reads them so).
            return SendMail(user, MailData.MailType.AttendanceReward, attendanceID.ToString(), day.ToString(), reward.reward);
        };

        commands["block"] = words =>
        {
            // block USER DAYS [COMMENT ...]: refuses that account's logins for DAYS days.
            User user = ConsoleUser(words[1]);
            user.block = new LoginBlockData { useruid = user.useruid, begindate = DateTime.Now, enddate = DateTime.Now.AddDays(double.Parse(words[2])),
                comment = string.Join(" ", words, Math.Min(3, words.Length), Math.Max(0, words.Length - 3)) };
            Console.WriteLine("[login] useruid {0} blocked until {1}", user.useruid, user.block.enddate);
        };
        commands["unblock"] = words =>
        {
            User user = ConsoleUser(words[1]);
            user.block = null;
            Console.WriteLine("[login] useruid {0} unblocked", user.useruid);
        };
        commands["terms"] = words =>
        {
            // terms USER: the account has to accept the terms of service again at its next login.
            User user = ConsoleUser(words[1]);
            user.termsAccepted = false;
            Console.WriteLine("[login] useruid {0} has to accept the terms of service", user.useruid);
        };
        commands["platform"] = words =>
        {
            // platform USER PLATFORM: the platform the account last logged in from (a login from another asks first).
            User user = ConsoleUser(words[1]);
            user.platform = (RuntimePlatform)Enum.Parse(typeof(RuntimePlatform), words[2]);
            Console.WriteLine("[login] useruid {0} last logged in from {1}", user.useruid, user.platform);
        };
    }

    /// <summary>The account a console word names: a useruid or a group's nickname.</summary>
    User ConsoleUser(string word)
    {
        long useruid;
        User user = long.TryParse(word, out useruid) ? FindByUseruid(useruid) : FindByNickname(word);
        if (user == null)
            throw new ArgumentException("no user " + word);
        return user;
    }

    /// <summary>Why the login server refuses this account's login from that platform, or OK (the account then takes that platform).</summary>
    ErrorCode CheckLogin(User user, RuntimePlatform platform, bool changePlatform)
    {
        if (user.block != null && user.block.enddate > DateTime.Now)
            return ErrorCode.YouAreBlockedToLogin;
        if (user.platform.HasValue && user.platform.Value != platform && !changePlatform)
            return ErrorCode.CanNotChangePlatform;
        user.platform = platform;
        return ErrorCode.OK;
    }

    /// <summary>The user's state of each active attendance of the tables, started today for one it has not seen.</summary>
    List<AttendanceState> AttendanceStates(User user)
    {
        lock (user.attendances)
        {
            foreach (AttendanceInfo info in attendanceInfos)
            {
                if (!info.active || user.attendances.Exists(r => r.attendanceGuid == info.guid))
                    continue;
                var state = new AttendanceState { attendanceGuid = info.guid, startDate = DateTime.Today };
                info.rewards.ForEach(r => state.attendanceStates.Add(new AttendanceRewardState { rewardGuid = r.guid }));
                info.periodRewards.ForEach(r => state.periodStates.Add(new AttendancePeriodState { periodRewardGuid = r.guid }));
                user.attendances.Add(state);
            }
            return new List<AttendanceState>(user.attendances);
        }
    }
}
