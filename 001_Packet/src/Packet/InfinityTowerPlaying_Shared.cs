/*
 * Holds HP and MP snapshots for an infinity tower dungeon run. Player characters are keyed by a
 * long uid, and monsters by a string guid.
 */
using System.Collections.Generic;

namespace Packet
{
    /// <summary>
    /// 몬스터, 플레이어들의 hp, mp정보
    /// </summary>
    public class InfinityTowerPlaying_Character
    {
        public long characteruid;
        public float hp;
        public float mp;
    }

    public class InfinityTowerPlaying_Monster
    {
        public string monsterguid;
        public float hp;
        public float mp;

    }

    public class InfinityTowerPlaying
    {
        public int dungeonid;
        /// <summary>
        /// Not initialized, so both lists stay null until they are assigned.
        /// </summary>
        public List<InfinityTowerPlaying_Character> characters;
        public List<InfinityTowerPlaying_Monster> monsters;
    }
}
