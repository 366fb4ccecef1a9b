/*
 * Holds a champion-monster progress record with its start and clear dates, and a user's kill count
 * for a progress id.
 */
using System;

namespace Packet
{
    public class ChampionMonsterProgressData
    {
        public int id;
        public float progress;
        public DateTime startDate;
        public DateTime clearDate;
    }

    public class ChampionMonsterProgressUserData
    {
        public int progressId;
        public int killCount;
    }
}
