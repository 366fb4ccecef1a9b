/*
 * Serializable guild record with ids, level, experience, mark settings, funds, join limit and its
 * member list.
 */
using System;
using System.Collections.Generic;

namespace Packet
{
    [Serializable]   
    public class GuildData
    {
        public  Int64 guilduid;
        public  Int64 groupuid;
        public  Int64 useruid;
        public string guildName;
        public string guildDescription;
        public int guildLevel;
        public double guildExp;
        public int markPattern;
        public int markEdge;
        public Int64 money;
        public int joinLevelLimit;
        public DateTime lastConnectDate;

        /// <summary>
        /// Returns today's local midnight on each read and has no stored value behind it, so it
        /// carries nothing when serialized.
        /// </summary>
        public DateTime resetTimeAttendance
        {
            get { return DateTime.Today; }
        }

        public List<GuildMember> members = new List<GuildMember>();
    }
}
