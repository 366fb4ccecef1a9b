// Stand-in for the game's PvP server side (stubs/, not the game's server code): PvP ranks, the opponent list, the PvP
// character, tickets, the match against an opponent's AI on the dedicated server, its result and the way back.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>The user's PvP record (null until its PvP character is set), its opponent list, the match's opponent
        /// (null: no match) and when its tickets were last charged.</summary>
        public PVPRankData pvp;
        public List<long> pvpOpponents;
        public User pvpOpponent;
        /// <summary>The characters' health and mana as the match found them: a match leaves them as they were.</summary>
        public List<CharacterData> pvpCharacters;
        public DateTime pvpCharged = DateTime.MinValue;
    }

    /// <summary>The PvP table (Resources/Data/PVPDataManager): ticket, start points, reward, list size.</summary>
    PVPInfo pvpInfo;

    /// <summary>The users with a PvP record, best first (PVPRankData.Comparer), their rank set.</summary>
    List<PVPRankData> PVPRanking()
    {
        var ranked = new List<PVPRankData>();
        lock (usersByAccount)
            foreach (User u in usersByAccount.Values)
                if (u.pvp != null)
                    ranked.Add(RankOf(u));
        ranked.Sort(new PVPRankData.Comparer());
        for (int i = 0; i < ranked.Count; i++)
            ranked[i].rank = i + 1;
        return ranked;
    }

    /// <summary>The user's PvP record as the lists show it: its group, guild, group level and PvP main character.</summary>
    PVPRankData RankOf(User u)
    {
        PVPRankData data = u.pvp ?? new PVPRankData { rankingpoint = pvpInfo.resetRankingPoint };
        data.groupuid = u.group.groupuid;
        data.useruid = u.useruid;
        data.nickname = u.group.nickname;
        data.groupData = u.group;
        GuildData guild = GuildOf(u.group.groupuid);
        data.guildname = guild != null ? guild.guildName : null;
        data.guilduid = guild != null ? guild.guilduid : 0;
        InventoryItem groupItem = u.group.inventory.Find(r => itemInfos.ContainsKey(r.item_guid) && itemInfos[r.item_guid].type == ItemInfo.ItemType.Group);
        data.grouplevel = groupItem != null ? groupItem.Level : (byte)1;
        Packet.Equipment main = u.group.equipments.Find(r => r.slot_type == "character" && r.slot_name == "main" && r.id == (byte)CharacterGroup.PVP);
        data.maincharacteruid = main != null ? main.itemuid : 0;
        data.character1.FromInventoryItem(main != null ? u.group.inventory.Find(r => r.uid == main.itemuid) : null);
        return data;
    }

    /// <summary>The user's record with its rank in the ranking.</summary>
    PVPRankData RankedOf(User u)
    {
        return u.pvp == null ? RankOf(u) : PVPRanking().Find(r => r.groupuid == u.group.groupuid);
    }

    /// <summary>The match ends for the user: its record changes by the table's point (win: + and the base rewards, lose: -),
    /// its game client gets the result and its new rank.</summary>
    void EndPVP(User user, bool win, bool draw)
    {
        User opponent = user.pvpOpponent;
        user.pvpOpponent = null;
        var change = new ItemChangeData();
        if (draw)
            user.pvp.draw++;
        else if (win)
        {
            user.pvp.win++;
            user.pvp.rankingpoint += pvpInfo.baseRewardPoint;
            pvpInfo.baseRewards.ForEach(r => GiveItem(user.group, r.item_guid, r.count, change));
        }
        else
        {
            user.pvp.lose++;
            user.pvp.rankingpoint = Math.Max(0, user.pvp.rankingpoint - pvpInfo.baseRewardPoint);
        }
        PVPRankData opponentData = opponent != null ? RankedOf(opponent) : null;
        if (opponentData != null)
            opponentData.foughtAndWon = win && !draw;
        PVPRankData mine = RankedOf(user);
        Console.WriteLine("[game] PvP result group {0}: {1} -> {2} points, rank {3} ({4}/{5}/{6})", user.group.groupuid,
            draw ? "draw" : win ? "win" : "lose", mine.rankingpoint, mine.rank, mine.win, mine.lose, mine.draw);
        gameProxy.Ack_PVPResult(user.group.hostID, RmiContext.ReliableSend, ErrorCode.OK, mine, opponentData, change, user.pvpCharacters);
        gameProxy.Ack_UpdatePVPRankData(user.group.hostID, RmiContext.ReliableSend, ErrorCode.OK, mine);
    }

    partial void RegisterPVP()
    {
        var stub = gameStub;
        var proxy = gameProxy;
        pvpInfo = UnityEngine.Resources.Load<PVPDataManager>("Data/PVPDataManager").GetPVPdInfo();

        stub.Req_SelectPVPRanks = (remote, ctx, type, page) =>
        {
            User user = Find(remote);
            List<PVPRankData> ranked = PVPRanking();
            PVPRankData mine = user != null && user.group != null ? ranked.Find(r => r.groupuid == user.group.groupuid) : null;
            // The friend list is the user's friends' records; the client adds its own.
            List<PVPRankData> list = type != RankListType.Friend ? ranked : ranked.FindAll(r => user != null && user.friends.ContainsKey(r.groupuid)
                && user.friends[r.groupuid] == FriendData.Progress.Accepted);
            Console.WriteLine("[game] Req_SelectPVPRanks {0} -> {1} ranked, own rank {2}", type, list.Count, mine != null ? mine.rank : 0);
            return proxy.Ack_SelectPVPRanks(remote, RmiContext.ReliableSend, type, ranked.Count, list, mine);
        };
        stub.Req_EquipPVPCharacter = (remote, ctx) =>
        {
            User user = Find(remote);
            InventoryItem main = user != null && user.group != null ? FindMainCharacter(user.group) : null;
            if (main == null)
                return proxy.Ack_EquipPVPCharacter(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoCharacterItem, null, null);
            // The PvP group's main slot takes the main character.
            var change = new ItemChangeData();
            user.group.equipments.RemoveAll(r => r.slot_type == "character" && r.slot_name == "main" && r.id == (byte)CharacterGroup.PVP);
            var equipment = new Packet.Equipment { owneruid = user.group.groupuid, slot_type = "character", slot_name = "main", itemuid = main.uid, id = (byte)CharacterGroup.PVP };
            user.group.equipments.Add(equipment);
            change.equipments.Add(equipment);
            if (user.pvp == null)
                user.pvp = new PVPRankData { rankingpoint = pvpInfo.resetRankingPoint };
            PVPRankData mine = RankedOf(user);
            Console.WriteLine("[game] Req_EquipPVPCharacter group {0} -> character item {1}, rank {2}, {3} points", user.group.groupuid, main.uid, mine.rank, mine.rankingpoint);
            return proxy.Ack_EquipPVPCharacter(remote, RmiContext.ReliableSend, ErrorCode.OK, mine, change);
        };
        stub.Req_ChargePVPPlayCount = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_ChargePVPPlayCount(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, null);
            int held = 0;
            user.group.inventory.FindAll(r => r.item_guid == pvpInfo.ticketItem).ForEach(r => held += r.Count);
            ErrorCode err = held >= pvpInfo.ticketMaxCount ? ErrorCode.AlreadyMaxPlayCount
                : (DateTime.Now - user.pvpCharged).TotalSeconds < pvpInfo.ticketChargeTime_Sec ? ErrorCode.CanNotChargeAnymore : ErrorCode.OK;
            var change = new ItemChangeData();
            if (err == ErrorCode.OK)
            {
                // The tickets fill up to the table's most, once every charge time.
                GiveItem(user.group, pvpInfo.ticketItem, pvpInfo.ticketMaxCount - held, change);
                user.pvpCharged = DateTime.Now;
            }
            Console.WriteLine("[game] Req_ChargePVPPlayCount group {0}: {1} tickets -> {2}", user.group.groupuid, held, err);
            return proxy.Ack_ChargePVPPlayCount(remote, RmiContext.ReliableSend, err, change);
        };
        stub.Req_PVPOtherPlayerList = (remote, ctx, updateType) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_PVPOtherPlayerList(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, null, null);
            var change = new ItemChangeData();
            if (updateType == CommonEnum.PVPPlayerListUpdateType.Price && !Pay(user.group, pvpInfo.opponentListRenewalPrices, change))
                return proxy.Ack_PVPOtherPlayerList(remote, RmiContext.ReliableSend, ErrorCode.NotEnoughPrice, null, null);
            // The opponents: the other users with a PvP character, the current list kept unless a new one is asked for.
            List<PVPRankData> ranked = PVPRanking();
            List<long> others = ranked.FindAll(r => r.groupuid != user.group.groupuid).ConvertAll(r => r.groupuid);
            if (updateType != CommonEnum.PVPPlayerListUpdateType.CurrentList || user.pvpOpponents == null)
                user.pvpOpponents = others.GetRange(0, Math.Min(pvpInfo.listMaxRange, others.Count));
            List<PVPRankData> list = ranked.FindAll(r => user.pvpOpponents.Contains(r.groupuid));
            Console.WriteLine("[game] Req_PVPOtherPlayerList group {0} {1} -> {2}", user.group.groupuid, updateType, string.Join(", ", list.ConvertAll(r => r.nickname)));
            if (list.Count == 0)
                return proxy.Ack_PVPOtherPlayerList(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoPVPPlayerList, null, null);
            return proxy.Ack_PVPOtherPlayerList(remote, RmiContext.ReliableSend, ErrorCode.OK, list, change);
        };
        stub.Req_StartPVP = (remote, ctx, currentAddress, moveAddress, selectedgroupuid) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_StartPVP(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, null, null);
            EnemyGroup stage = FindStage(moveAddress);
            User opponent = user.pvpOpponents != null && user.pvpOpponents.Contains(selectedgroupuid) ? FindByGroupuid(selectedgroupuid) : null;
            var change = new ItemChangeData();
            // The opponent is an AI of its characters, played by the dedicated server.
            ErrorCode err = stage == null || !stage.pvpStage ? ErrorCode.WrongChannelAddress
                : user.pvp == null ? ErrorCode.ThereIsNoPVPData
                : opponent == null || opponent.pvp == null ? ErrorCode.ThereIsNoPVPPlayerList
                : dedicatedHost == HostID.HostID_None ? ErrorCode.ChannelCreationFailed
                : !TakeItem(user.group, pvpInfo.ticketItem, 1, change) ? ErrorCode.NotEnoughItemCount : ErrorCode.OK;
            Console.WriteLine("[game] Req_StartPVP group {0} against {1} -> {2}", user.group.groupuid, selectedgroupuid, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_StartPVP(remote, RmiContext.ReliableSend, err, null, null);
            // The ticket's play is counted: the client asks for a charge once the charge time has given it back.
            PlayCountData count = PlayCountOf(user, PlayCountInfo.Type.PVP, 0);
            count.Refresh(pvpInfo.ticketChargeTime_Sec);
            UsePlay(remote, count);
            user.pvpOpponent = opponent;
            user.backupAddress = currentAddress;
            user.pvpCharacters = user.group.characterDatas.ConvertAll(r => new CharacterData { itemuid = r.itemuid, health = r.health, mana = r.mana });
            user.group.currentAddress = moveAddress;
            proxy.Ack_StartPVP(remote, RmiContext.ReliableSend, ErrorCode.OK, user.group, change);
            return proxy.Ack_EnterField(remote, RmiContext.ReliableSend, ErrorCode.OK, moveAddress, true, ChannelUidOf(moveAddress), address, ServerInfo.channelserver_port);
        };
        // Back from a match to where it started: the characters as the match found them.
        var returnOther = stub.Req_ReturnToBackupPosition;
        stub.Req_ReturnToBackupPosition = (remote, ctx) =>
        {
            User user = Find(remote);
            EnemyGroup stage = user != null && user.group != null && user.backupAddress != (DungeonAddress)null ? FindStage(user.group.currentAddress) : null;
            if (stage != null && stage.pvpStage)
                user.pvpCharacters.ForEach(user.UpdateCharacter);
            return returnOther(remote, ctx);
        };
        // Quitting a match loses it (the request has no answer).
        stub.Req_PVPForceQuit = (remote, ctx, groupuid) =>
        {
            User user = Find(remote);
            Console.WriteLine("[game] Req_PVPForceQuit group {0}", groupuid);
            if (user != null && user.pvpOpponent != null)
                EndPVP(user, false, false);
            return true;
        };

        // The dedicated server: a PvP channel loaded takes its player's opponent as an AI; it reports the result.
        var loadFinish = channelStub.Req_fromDedicateServer_LoadFinishChannel;
        channelStub.Req_fromDedicateServer_LoadFinishChannel = (remote, ctx, channeluid, rootPosition) =>
        {
            loadFinish(remote, ctx, channeluid, rootPosition);
            lock (rooms)
            {
                ChannelRoom room;
                if (rooms.TryGetValue(channeluid, out room))
                    foreach (User user in room.users.ToArray())
                        if (user.pvpOpponent != null)
                        {
                            User ai = user.pvpOpponent;
                            Console.WriteLine("[channel] Not_toDedicateServer_JoinChannelAI channel {0}: '{1}' against '{2}'", channeluid, user.group.nickname, ai.group.nickname);
                            channelProxy.Not_toDedicateServer_JoinChannelAI(remote, RmiContext.ReliableSend, channeluid,
                                new ChannelUserData { useruid = ai.useruid, channelHostID = HostID.HostID_None, groupdata = ai.group }, ai.group.groupuid);
                        }
            }
            return true;
        };
        channelStub.Not_PVPResult = (remote, ctx, channeluid, groupuid, characterDie, draw) =>
        {
            // The AI's group has no player in the channel: only the player's result counts.
            User user = FindByGroupuid(groupuid);
            Console.WriteLine("[channel] Not_PVPResult channel {0} group {1}: die {2}, draw {3}", channeluid, groupuid, characterDie, draw);
            if (user != null && user.channeluid == channeluid && user.pvpOpponent != null)
                EndPVP(user, !characterDie, draw);
            return true;
        };
    }
}
