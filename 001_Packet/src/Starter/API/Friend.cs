/*
 * Reads the friend list from the player's save data and sends friend requests, cancellations,
 * accepts, rejections and removals to the game server. Each action builds a localized confirmation
 * text and a send delegate. It then either shows a yes/no box that runs the delegate on Yes, or
 * runs it at once when showMessageBox is false. None of the actions edits the local list itself.
 * Event holds delegates for list changes and search results.
 */
using Nettention.Proud;
using Packet;
using Starter.Servers;
using Starter.API.UI;
using System;
using System.Collections.Generic;

namespace Starter.API
{
    public static class Friend
    {
        public static class Event
        {
            public static Action ListChanged;
            public static Action<List<FriendData>> SearchCompleted;
        }

        /// <summary>
        /// Returns a new empty list when save data is not loaded, so callers can enumerate without
        /// a null check. Otherwise it returns the saved list object itself.
        /// </summary>
        public static List<FriendData> AllMembers { get { return (GameSaveData.instance == null) ? new List<FriendData>() : GameSaveData.instance.playerData.friends; } }
        /// <summary>
        /// FindAll builds a new list on each read, so adding to or removing from the result does
        /// not touch the saved friends.
        /// </summary>
        public static List<FriendData> Members { get { return AllMembers.FindAll(r => r.progress == FriendData.Progress.Accepted); } }
        public static List<FriendData> Requests { get { return AllMembers.FindAll(r => r.progress == FriendData.Progress.Requesting); } }

        public static FriendData Find(long groupuid)
        {
            return AllMembers.Find(r => r.groupuid == groupuid);
        }

        public static bool IsFriend(long groupuid)
        {
            return AllMembers.Exists(r => r.groupuid == groupuid && r.progress == FriendData.Progress.Accepted);
        }

        public static bool IsRequesting(long groupuid)
        {
            return AllMembers.Exists(r => r.groupuid == groupuid && r.progress == FriendData.Progress.Requesting);
        }

        public static void Request(long groupuid, string nickname, bool showMessageBox)
        {
            string title = I2.Loc.ScriptLocalization.Get("Confirm");
            string formatedInfo = I2.Loc.ScriptLocalization.Get("Format_RequestFriend");

            // The lambda captures groupuid, so a request sent later from the message box still
            // uses the value passed in.
            Action onYes = () => GameServer.Proxy.Req_RequestFriend(HostID.HostID_Server, RmiContext.ReliableSend, groupuid);

            if (showMessageBox)
            {
                // nickname is the only format argument given to the localized text.
                MessageBox.ShowYesNo(title, string.Format(formatedInfo, nickname), onYes);
            }
            else
            {
                onYes();
            }
        }

        /// <summary>
        /// Unlike Accept, Reject and Remove, there is no progress check here, so the request is
        /// sent for any groupuid.
        /// </summary>
        public static void CancelRequest(long groupuid, string nickname, bool showMessageBox)
        {
            string title = I2.Loc.ScriptLocalization.Get("Confirm");
            string formatedInfo = I2.Loc.ScriptLocalization.Get("Format_CancelFriendRequest");

            Action onYes = () => GameServer.Proxy.Req_CancelFriendRequest(HostID.HostID_Server, RmiContext.ReliableSend, groupuid);

            if (showMessageBox)
            {
                MessageBox.ShowYesNo(title, string.Format(formatedInfo, nickname), onYes);
            }
            else
            {
                onYes();
            }
        }

        public static void Accept(FriendData frienddata, bool showMessageBox)
        {
            // Only entries in Receiving state can be accepted; any other state returns without
            // prompting.
            if (frienddata.progress != FriendData.Progress.Receiving)
                return;

            string title = I2.Loc.ScriptLocalization.Get("Confirm");
            string formatedInfo = I2.Loc.ScriptLocalization.Get("Format_AcceptFriend");

            // Copied into a local before building the lambda, so the request sends this value even
            // if frienddata changes before the user answers Yes.
            long friendgroupuid = frienddata.groupuid;

            Action onYes = () => GameServer.Proxy.Req_AcceptFriend(HostID.HostID_Server, RmiContext.ReliableSend, friendgroupuid);

            if (showMessageBox)
            {
                MessageBox.ShowYesNo(title, string.Format(formatedInfo, frienddata.nickname), onYes);
            }
            else
            {
                onYes();
            }
        }

        public static void Reject(FriendData frienddata, bool showMessageBox)
        {
            // As with Accept, only Receiving entries can be rejected.
            if (frienddata.progress != FriendData.Progress.Receiving)
                return;

            string title = I2.Loc.ScriptLocalization.Get("Confirm");
            string formatedInfo = I2.Loc.ScriptLocalization.Get("Format_RejectFriend");

            long friendgroupuid = frienddata.groupuid;

            Action onYes = () => GameServer.Proxy.Req_RejectFriend(HostID.HostID_Server, RmiContext.ReliableSend, friendgroupuid);

            if (showMessageBox)
            {
                MessageBox.ShowYesNo(title, string.Format(formatedInfo, frienddata.nickname), onYes);
            }
            else
            {
                onYes();
            }
        }

        public static void Remove(FriendData frienddata, bool showMessageBox)
        {
            // Only Accepted friends can be removed; other states return without prompting.
            if (frienddata.progress != FriendData.Progress.Accepted)
                return;

            string title = I2.Loc.ScriptLocalization.Get("Confirm");
            string formatedInfo = I2.Loc.ScriptLocalization.Get("Format_RemoveFriend");

            long friendgroupuid = frienddata.groupuid;

            Action onYes = () => GameServer.Proxy.Req_RemoveFriend(HostID.HostID_Server, RmiContext.ReliableSend, friendgroupuid);

            if (showMessageBox)
            {
                MessageBox.ShowYesNo(title, string.Format(formatedInfo, frienddata.nickname), onYes);
            }
            else
            {
                onYes();
            }
        }
    }
}
