/*
 * Describes one friend entry: the other group's id, nickname and summary data, its last connect
 * and disconnect times, and the current state of the relationship.
 */
using System;

namespace Packet
{
    public class FriendData
    {
        public enum Progress
        {
            Requesting,
            Receiving,
            Accepted,
            Removed,
            RemovedByFriend,
        }

        public long groupuid;
        public string nickname;
        public Progress progress;
        public DateTime lastconnectdate;
        public DateTime lastdisconnectdate;

        public SimpleGroupData groupdata;
    }
}
