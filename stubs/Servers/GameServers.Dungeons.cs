// Stand-in for the game's servers (stubs/, not the game's server code): instance dungeons, play counts, time ranks
// (raids) and rankings, from the tables of Resources/Data (InstanceDungeonInfoManager, PlayCountInfoManager,
// TimeRankInfoManager, ItemManager's reward tables, DungeonData's clear rewards).
using System;
using System.Collections.Generic;
using System.Linq;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        public List<PlayCountData> playCounts = new List<PlayCountData>();
        public List<InstanceDungeonClear> instanceDungeonClears = new List<InstanceDungeonClear>();
        public List<TimeRankPlayData> timeRankPlays = new List<TimeRankPlayData>();
        /// <summary>The best run of each time rank, by its id.</summary>
        public Dictionary<int, RaidRankData> raidRecords = new Dictionary<int, RaidRankData>();
        /// <summary>The instance dungeon stage being played, then the one whose reward boxes are open after its clear.</summary>
        public InstanceDungeonInfo playingDungeon, rewardDungeon;
        public InstanceDungeonStage playingStage, rewardStage;
        public int rewardsOpened;
        /// <summary>The time rank being played (its id, 0 for none) and its level.</summary>
        public int playingRaid, playingRaidLevel;
        /// <summary>Each tower's run: its characters' and its monsters' health and mana left (by the tower's dungeon id); its best result.</summary>
        public Dictionary<int, List<InfinityTowerPlaying_Character>> towerCharacters = new Dictionary<int, List<InfinityTowerPlaying_Character>>();
        public Dictionary<int, List<InfinityTowerPlaying_Monster>> towerMonsters = new Dictionary<int, List<InfinityTowerPlaying_Monster>>();
        public TowerRankData towerRecord;
        /// <summary>The party dungeon the group matches for or plays, a party of one (its leader).</summary>
        public MatchingGroupData partyMatching;
    }

    InstanceDungeonInfoManager instanceDungeons;
    PlayCountInfoManager playCountInfos;
    TimeRankInfoManager timeRankInfos;
    ItemManager rewardTables;

    partial void RegisterDungeons()
    {
        instanceDungeons = UnityEngine.Resources.Load<InstanceDungeonInfoManager>("Data/InstanceDungeonInfoManager");
        playCountInfos = UnityEngine.Resources.Load<PlayCountInfoManager>("Data/PlayCountInfoManager");
        timeRankInfos = UnityEngine.Resources.Load<TimeRankInfoManager>("Data/TimeRankInfoManager");
        rewardTables = UnityEngine.Resources.Load<ItemManager>("Data/ItemManager");
        var stub = gameStub;
        var proxy = gameProxy;
        var none = new List<ItemSimple>();

        stub.Req_EnterInstanceDungeon = (remote, ctx, dungeonid, stageid, address) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_EnterInstanceDungeon(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet);
            InstanceDungeonInfo info = instanceDungeons.GetDungeonInfoByID(dungeonid);
            InstanceDungeonStage stage = info != null ? info.stages.Find(r => r.id == stageid) : null;
            if (stage == null)
                return proxy.Ack_EnterInstanceDungeon(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoDungeonData);
            // Stages open one by one: the first, then the one after the furthest cleared.
            InstanceDungeonClear record = user.instanceDungeonClears.Find(r => r.dungeonid == dungeonid);
            if (stageid > (record == null ? 1 : record.clear ? record.stageid + 1 : record.stageid))
                return proxy.Ack_EnterInstanceDungeon(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoStageInfo);
            PlayCountData count = PlayCountOf(user, PlayCountInfo.Type.InstanceDungeon, dungeonid);
            if (count.playCount >= info.enterCount)
            {
                Console.WriteLine("[game] Req_EnterInstanceDungeon group {0} dungeon {1} stage {2} -> no play count left", user.group.groupuid, dungeonid, stageid);
                return proxy.Ack_EnterInstanceDungeon(remote, RmiContext.ReliableSend, ErrorCode.LimitDungeonPlayCount);
            }
            UsePlay(remote, count);
            user.playingDungeon = info;
            user.playingStage = stage;
            user.backupAddress = address;
            Console.WriteLine("[game] Req_EnterInstanceDungeon group {0} dungeon {1} stage {2} -> play {3}/{4}", user.group.groupuid, dungeonid, stageid,
                count.playCount, info.enterCount);
            proxy.Ack_EnterInstanceDungeon(remote, RmiContext.ReliableSend, ErrorCode.OK);
            return stub.Req_EnterField(remote, ctx, stage.address);
        };
        stub.Req_ResultInstanceDungeon = (remote, ctx, clearInfo, characters, monsters) =>
        {
            User user = Find(remote);
            var change = new ItemChangeData();
            var towerCharacters = characters ?? new List<InfinityTowerPlaying_Character>();
            if (user == null || user.playingStage == null || clearInfo == null || clearInfo.dungeonid != user.playingDungeon.id || clearInfo.stageid != user.playingStage.id)
                return proxy.Ack_ResultInstanceDungeon(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoDungeonData, new InstanceDungeonClear(), towerCharacters, none, change);
            // The furthest stage reached is kept: a later stage, or the same one cleared.
            InstanceDungeonClear record = user.instanceDungeonClears.Find(r => r.dungeonid == clearInfo.dungeonid);
            if (record == null || clearInfo.stageid > record.stageid || clearInfo.stageid == record.stageid && !record.clear)
            {
                user.instanceDungeonClears.Remove(record);
                user.instanceDungeonClears.Add(clearInfo);
            }
            var rewards = new List<ItemSimple>();
            if (clearInfo.clear)
            {
                Dungeon dungeon = dungeonData.dungeons.Find(r => r.guid == user.playingStage.address.DungeonGuid);
                foreach (ItemSimple reward in dungeon != null ? dungeon.clearReward : none)
                {
                    GiveItem(user.group, reward.item_guid, reward.count, change);
                    rewards.Add(reward);
                }
                user.rewardDungeon = user.playingDungeon;
                user.rewardStage = user.playingStage;
                user.rewardsOpened = 0;
            }
            if (user.playingDungeon.type == InstanceDungeonInfo.Type.InfinityTower)
                RecordTower(remote, user, clearInfo, towerCharacters, monsters);
            if (user.partyMatching != null)
                PartyDungeonState(remote, user, PartyDungeonEnterState.None);
            user.playingDungeon = null;
            user.playingStage = null;
            Console.WriteLine("[game] Req_ResultInstanceDungeon group {0} dungeon {1} stage {2} -> {3}, {4} ms, rewards {5}", user.group.groupuid,
                clearInfo.dungeonid, clearInfo.stageid, clearInfo.clear ? "cleared" : "failed", clearInfo.playtime, Describe(rewards));
            return proxy.Ack_ResultInstanceDungeon(remote, RmiContext.ReliableSend, ErrorCode.OK, clearInfo, towerCharacters, rewards, change);
        };
        stub.Req_SelectInstanceDungeonReward = (remote, ctx, dungeonid, stageid) =>
        {
            User user = Find(remote);
            var change = new ItemChangeData();
            if (user == null || user.rewardStage == null || user.rewardDungeon.id != dungeonid || user.rewardStage.id != stageid)
                return proxy.Ack_SelectInstanceDungeonReward(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoReward, none, change);
            // The first box is free; each next one costs the stage's next extra reward price, and there are no more past them.
            if (user.rewardsOpened > user.rewardStage.extraRewardPrice.Count)
                return proxy.Ack_SelectInstanceDungeonReward(remote, RmiContext.ReliableSend, ErrorCode.PartyDungeonNoMoreReward, none, change);
            if (user.rewardsOpened > 0 && !Pay(user.group, new[] { user.rewardStage.extraRewardPrice[user.rewardsOpened - 1] }, change))
                return proxy.Ack_SelectInstanceDungeonReward(remote, RmiContext.ReliableSend, ErrorCode.NotEnoughPrice, none, change);
            var rewards = new List<ItemSimple>();
            foreach (string table in user.rewardStage.rewardBoxs)
            {
                ItemSimple reward = RollTable(table);
                if (reward == null)
                    continue;
                GiveItem(user.group, reward.item_guid, reward.count, change);
                rewards.Add(reward);
            }
            user.rewardsOpened++;
            Console.WriteLine("[game] Req_SelectInstanceDungeonReward group {0} dungeon {1} stage {2} box {3} -> {4}", user.group.groupuid, dungeonid, stageid,
                user.rewardsOpened, Describe(rewards));
            return proxy.Ack_SelectInstanceDungeonReward(remote, RmiContext.ReliableSend, ErrorCode.OK, rewards, change);
        };
        stub.Req_EnterPartyDungeon = (remote, ctx, dungeonid, stageid, directPlay) =>
        {
            User user = Find(remote);
            InstanceDungeonInfo info = instanceDungeons.GetDungeonInfoByID(dungeonid);
            InstanceDungeonStage stage = info != null && info.type == InstanceDungeonInfo.Type.PartyDungeon ? info.stages.Find(r => r.id == stageid) : null;
            ErrorCode err = user == null || user.group == null ? ErrorCode.GroupIsNoSelectedYet : stage == null ? ErrorCode.ThereIsNoDungeonData
                : user.partyMatching != null ? ErrorCode.CanNotEnterDuringPartyMatching
                : PlayCountOf(user, PlayCountInfo.Type.InstanceDungeon, dungeonid).playCount >= info.enterCount ? ErrorCode.LimitDungeonPlayCount : ErrorCode.OK;
            Console.WriteLine("[game] Req_EnterPartyDungeon dungeon {0} stage {1} {2} -> {3}", dungeonid, stageid, directPlay ? "alone" : "matching", err);
            proxy.Ack_EnterPartyDungeon(remote, RmiContext.ReliableSend, err);
            if (err != ErrorCode.OK)
                return true;
            // No other group is matched here: the party is the group alone, its leader, waiting for members until it starts.
            user.partyMatching = new MatchingGroupData { leaderGroupuid = user.group.groupuid, dungeonid = dungeonid, stageid = stageid };
            user.partyMatching.members.Add(new MatchingUserData { hostID = remote, groupuid = user.group.groupuid, nickname = user.group.nickname });
            proxy.Not_StartEnterPartyDungeon(remote, RmiContext.ReliableSend, user.partyMatching);
            return directPlay ? PlayPartyDungeon(remote, user) : PartyDungeonState(remote, user, PartyDungeonEnterState.WaitForMatching);
        };
        stub.Req_CancelMatchingPartyDungeon = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.partyMatching == null)
                return false;
            return PartyDungeonState(remote, user, PartyDungeonEnterState.None);
        };
        stub.Req_StartDirectPartyDungeon = (remote, ctx) =>
        {
            User user = Find(remote);
            ErrorCode err = user == null || user.partyMatching == null ? ErrorCode.PartyDungeonInvalidMatchingGroupData : ErrorCode.OK;
            proxy.Ack_StartDirectPartyDungeon(remote, RmiContext.ReliableSend, err);
            return err != ErrorCode.OK || PlayPartyDungeon(remote, user);
        };
        stub.Ack_PlayPartyDungeon = (remote, ctx, dungeonid, stageid, address) =>
        {
            // The client is ready to play: it enters the stage as an instance dungeon, its play counted.
            User user = Find(remote);
            if (user == null || user.partyMatching == null || user.partyMatching.dungeonid != dungeonid)
                return false;
            InstanceDungeonInfo info = instanceDungeons.GetDungeonInfoByID(dungeonid);
            InstanceDungeonStage stage = info.stages.Find(r => r.id == stageid);
            PlayCountData count = PlayCountOf(user, PlayCountInfo.Type.InstanceDungeon, dungeonid);
            UsePlay(remote, count);
            user.playingDungeon = info;
            user.playingStage = stage;
            user.backupAddress = address;
            return stub.Req_EnterField(remote, ctx, stage.address);
        };
        stub.Req_ChargePlayCount = (remote, ctx, type, id) =>
        {
            User user = Find(remote);
            var change = new ItemChangeData();
            if (user == null || user.group == null)
                return proxy.Ack_ChargePlayCount(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, change);
            PlayCountInfo info = playCountInfos.infos.Find(r => r.m_type == type && r.m_id == id);
            if (info == null || MaxPlayCount(type, id) < 0)
                return proxy.Ack_ChargePlayCount(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoPlayCountInfo, change);
            PlayCountData count = PlayCountOf(user, type, id);
            ErrorCode err = count.playCount == 0 ? ErrorCode.AlreadyMaxPlayCount
                : info.maxChargeCount >= 0 && count.chargeCount >= info.maxChargeCount ? ErrorCode.AlreadyMaxChargeCount
                : !Pay(user.group, info.GetChargePrice(count.chargeCount), change) ? ErrorCode.NotEnoughPrice : ErrorCode.OK;
            if (err == ErrorCode.OK)
            {
                // A charge fills the count up again.
                count.playCount = 0;
                count.chargeCount++;
                proxy.Not_PlayCount(remote, RmiContext.ReliableSend, count);
            }
            Console.WriteLine("[game] Req_ChargePlayCount group {0} {1} {2} -> {3}, charge {4}", user.group.groupuid, type, id, err, count.chargeCount);
            return proxy.Ack_ChargePlayCount(remote, RmiContext.ReliableSend, err, change);
        };

        stub.Req_StartRaid = (remote, ctx, id, level, address) =>
        {
            User user = Find(remote);
            TimeRankInfo info = timeRankInfos.timeRanks.Find(r => r.id == id);
            if (user == null || user.group == null || info == null || level < 1 || level > info.maxLevel)
                return proxy.Ack_StartRaid(remote, RmiContext.ReliableSend, ErrorCode.TimeRankNoInfo);
            PlayCountData count = PlayCountOf(user, PlayCountInfo.Type.TimeRank, 0);
            if (count.playCount >= MaxPlayCount(PlayCountInfo.Type.TimeRank, 0))
            {
                Console.WriteLine("[game] Req_StartRaid group {0} time rank {1} -> no play count left", user.group.groupuid, id);
                return proxy.Ack_StartRaid(remote, RmiContext.ReliableSend, ErrorCode.TimeRankPlayCountLimit);
            }
            UsePlay(remote, count);
            user.playingRaid = id;
            user.playingRaidLevel = level;
            user.backupAddress = address;
            Console.WriteLine("[game] Req_StartRaid group {0} time rank {1} level {2} -> play {3}", user.group.groupuid, id, level, count.playCount);
            proxy.Ack_StartRaid(remote, RmiContext.ReliableSend, ErrorCode.OK);
            return stub.Req_EnterField(remote, ctx, new DungeonAddress(info.dungeonGuid));
        };
        stub.Req_RaidResult = (remote, ctx, raidtype, raidlevel, playtime_ms, clearrate) =>
        {
            User user = Find(remote);
            TimeRankInfo info = timeRankInfos.timeRanks.Find(r => r.id == raidtype);
            // A raid found in the field (Raid.Start moves there with Req_EnterField alone): its run is recorded as the client names it.
            RaidDungeonInfo found = user != null && user.group != null && user.playingRaid == 0 && user.group.currentAddress != null
                ? dungeonData.raid_info.dungeons.Find(r => r.dungeon_guid == user.group.currentAddress.DungeonGuid) : null;
            if (found == null && (user == null || info == null || user.playingRaid != raidtype || user.playingRaidLevel != raidlevel))
                return proxy.Ack_RaidResult(remote, RmiContext.ReliableSend, ErrorCode.TimeRankNoInfo, raidtype, new RaidRankData(), new TimeRankPlayData());
            user.playingRaid = 0;
            TimeRankPlayData play = user.timeRankPlays.Find(r => r.id == raidtype);
            if (play == null)
            {
                play = new TimeRankPlayData { id = raidtype, currLevel = 1 };
                if (found == null)
                    user.timeRankPlays.Add(play);
            }
            play.resultLevel = raidlevel;
            play.resultPlayTime_ms = playtime_ms;
            play.resultClearRate = clearrate;
            // A clear opens the next level, up to the time rank's last.
            if (found == null && clearrate >= 1f && play.currLevel == raidlevel && play.currLevel < info.maxLevel)
                play.currLevel++;
            InventoryItem character = FindMainCharacter(user.group);
            var run = new RaidRankData { groupuid = user.group.groupuid, nickname = user.group.nickname, characterLevel = character != null ? character.Level : 0,
                characterGUID = character != null ? character.item_guid : string.Empty, raidlevel = raidlevel, playtime_ms = playtime_ms, clearrate = clearrate };
            RaidRankData best;
            lock (user.raidRecords)
                if (!user.raidRecords.TryGetValue(raidtype, out best) || new RaidRankData.Comparer().Compare(run, best) < 0)
                    user.raidRecords[raidtype] = best = run;
            List<RaidRankData> ranks = RaidRanks(raidtype);
            Console.WriteLine("[game] Req_RaidResult group {0} {1} {2} level {3}: {4} ms, clear rate {5:0.###} -> rank {6}/{7}, level {8}", user.group.groupuid,
                found != null ? "found raid " + found.guid + ", time rank" : "time rank", raidtype, raidlevel, playtime_ms, clearrate, best.rank, ranks.Count, play.currLevel);
            return proxy.Ack_RaidResult(remote, RmiContext.ReliableSend, ErrorCode.OK, raidtype, best, play);
        };

        stub.Req_SelectRaidRanks = (remote, ctx, page, raidtype) =>
        {
            User user = Find(remote);
            List<RaidRankData> ranks = RaidRanks(raidtype);
            RaidRankData mine = user != null && user.group != null ? ranks.Find(r => r.groupuid == user.group.groupuid) : null;
            Console.WriteLine("[game] Req_SelectRaidRanks time rank {0} -> {1} ranked, own rank {2}", raidtype, ranks.Count, mine != null ? mine.rank : 0);
            return proxy.Ack_SelectRaidRanks(remote, RmiContext.ReliableSend, raidtype, ranks.Count, ranks.Take(100).ToList(), mine ?? new RaidRankData());
        };
        stub.Req_SelectPowerRanks = (remote, ctx, type, page) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_SelectPowerRanks(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, type, 0, new List<PowerRankData>(), new PowerRankData());
            List<PowerRankData> ranks = PowerRanks();
            PowerRankData mine = ranks.Find(r => r.groupuid == user.group.groupuid);
            // The friends' list comes without the group's own row (the client adds it); no friends are kept here.
            List<PowerRankData> list = type == RankListType.Top100 ? ranks.Take(100).ToList() : new List<PowerRankData>();
            Console.WriteLine("[game] Req_SelectPowerRanks {0} -> {1}, own rank {2} of {3}", type, string.Join(", ", list.Select(r => r.rank + ". " + r.nickname + " " + r.power)),
                mine.rank, ranks.Count);
            return proxy.Ack_SelectPowerRanks(remote, RmiContext.ReliableSend, ErrorCode.OK, type, ranks.Count, list, mine);
        };
        stub.Req_SelectTowerRanks = (remote, ctx, type, page) =>
        {
            User user = Find(remote);
            List<TowerRankData> ranks = new List<TowerRankData>();
            foreach (User other in Groups())
                if (other.towerRecord != null)
                    ranks.Add(other.towerRecord);
            ranks.Sort(new TowerRankData.Comparer());
            for (int i = 0; i < ranks.Count; i++)
                ranks[i].rank = i + 1;
            TowerRankData mine = user != null ? user.towerRecord : null;
            List<TowerRankData> list = type == RankListType.Top100 ? ranks.Take(100).ToList() : new List<TowerRankData>();
            Console.WriteLine("[game] Req_SelectTowerRanks {0} -> {1}, own rank {2} of {3}", type, string.Join(", ", list.Select(r => r.rank + ". " + r.nickname + " " + r.point)),
                mine != null ? mine.rank : 0, ranks.Count);
            return proxy.Ack_SelectTowerRanks(remote, RmiContext.ReliableSend, ErrorCode.OK, type, ranks.Count, list, mine ?? new TowerRankData());
        };
        stub.Req_InfinityTowerPlayCharacterInfo = (remote, ctx, dungeonid) =>
        {
            User user = Find(remote);
            InstanceDungeonInfo info = instanceDungeons.GetDungeonInfoByID(dungeonid);
            if (user == null || info == null || info.type != InstanceDungeonInfo.Type.InfinityTower)
                return proxy.Ack_InfinityTowerPlayCharacterInfo(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoDungeonData, dungeonid, new List<InfinityTowerPlaying_Character>());
            List<InfinityTowerPlaying_Character> characters;
            List<InfinityTowerPlaying_Monster> monsters;
            if (!user.towerCharacters.TryGetValue(dungeonid, out characters))
                characters = new List<InfinityTowerPlaying_Character>();
            if (user.towerMonsters.TryGetValue(dungeonid, out monsters))
                proxy.Not_InfinityTowerPlayMonsterInfo(remote, RmiContext.ReliableSend, dungeonid, monsters);
            Console.WriteLine("[game] Req_InfinityTowerPlayCharacterInfo tower {0} -> {1} characters, {2} monsters kept", dungeonid, characters.Count, monsters != null ? monsters.Count : 0);
            return proxy.Ack_InfinityTowerPlayCharacterInfo(remote, RmiContext.ReliableSend, ErrorCode.OK, dungeonid, characters);
        };
        stub.Req_ClearInfinityTowerPlay = (remote, ctx, dungeonid) =>
        {
            // A reset starts the tower over: its record back before the first floor, its run's state gone.
            User user = Find(remote);
            InstanceDungeonInfo info = instanceDungeons.GetDungeonInfoByID(dungeonid);
            if (user == null || info == null || info.type != InstanceDungeonInfo.Type.InfinityTower)
                return proxy.Ack_ClearInfinityTowerPlay(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoDungeonData, dungeonid, new InstanceDungeonClear());
            var reset = new InstanceDungeonClear { dungeonid = dungeonid, stageid = 0, clear = true };
            user.instanceDungeonClears.RemoveAll(r => r.dungeonid == dungeonid);
            user.instanceDungeonClears.Add(reset);
            user.towerCharacters.Remove(dungeonid);
            user.towerMonsters.Remove(dungeonid);
            Console.WriteLine("[game] Req_ClearInfinityTowerPlay group {0} tower {1} -> reset", user.group.groupuid, dungeonid);
            return proxy.Ack_ClearInfinityTowerPlay(remote, RmiContext.ReliableSend, ErrorCode.OK, dungeonid, reset);
        };
    }

    /// <summary>The party dungeon's state pushed to its party (the group alone); None ends its matching or play.</summary>
    bool PartyDungeonState(HostID remote, User user, PartyDungeonEnterState state)
    {
        Console.WriteLine("[game] Not_UpdatePartyDungeonState group {0} dungeon {1} -> {2}", user.group.groupuid, user.partyMatching.dungeonid, state);
        if (state == PartyDungeonEnterState.None)
            user.partyMatching = null;
        return gameProxy.Not_UpdatePartyDungeonState(remote, RmiContext.ReliableSend, ErrorCode.OK, (int)state, user.group.groupuid);
    }

    /// <summary>The party starts: its state Playing, then the server's Req_PlayPartyDungeon to each member.</summary>
    bool PlayPartyDungeon(HostID remote, User user)
    {
        PartyDungeonState(remote, user, PartyDungeonEnterState.Playing);
        return gameProxy.Req_PlayPartyDungeon(remote, RmiContext.ReliableSend, user.partyMatching.dungeonid, user.partyMatching.stageid);
    }

    /// <summary>
    /// Keeps a tower run's state: its characters' health and mana left, and on a failure its monsters' (pushed back with
    /// Not_InfinityTowerPlayMonsterInfo); its best result (point, floor, time) ranks the group's tower.
    /// </summary>
    void RecordTower(HostID remote, User user, InstanceDungeonClear clearInfo, List<InfinityTowerPlaying_Character> characters, List<InfinityTowerPlaying_Monster> monsters)
    {
        user.towerCharacters[clearInfo.dungeonid] = characters;
        user.towerMonsters.Remove(clearInfo.dungeonid);
        if (!clearInfo.clear && monsters != null)
        {
            user.towerMonsters[clearInfo.dungeonid] = monsters;
            Console.WriteLine("[game] Not_InfinityTowerPlayMonsterInfo tower {0} -> {1}", clearInfo.dungeonid,
                string.Join(", ", monsters.Select(r => r.monsterguid + " hp " + r.hp.ToString("0.##"))));
            gameProxy.Not_InfinityTowerPlayMonsterInfo(remote, RmiContext.ReliableSend, clearInfo.dungeonid, monsters);
        }
        var run = new TowerRankData { groupuid = user.group.groupuid, useruid = user.useruid, nickname = user.group.nickname, dungeonid = clearInfo.dungeonid,
            point = clearInfo.point, stage = clearInfo.stageid, playtime = clearInfo.playtime, power = PowerRanks().Find(r => r.groupuid == user.group.groupuid).power };
        if (user.towerRecord == null || new TowerRankData.Comparer().Compare(run, user.towerRecord) < 0)
            user.towerRecord = run;
    }

    /// <summary>The limit of a play count: an instance dungeon's entries (by its id), the time ranks' (id 0, the first's); -1 for none.</summary>
    int MaxPlayCount(PlayCountInfo.Type type, int id)
    {
        InstanceDungeonInfo dungeon = type == PlayCountInfo.Type.InstanceDungeon ? instanceDungeons.GetDungeonInfoByID(id) : null;
        if (dungeon != null)
            return dungeon.enterCount;
        return type == PlayCountInfo.Type.TimeRank && id == 0 && timeRankInfos.timeRanks.Count > 0 ? timeRankInfos.timeRanks[0].maxEnterCount : -1;
    }

    static PlayCountData PlayCountOf(User user, PlayCountInfo.Type type, int id)
    {
        PlayCountData count = user.playCounts.Find(r => r.type == type && r.id == id);
        if (count == null)
            user.playCounts.Add(count = new PlayCountData { type = type, id = id, playCountUseTime = DateTime.Now });
        return count;
    }

    /// <summary>One play of that count used now, and the client told.</summary>
    void UsePlay(HostID remote, PlayCountData count)
    {
        count.playCount++;
        count.playCountUseTime = DateTime.Now;
        gameProxy.Not_PlayCount(remote, RmiContext.ReliableSend, count);
    }

    /// <summary>One item of a reward table (ItemManager's item tables): a group of each subtable by its frequency, then an item of it by its.</summary>
    ItemSimple RollTable(string guid)
    {
        ItemTable table = rewardTables.itemtables.Find(r => r.guid == guid);
        if (table == null)
            return null;
        foreach (ItemTable.SubTable subtable in table.subtables)
        {
            ItemTable.SubTable.GroupRate rate = PickByFrequency(subtable.groups, r => r.frequency);
            ItemGroup group = rate != null ? rewardTables.itemgroups.Find(r => r.guid == rate.group_guid) : null;
            ItemGroup.Item item = group != null ? PickByFrequency(group.items, r => r.frequency) : null;
            if (item != null)
                return new ItemSimple(item.item_guid, item.count, item.level, item.grade);
        }
        return null;
    }

    T PickByFrequency<T>(List<T> list, Func<T, float> weight) where T : class
    {
        float total = list.Sum(weight), pick;
        lock (random)
            pick = (float)random.NextDouble() * total;
        foreach (T item in list)
        {
            if (pick < weight(item))
                return item;
            pick -= weight(item);
        }
        return list.LastOrDefault();
    }

    static string Describe(List<ItemSimple> items)
    {
        return items.Count == 0 ? "none" : string.Join(", ", items.Select(r => r.item_guid + " x" + r.count));
    }

    List<User> Groups()
    {
        lock (usersByAccount)
            return usersByAccount.Values.Where(r => r.group != null).ToList();
    }

    /// <summary>The best runs of a time rank of every group, ranked (RaidRankData.Comparer).</summary>
    List<RaidRankData> RaidRanks(int raidtype)
    {
        var ranks = new List<RaidRankData>();
        foreach (User user in Groups())
        {
            RaidRankData best;
            lock (user.raidRecords)
                if (user.raidRecords.TryGetValue(raidtype, out best))
                    ranks.Add(best);
        }
        ranks.Sort(new RaidRankData.Comparer());
        for (int i = 0; i < ranks.Count; i++)
            ranks[i].rank = i + 1;
        return ranks;
    }

    /// <summary>
    /// Every group ranked by power (PowerRankData.Comparer); a group's power is its characters' worth: each equipped
    /// character item's level times 100 plus its experience.
    /// </summary>
    List<PowerRankData> PowerRanks()
    {
        var ranks = new List<PowerRankData>();
        foreach (User user in Groups())
        {
            var data = new PowerRankData { groupuid = user.group.groupuid, useruid = user.useruid, nickname = user.group.nickname };
            var characters = new[] { data.character1, data.character2, data.character3 };
            int index = 0;
            lock (user.group.inventory)
                foreach (Packet.Equipment slot in user.group.equipments.Where(r => r.slot_type == "character" && r.id == (byte)CharacterGroup.Default))
                {
                    InventoryItem item = user.group.inventory.Find(r => r.uid == slot.itemuid);
                    if (item == null)
                        continue;
                    data.power += (float)(item.Level * 100 + item.Exp);
                    if (index < characters.Length)
                        characters[index++].FromInventoryItem(item);
                }
            ranks.Add(data);
        }
        ranks.Sort(new PowerRankData.Comparer());
        for (int i = 0; i < ranks.Count; i++)
            ranks[i].rank = i + 1;
        return ranks;
    }
}
