// Stand-in for the game's channel server (stubs/, not the game's server code): the players of a channel uid, the
// calls relayed between them and the dedicated server, the channels handed to the dedicated server and its kills.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>The channel the user is in (0: none) and its connection to the channel server.</summary>
        public long channeluid;
        public HostID channelHost;
    }

    /// <summary>A channel uid's players (channel server hosts) and, on a dedicated server, whether it is created and loaded there.</summary>
    class ChannelRoom
    {
        public readonly List<User> users = new List<User>();
        public bool onDedicated;
        public bool loaded;
        public UnityEngine.Vector3 rootPosition;
        /// <summary>The dedicated server's enemies (guid) each player's client has spawned.</summary>
        public readonly Dictionary<HostID, HashSet<string>> spawned = new Dictionary<HostID, HashSet<string>>();
    }

    readonly Dictionary<long, ChannelRoom> rooms = new Dictionary<long, ChannelRoom>();
    /// <summary>The dedicated server connected to the channel server (Req_fromDedicateServer_Started), or HostID_None.</summary>
    HostID dedicatedHost = HostID.HostID_None;

    ChannelRoom Room(long channeluid)
    {
        ChannelRoom room;
        if (!rooms.TryGetValue(channeluid, out room))
            rooms.Add(channeluid, room = new ChannelRoom());
        return room;
    }

    /// <summary>Who a call of the channel goes to: its players but the sender, and the dedicated server playing it.</summary>
    HostID[] Others(long channeluid, HostID sender)
    {
        var hosts = new List<HostID>();
        lock (rooms)
        {
            ChannelRoom room;
            if (!rooms.TryGetValue(channeluid, out room))
                return hosts.ToArray();
            room.users.ForEach(r => { if (r.channelHost != sender) hosts.Add(r.channelHost); });
            if (room.onDedicated && dedicatedHost != sender)
                hosts.Add(dedicatedHost);
        }
        return hosts.ToArray();
    }

    ChannelHostID HostsOf(ChannelRoom room)
    {
        HostID[] clients = room.users.ConvertAll(r => r.channelHost).ToArray();
        return new ChannelHostID { dedicateServer = room.onDedicated ? dedicatedHost : HostID.HostID_None,
            channelGroupID = clients.Length > 0 ? clients[0] : HostID.HostID_None, clients = clients };
    }

    /// <summary>A player as the others spawn it: its group, its main character's stats (item tables) and where it last was.</summary>
    SpawnedPlayerData SpawnedOf(User user)
    {
        InventoryItem character = FindMainCharacter(user.group);
        ItemInfo info = null;
        UnityEngine.Vector3 position = UnityEngine.Vector3.zero;
        if (character != null)
            lock (user.positions)
                user.positions.TryGetValue(character.uid, out position);
        if (character != null)
            itemInfos.TryGetValue(character.item_guid, out info);
        // The stats come from the item and level tables, read as the client reads them (GameManager.ReLoadData).
        if (ItemManager.instance == null)
        {
            ItemManager.instance = UnityEngine.Resources.Load<ItemManager>("Data/ItemManager");
            ItemManager.instance.iteminfos.AddRange(UnityEngine.Resources.LoadAll<ItemInfo>("Data/ItemInfos"));
            ItemManager.instance.levelTables.AddRange(UnityEngine.Resources.LoadAll<ItemLevelInfoTable>("Data/LevelInfos"));
        }
        return new SpawnedPlayerData { groupData = user.group, position = position, lookRight = true,
            statistic = info != null ? info.GetStatistic(character.Level, character.Grade) : new Statistic() };
    }

    /// <summary>The user's main character is at that position (a move or stop the others are told of).</summary>
    void Moved(HostID remote, long characterUid, UnityEngine.Vector3 position)
    {
        User user = FindChannelUser(remote);
        if (user != null)
            lock (user.positions)
                user.positions[characterUid] = position;
    }

    User FindChannelUser(HostID host)
    {
        lock (rooms)
            foreach (ChannelRoom room in rooms.Values)
                foreach (User user in room.users)
                    if (user.channelHost == host)
                        return user;
        return null;
    }

    /// <summary>The loaded channel takes the player in: the client finishes loading; the dedicated server spawns it (and
    /// tells the others), else the channel server tells the others and the player of each other.</summary>
    void JoinLoaded(long channeluid, ChannelRoom room, User user)
    {
        Console.WriteLine("[channel] Not_LoadFinishChannel channel {0} to group {1}", channeluid, user.group.groupuid);
        channelProxy.Not_LoadFinishChannel(user.channelHost, RmiContext.ReliableSend, channeluid, room.rootPosition);
        if (room.onDedicated)
        {
            channelProxy.Not_toDedicateServer_JoinChannel(dedicatedHost, RmiContext.ReliableSend, channeluid,
                new ChannelUserData { useruid = user.useruid, channelHostID = user.channelHost, groupdata = user.group });
            return;
        }
        // No dedicated server plays this channel: a town's units (the NPCs of the stage's table) are placed for the
        // client that enters, as the dedicated server does for a client that joins.
        EnemyGroup stage = FindStage(user.group.currentAddress);
        if (stage != null && stage.townStage)
            foreach (EnemyData enemy in stage.pattern.enemys)
            {
                Console.WriteLine("[channel] Not_SpawnEnemy {0} at {1}", enemy.guid, enemy.position);
                channelProxy.Not_SpawnEnemy(user.channelHost, RmiContext.ReliableSend, channeluid,
                    new SpawnedEnemyData { enemyGuid = enemy.guid, current_position = enemy.position });
            }
        foreach (User other in room.users.ToArray())
        {
            if (other == user)
                continue;
            Console.WriteLine("[channel] Not_JoinChannel channel {0}: '{1}' and '{2}' see each other", channeluid, user.group.nickname, other.group.nickname);
            channelProxy.Not_JoinChannel(user.channelHost, RmiContext.ReliableSend, channeluid, SpawnedOf(other), 0);
            channelProxy.Not_JoinChannel(other.channelHost, RmiContext.ReliableSend, channeluid, SpawnedOf(user), 0);
        }
    }

    /// <summary>The player leaves its channel: the others (or the dedicated server, which tells them) drop its character;
    /// an empty channel is removed from the dedicated server.</summary>
    bool LeaveRoom(User user)
    {
        lock (rooms)
        {
            ChannelRoom room;
            long channeluid = user.channeluid;
            if (channeluid == 0 || !rooms.TryGetValue(channeluid, out room))
                return false;
            room.users.Remove(user);
            room.spawned.Remove(user.channelHost);
            user.channeluid = 0;
            Console.WriteLine("[channel] group {0} left channel {1}, {2} players stay", user.group.groupuid, channeluid, room.users.Count);
            if (room.onDedicated)
                channelProxy.Not_toDedicateServer_LeaveChannel(dedicatedHost, RmiContext.ReliableSend, channeluid, user.group.groupuid);
            HostID[] others = room.users.ConvertAll(r => r.channelHost).ToArray();
            if (!room.onDedicated)
                channelProxy.Not_LeaveChannel(others, RmiContext.ReliableSend, channeluid, user.group.groupuid);
            channelProxy.Not_UpdateChannelHostID(others, RmiContext.ReliableSend, channeluid, HostsOf(room));
            if (room.users.Count == 0)
            {
                rooms.Remove(channeluid);
                if (room.onDedicated)
                    channelProxy.Not_toDedicateServer_RemoveChannel(dedicatedHost, RmiContext.ReliableSend, channeluid);
            }
            return true;
        }
    }

    partial void RegisterChannel()
    {
        var stub = channelStub;
        var proxy = channelProxy;
        stub.Req_EnterChannel = (remote, ctx, useruid) =>
        {
            User user = FindByUseruid(useruid);
            if (user == null || user.group == null)
                return proxy.Ack_EnterChannel(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoGroupData, 0, null, new List<CharacterData>());
            lock (rooms)
            {
                LeaveRoom(user);
                long channeluid = ChannelUidOf(user.group.currentAddress);
                ChannelRoom room = Room(channeluid);
                user.channeluid = channeluid;
                user.channelHost = remote;
                room.users.Add(user);
                Console.WriteLine("[channel] Req_EnterChannel useruid {0} '{1}' -> channel {2}, {3} players", useruid, user.group.nickname, channeluid, room.users.Count);
                if (!room.onDedicated && room.users.Count == 1 && dedicatedHost != HostID.HostID_None)
                {
                    room.onDedicated = true;
                    EnemyGroup stage = FindStage(user.group.currentAddress);
                    Dungeon dungeon = dungeonData.dungeons.Find(r => r.guid == user.group.currentAddress.DungeonGuid);
                    Console.WriteLine("[channel] Req_toDedicateServer_CreateChannel channel {0}", channeluid);
                    proxy.Req_toDedicateServer_CreateChannel(dedicatedHost, RmiContext.ReliableSend, channeluid, user.group.currentAddress, HostsOf(room),
                        new ChannelChampionMonsterData(), dungeon != null ? dungeon.dungeonid : 0, stage != null ? stage.stageid : 0);
                }
                else if (!room.onDedicated)
                    room.loaded = true;
                proxy.Ack_EnterChannel(remote, RmiContext.ReliableSend, ErrorCode.OK, channeluid, HostsOf(room), user.group.characterDatas);
                proxy.Not_UpdateChannelHostID(Others(channeluid, remote), RmiContext.ReliableSend, channeluid, HostsOf(room));
                if (room.loaded)
                    JoinLoaded(channeluid, room, user);
            }
            return true;
        };
        stub.Req_LeaveChannel = (remote, ctx, useruid) =>
        {
            User user = FindByUseruid(useruid);
            long channeluid = user != null ? user.channeluid : 0;
            if (user == null || !LeaveRoom(user))
                return proxy.Ack_LeaveChannel(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoChannel, 0);
            Console.WriteLine("[channel] Req_LeaveChannel useruid {0} from channel {1}", useruid, channeluid);
            // The client may already have hung up (it leaves for a field without a channel server).
            proxy.Ack_LeaveChannel(remote, RmiContext.ReliableSend, ErrorCode.OK, channeluid);
            return true;
        };
        GameLeft += (host, user) => LeaveRoom(user);

        // The dedicated server: started, it loads the regions; it creates and loads the channels it is handed.
        stub.Req_fromDedicateServer_Started = (remote, ctx, processid) =>
        {
            dedicatedHost = remote;
            Console.WriteLine("[channel] Req_fromDedicateServer_Started process {0}", processid);
            proxy.Ack_toDedicateServer_Started(remote, RmiContext.ReliableSend, ErrorCode.OK);
            return proxy.Req_toDedicate_ReserveRegion(remote, RmiContext.ReliableSend, new List<DungeonAddress>());
        };
        stub.Ack_fromDedicate_ReserveRegion = (remote, ctx) =>
        {
            Console.WriteLine("[channel] Ack_fromDedicate_ReserveRegion: the dedicated server is ready");
            return true;
        };
        stub.Ack_fromDedicateServer_CreateChannel = (remote, ctx, err, channeluid) =>
        {
            Console.WriteLine("[channel] Ack_fromDedicateServer_CreateChannel channel {0}: {1}", channeluid, err);
            return true;
        };
        stub.Req_fromDedicateServer_LoadFinishChannel = (remote, ctx, channeluid, rootPosition) =>
        {
            Console.WriteLine("[channel] Req_fromDedicateServer_LoadFinishChannel channel {0}", channeluid);
            lock (rooms)
            {
                ChannelRoom room;
                if (!rooms.TryGetValue(channeluid, out room))
                    return proxy.Ack_toDedicateServer_LoadFinishChannel(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoChannel);
                room.loaded = true;
                room.rootPosition = rootPosition;
                proxy.Ack_toDedicateServer_LoadFinishChannel(remote, RmiContext.ReliableSend, ErrorCode.OK);
                foreach (User user in room.users.ToArray())
                    JoinLoaded(channeluid, room, user);
            }
            return true;
        };
        stub.Not_toChannel_DedicateState = (remote, ctx, data) => true;
        stub.Not_KillMonster = (remote, ctx, channeluid, monster_uid, monster_guid, attackers, position, championMonsterID) =>
        {
            lock (rooms)
            {
                ChannelRoom room;
                if (!rooms.TryGetValue(channeluid, out room))
                    return false;
                foreach (HashSet<string> spawned in room.spawned.Values)
                    spawned.Remove(monster_guid);
                // Each attacking player's game server kills it, as the client's own report does (exp, drops).
                foreach (User user in room.users)
                {
                    InventoryItem character = FindMainCharacter(user.group);
                    if (character == null || !attackers.ContainsKey(character.uid))
                        continue;
                    HostID gameHost = HostID.HostID_None;
                    lock (gameHosts)
                        foreach (var each in gameHosts)
                            if (each.Value == user)
                                gameHost = each.Key;
                    Console.WriteLine("[channel] Not_KillMonster channel {0}: {1} killed by '{2}'", channeluid, monster_guid, user.group.nickname);
                    if (gameHost != HostID.HostID_None)
                        gameStub.Req_KillMonster(gameHost, RmiContext.ReliableSend, monster_guid, position, championMonsterID);
                    var change = new ItemChangeData();
                    change.AddChangedItem(character);
                    proxy.Not_toDedicate_UpdateItems(remote, RmiContext.ReliableSend, channeluid, user.group.groupuid, change, 0);
                }
            }
            return true;
        };
        stub.Not_SpawnEnemy = (remote, ctx, channeluid, data) =>
        {
            // The dedicated server sends a channel's enemies to each joining player and a new one to all: a player's
            // client spawns each enemy once.
            var to = new List<HostID>();
            lock (rooms)
            {
                ChannelRoom room;
                if (!rooms.TryGetValue(channeluid, out room))
                    return false;
                foreach (User user in room.users)
                {
                    HashSet<string> spawned;
                    if (!room.spawned.TryGetValue(user.channelHost, out spawned))
                        room.spawned.Add(user.channelHost, spawned = new HashSet<string>());
                    if (spawned.Add(data.enemyGuid))
                        to.Add(user.channelHost);
                }
            }
            if (to.Count > 0)
                Console.WriteLine("[channel] Not_SpawnEnemy channel {0}: {1} to {2} players", channeluid, data.enemyGuid, to.Count);
            return proxy.Not_SpawnEnemy(to.ToArray(), ctx, channeluid, data);
        };

        // The calls of a channel's characters, relayed to the others in it (and to the dedicated server playing it).
        var resetPosition = stub.Not_ResetPosition;
        stub.Not_ResetPosition = (remote, ctx, channeluid, uid, position) =>
        {
            if (resetPosition != null)
                resetPosition(remote, ctx, channeluid, uid, position);
            return proxy.Not_ResetPosition(Others(channeluid, remote), ctx, channeluid, uid, position);
        };
        var updateCharacterData = stub.Not_UpdateCharacterData;
        stub.Not_UpdateCharacterData = (remote, ctx, channeluid, groupuid, data) =>
        {
            if (updateCharacterData != null)
                updateCharacterData(remote, ctx, channeluid, groupuid, data);
            return proxy.Not_UpdateCharacterData(Others(channeluid, remote), ctx, channeluid, groupuid, data);
        };
        stub.Not_MoveTo = (remote, ctx, ch, uid, pos, toTarget) =>
        {
            Moved(remote, uid, pos);
            Console.WriteLine("[channel] Not_MoveTo channel {0} character {1} to {2}", ch, uid, pos);
            return proxy.Not_MoveTo(Others(ch, remote), ctx, ch, uid, pos, toTarget);
        };
        stub.Not_StopMove = (remote, ctx, ch, uid, pos) =>
        {
            Moved(remote, uid, pos);
            Console.WriteLine("[channel] Not_StopMove channel {0} character {1} at {2}", ch, uid, pos);
            return proxy.Not_StopMove(Others(ch, remote), ctx, ch, uid, pos);
        };
        stub.Not_Wait = (remote, ctx, ch, uid, pos) =>
        {
            Moved(remote, uid, pos);
            return proxy.Not_Wait(Others(ch, remote), ctx, ch, uid, pos);
        };
        stub.Not_MoveToTarget = (remote, ctx, ch, uid, target) =>
        {
            Console.WriteLine("[channel] Not_MoveToTarget channel {0} character {1} to {2}", ch, uid, target);
            return proxy.Not_MoveToTarget(Others(ch, remote), ctx, ch, uid, target);
        };
        stub.Not_Attack = (remote, ctx, ch, uid, trigger) =>
        {
            Console.WriteLine("[channel] Not_Attack channel {0} character {1} {2}", ch, uid, trigger);
            return proxy.Not_Attack(Others(ch, remote), ctx, ch, uid, trigger);
        };
        stub.Not_AttackTarget = (remote, ctx, ch, uid, from, isRight, trigger) => proxy.Not_AttackTarget(Others(ch, remote), ctx, ch, uid, from, isRight, trigger);
        stub.Not_AttackTargetStart = (remote, ctx, ch, uid, from, isRight, target, resetDelay) =>
        {
            Console.WriteLine("[channel] Not_AttackTargetStart channel {0} character {1} at {2}", ch, uid, target);
            return proxy.Not_AttackTargetStart(Others(ch, remote), ctx, ch, uid, from, isRight, target, resetDelay);
        };
        stub.Not_Dodge = (remote, ctx, ch, uid, from, dir) => proxy.Not_Dodge(Others(ch, remote), ctx, ch, uid, from, dir);
        stub.Not_SetTargetingPoint = (remote, ctx, ch, uid, point) => proxy.Not_SetTargetingPoint(Others(ch, remote), ctx, ch, uid, point);
        stub.Not_SocialAction = (remote, ctx, ch, uid, id) => proxy.Not_SocialAction(Others(ch, remote), ctx, ch, uid, id);
        stub.Not_UseItem = (remote, ctx, ch, uid, item, timing, point, pos, isRight) => proxy.Not_UseItem(Others(ch, remote), ctx, ch, uid, item, timing, point, pos, isRight);
        stub.Not_UpdateMovePosition = (remote, ctx, ch, uid, pos) => proxy.Not_UpdateMovePosition(Others(ch, remote), ctx, ch, uid, pos);
        stub.Not_Die = (remote, ctx, ch, uid, start) => proxy.Not_Die(Others(ch, remote), ctx, ch, uid, start);
        stub.Not_HPMP_Regen = (remote, ctx, ch, uid, hp, mp) => proxy.Not_HPMP_Regen(Others(ch, remote), ctx, ch, uid, hp, mp);
        stub.Not_Damaged = (remote, ctx, ch, uid, hp, mp, critical, miss, attribute) => proxy.Not_Damaged(Others(ch, remote), ctx, ch, uid, hp, mp, critical, miss, attribute);
        stub.Not_DamagedReaction = (remote, ctx, ch, uid, noDamping, noFreeze, down, isRight, knockback, vector, blackhole, blackholePosition) =>
            proxy.Not_DamagedReaction(Others(ch, remote), ctx, ch, uid, noDamping, noFreeze, down, isRight, knockback, vector, blackhole, blackholePosition);
        stub.Not_DamagedResult = (remote, ctx, ch, uid, damageuid, result, reaction) => proxy.Not_DamagedResult(Others(ch, remote), ctx, ch, uid, damageuid, result, reaction);
        stub.Not_CreateDamage = (remote, ctx, ch, damageuid, owner, id, stat, critical, target, pos, scale, isRight) =>
            proxy.Not_CreateDamage(Others(ch, remote), ctx, ch, damageuid, owner, id, stat, critical, target, pos, scale, isRight);
        stub.Not_DestroyDamage = (remote, ctx, ch, damageuid) => proxy.Not_DestroyDamage(Others(ch, remote), ctx, ch, damageuid);
        stub.Not_SuccessDamage = (remote, ctx, ch, damageuid, target, damage, critical, miss) => proxy.Not_SuccessDamage(Others(ch, remote), ctx, ch, damageuid, target, damage, critical, miss);
        stub.Not_ApplyBuff = (remote, ctx, ch, groupuid, buff) => proxy.Not_ApplyBuff(Others(ch, remote), ctx, ch, groupuid, buff);
        stub.Not_RemoveBuff = (remote, ctx, ch, groupuid, buff) => proxy.Not_RemoveBuff(Others(ch, remote), ctx, ch, groupuid, buff);
        stub.Not_Acion = (remote, ctx, ch, creates, results, destroys, moves, attacks, stops, points, regens, dies) =>
            proxy.Not_Acion(Others(ch, remote), ctx, ch, creates, results, destroys, moves, attacks, stops, points, regens, dies);
        stub.Not_JoinChannel = (remote, ctx, ch, data, aigroupuid) =>
        {
            Console.WriteLine("[channel] Not_JoinChannel channel {0}: '{1}' spawned by the dedicated server", ch, data.groupData.nickname);
            return proxy.Not_JoinChannel(Others(ch, remote), ctx, ch, data, aigroupuid);
        };
        stub.Not_LeaveChannel = (remote, ctx, ch, groupuid) => proxy.Not_LeaveChannel(Others(ch, remote), ctx, ch, groupuid);
        stub.Not_UpdateItems = (remote, ctx, ch, groupuid, change) => proxy.Not_UpdateItems(Others(ch, remote), ctx, ch, groupuid, change);
        stub.Not_ChangeCharacter = (remote, ctx, ch, groupuid, data) => proxy.Not_ChangeCharacter(Others(ch, remote), ctx, ch, groupuid, data);
        stub.Not_ChangeCharacterPVP = (remote, ctx, ch, groupuid, change, aigroupuid) => proxy.Not_ChangeCharacterPVP(Others(ch, remote), ctx, ch, groupuid, change, aigroupuid);
        stub.Not_DungeonStageResult = (remote, ctx, ch, clear, fail) => proxy.Not_DungeonStageResult(Others(ch, remote), ctx, ch, clear, fail);
    }
}
