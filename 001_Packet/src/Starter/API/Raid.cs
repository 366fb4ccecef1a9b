/*
 * Starts raid dungeons and tracks raids this client has founded, stored in save data. A founder
 * record blocks new raids by the same group until more than info.period seconds have passed since
 * its found_time. Start with a RaidDungeonInfo and CheckRaid both return early while such a record
 * exists. CheckRaid picks one raid definition at random, using each entry's probability.
 */
using Packet;
using Starter.Servers;
using System.Collections.Generic;

namespace Starter.API
{
    public static class Raid
    {

        public static RaidInfo info
        {
            get
            {
                return Dungeon.info.raid_info;
            }
        }

        public static List<RaidDungeonData> raids
        {
            get
            {
                return GameSaveData.instance.raiddata.dungeons;
            }
        }

        public static void Start(RaidDungeonInfo info)
        {
            // 레이드 던전 중복으로 들어가지 못 하게
            if (GetDataByFounder(Game.GroupUID) != null)
                return;

            // 레이드 인스턴스 가져오기
            RaidDungeonData raidData = new RaidDungeonData();
            raidData.founder_user_uid = Game.GroupUID;        // 던전에 먼저 진입한 유저
            raidData.founder_user_name = Game.Nickname;       // 던전에 먼저 진입한 유저
            raidData.found_time = Game.Now;                            // 던전에 먼저 진입한 유저의 입장 시간
            raidData.raid_guid = info.guid;

            
            // The record is added before moving, so a second Start within the period finds it and
            // returns.
            GameSaveData.instance.raiddata.dungeons.Add(raidData);

            GameManager.instance.MoveTo(new DungeonAddress(info.dungeon_guid));
        }

        /// <summary>
        /// Re-enters an existing raid record without the founder check and without adding data.
        /// </summary>
        public static void Start(RaidDungeonData data)
        {
            GameManager.instance.MoveTo(new DungeonAddress(data.raidinfo.dungeon_guid));
        }

        public static RaidDungeonInfo Get(string raid_guid)
        {
            return info.dungeons.Find(r => r.guid == raid_guid);
        }

        public static RaidDungeonInfo CheckRaid()
        {
            // 레이드 던전 중복으로 만들지 못 하게
            if (GetDataByFounder(Game.GroupUID) != null)
                return null;

            return UnityUtil.RandomPick<RaidDungeonInfo>(info.dungeons, r => r.probability);
        }

        public static RaidDungeonData GetData(string raiddata_guid)
        {
            return raids.Find(r => r.guid == raiddata_guid);
        }

        public static RaidDungeonData GetDataByFounder(long user_uid)
        {
            return raids.Find(r => {

                // Example: with period 3600, a raid founded 1000 seconds ago still matches (1000 >
                // 3600 is false), while one founded 4000 seconds ago no longer does.
                double raidDelta = (Game.Now - r.found_time).TotalSeconds;
                bool canRaid = raidDelta > info.period;
                
                return r.founder_user_uid == user_uid && !canRaid;
            });
        }

        public static bool IsRaidDungeon(string dungeon_guid)
        {
            return info.dungeons.Exists(r => r.dungeon_guid == dungeon_guid);
        }
    }
}
