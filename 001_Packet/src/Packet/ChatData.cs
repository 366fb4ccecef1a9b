/*
 * Carries a chat message with its type, an emoticon id and the sender's messenger profile. The
 * profile holds user, group, guild and party ids, a nickname, a level, a character GUID and a
 * dungeon address.
 */
using System;
using Nettention.Proud;
namespace Packet
{
    [Serializable]
    public class MessengerUserData
    {
        public long useruid;
        public long groupuid;
        public string nickname;
        public int characterLevel;
        public string characterGUID;
        public long guilduid;
        public int partyuid;
        /// <summary>
        /// Defaults to HostID_None until a game server is assigned.
        /// </summary>
        public HostID gameServerID = HostID.HostID_None;

        public DungeonAddress address;
    }

    [Serializable]
    public class ChatData
    {
        public enum ChatType
        {
            None,
            System,
            World,
            Region,
            Party,
            Guild,
            OnevsOne,
            Advertise,

            /// <summary>
            /// Follows the eight real types None through Advertise (0 to 7), so it equals 8 and can
            /// size per-type arrays.
            /// </summary>
            ChatTypeCount
        }

        public MessengerUserData chatUserData;

        public ChatType type;
        public string message;
        public int emoticonID;
    }
}
