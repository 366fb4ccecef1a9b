// Stand-in for the game's servers (stubs/, not the game's server code): hosts the login, game, channel,
// guild and messenger servers on the client's ports over the NetServer replacement, built on the
// project's own server-side PIDL halves, keeping each user's state in memory.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    /// <summary>One account's state: who it is and the group (character) it holds.</summary>
    public partial class User
    {
        public long useruid;
        public int token;
        public string authkey;
        public GroupData group;
        public List<QuestState> quests = new List<QuestState>();
        public List<DungeonAddress> openStages = new List<DungeonAddress>();
        /// <summary>Where the client last put each of its characters in the channel (Not_ResetPosition), by character uid.</summary>
        public Dictionary<long, UnityEngine.Vector3> positions = new Dictionary<long, UnityEngine.Vector3>();

        /// <summary>Keeps the health and mana the client reports, in place of the character's entry with the same item uid.</summary>
        public void UpdateCharacter(CharacterData data)
        {
            if (group == null || data == null)
                return;
            lock (group.characterDatas)
            {
                int index = group.characterDatas.FindIndex(r => r.itemuid == data.itemuid);
                if (index >= 0)
                    group.characterDatas[index] = data;
            }
        }
    }

    /// <summary>The address every server hands out for the others (game, channel, guild, messenger).</summary>
    public readonly string address;
    /// <summary>Where a new group starts and returns to: the start stage of the default dungeon of the data tables (Resources/), which the client builds its units' addresses from.</summary>
    public DungeonAddress startingAddress;
    /// <summary>The dungeons of the data tables (Resources/): whether a stage is played on the channel server, what its enemies give.</summary>
    readonly DungeonData dungeonData;
    /// <summary>The items a new group starts with: item guid and count.</summary>
    public readonly List<KeyValuePair<string, int>> startingItems = new List<KeyValuePair<string, int>>();
    /// <summary>The character item a new group is given and sets in its main slot: the first character of the item tables (Resources/).</summary>
    public string startingCharacter;

    readonly Dictionary<string, User> usersByAccount = new Dictionary<string, User>();
    readonly Dictionary<HostID, User> gameHosts = new Dictionary<HostID, User>();
    readonly List<NetServer> servers = new List<NetServer>();
    long lastUseruid = 1000;
    long lastGroupuid = 5000;
    long lastItemuid = 90000;
    readonly Random random = new Random();

    // Each server's two PIDL halves; the areas' files (GameServers.<Area>.cs) set their handlers on them.
    readonly LoginServer_C2L.Stub loginStub = new LoginServer_C2L.Stub();
    readonly LoginServer_L2C.Proxy loginProxy = new LoginServer_L2C.Proxy();
    readonly GameServer_C2S.Stub gameStub = new GameServer_C2S.Stub();
    readonly GameServer_S2C.Proxy gameProxy = new GameServer_S2C.Proxy();
    readonly ChannelServer_PIDL.Stub channelStub = new ChannelServer_PIDL.Stub();
    readonly ChannelServer_PIDL.Proxy channelProxy = new ChannelServer_PIDL.Proxy();
    readonly GuildServer_PIDL.Stub guildStub = new GuildServer_PIDL.Stub();
    readonly GuildServer_PIDL.Proxy guildProxy = new GuildServer_PIDL.Proxy();
    readonly MessengerServer_PIDL.Stub messengerStub = new MessengerServer_PIDL.Stub();
    readonly MessengerServer_PIDL.Proxy messengerProxy = new MessengerServer_PIDL.Proxy();

    /// <summary>What the game server also pushes to a group that starts the game, before Not_StartGame (the areas add theirs).</summary>
    event Action<HostID, User> GameStarting;
    /// <summary>What else a monster's kill brings (the areas add theirs): the killer, the enemy, the item change and drops it answers with.</summary>
    event Action<HostID, User, EnemyData, ItemChangeData, List<ReservedDropItemData>> MonsterKilled;
    /// <summary>A client that leaves the game server (the areas tell the others).</summary>
    event Action<HostID, User> GameLeft;

    /// <summary>The item tables (Resources/Data/ItemInfos) by guid.</summary>
    readonly Dictionary<string, ItemInfo> itemInfos = new Dictionary<string, ItemInfo>();

    /// <summary>The console's commands (one line each: the name, then its words), each area adding its own.</summary>
    readonly Dictionary<string, Action<string[]>> commands = new Dictionary<string, Action<string[]>>();

    public GameServers(string address)
    {
        this.address = address;
        dungeonData = UnityEngine.Resources.Load<DungeonData>("Data/DungeonData");
        startingAddress = new DungeonAddress(dungeonData.defaultDungeonGuid, FindStage(new DungeonAddress(dungeonData.defaultDungeonGuid)).guid);
        ItemInfo character = Array.Find(UnityEngine.Resources.LoadAll<ItemInfo>("Data/ItemInfos"), r => r.type == ItemInfo.ItemType.Character);
        startingCharacter = character != null ? character.guid : null;
        foreach (ItemInfo info in UnityEngine.Resources.LoadAll<ItemInfo>("Data/ItemInfos"))
            itemInfos[info.guid] = info;
    }

    /// <summary>Adds count of the item to the group's inventory, onto its stack when the item stacks, else as new items; records the change.</summary>
    InventoryItem GiveItem(GroupData group, string guid, int count, ItemChangeData change)
    {
        ItemInfo info;
        itemInfos.TryGetValue(guid, out info);
        lock (group.inventory)
        {
            InventoryItem item = info != null && info.stackable ? group.inventory.Find(r => r.item_guid == guid) : null;
            if (item != null)
            {
                item.SetByMarshal(item.Count + count, item.Level, item.Grade, item.Exp, item.ExpireDate);
                change.AddChangedItem(item);
                return item;
            }
            for (int i = 0; i < (info != null && info.stackable ? 1 : count); i++)
            {
                item = new InventoryItem(guid, info != null && info.stackable ? count : 1) { uid = ++lastItemuid };
                group.inventory.Add(item);
                change.AddChangedItem(item);
            }
            return item;
        }
    }

    /// <summary>Takes count of the item (by guid) from the group's inventory, removing what runs out; false, taking nothing, when it holds fewer.</summary>
    bool TakeItem(GroupData group, string guid, int count, ItemChangeData change)
    {
        lock (group.inventory)
        {
            List<InventoryItem> held = group.inventory.FindAll(r => r.item_guid == guid);
            int total = 0;
            held.ForEach(r => total += r.Count);
            if (total < count)
                return false;
            foreach (InventoryItem item in held)
            {
                if (count <= 0)
                    break;
                int taken = Math.Min(count, item.Count);
                count -= taken;
                if (taken == item.Count)
                {
                    group.inventory.Remove(item);
                    change.AddRemoveItemUID(item.uid);
                }
                else
                {
                    item.SetByMarshal(item.Count - taken, item.Level, item.Grade, item.Exp, item.ExpireDate);
                    change.AddChangedItem(item);
                }
            }
            return true;
        }
    }

    /// <summary>Pays every price from the group's inventory; false, paying nothing, when one of them is short.</summary>
    bool Pay(GroupData group, IEnumerable<Price> prices, ItemChangeData change)
    {
        lock (group.inventory)
        {
            foreach (Price price in prices)
            {
                int held = 0;
                group.inventory.FindAll(r => r.item_guid == price.item_guid).ForEach(r => held += r.Count);
                if (held < price.count)
                    return false;
            }
            foreach (Price price in prices)
                TakeItem(group, price.item_guid, price.count, change);
            return true;
        }
    }

    // The areas' handlers and console commands (GameServers.<Area>.cs), set after the boot's own.
    partial void RegisterItems();
    partial void RegisterShop();
    partial void RegisterQuests();
    partial void RegisterCombat();
    partial void RegisterDungeons();
    partial void RegisterGuild();
    partial void RegisterMail();
    partial void RegisterSocial();
    partial void RegisterAccount();
    partial void RegisterPushes();
    partial void RegisterCheats();
    partial void RegisterChannel();
    partial void RegisterPVP();

    /// <summary>Runs one console line: a command of an area, with its words. Returns false for an unknown command.</summary>
    public bool Command(string line)
    {
        string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        Action<string[]> command;
        if (words.Length == 0 || !commands.TryGetValue(words[0], out command))
        {
            Console.WriteLine("[servers] unknown command: {0}", line);
            return false;
        }
        try { command(words); }
        catch (Exception e) { Console.WriteLine("[servers] {0}: {1}", words[0], e.Message); }
        return true;
    }

    public void Start()
    {
        SetLoginHandlers();
        SetGameHandlers();
        SetChannelHandlers();
        SetGuildHandlers();
        SetMessengerHandlers();
        RegisterItems();
        RegisterShop();
        RegisterQuests();
        RegisterCombat();
        RegisterDungeons();
        RegisterGuild();
        RegisterMail();
        RegisterSocial();
        RegisterAccount();
        RegisterPushes();
        RegisterCheats();
        RegisterChannel();
        RegisterPVP();
        Listen(ServerInfo.loginserver_port, loginStub, loginProxy);
        Listen(ServerInfo.gameserver_port, gameStub, gameProxy).ClientLeaveHandler = (info, error) =>
        {
            User user = Find(info.hostID);
            lock (gameHosts) gameHosts.Remove(info.hostID);
            if (user != null && GameLeft != null)
                GameLeft(info.hostID, user);
        };
        Listen(ServerInfo.channelserver_port, channelStub, channelProxy);
        Listen(ServerInfo.guildserver_port, guildStub, guildProxy);
        Listen(ServerInfo.messengerserver_port, messengerStub, messengerProxy);
    }

    public void Stop()
    {
        foreach (NetServer server in servers)
            server.Stop();
        servers.Clear();
    }

    NetServer Listen(ushort port, RmiStub stub, RmiProxy proxy)
    {
        var server = new NetServer();
        server.AttachStub(stub);
        server.AttachProxy(proxy);
        var param = new StartServerParameter();
        param.tcpPort = port;
        param.localAddress = address;
        param.protocolVersion.Set(new Guid(ServerInfo.protocol_version));
        server.Start(param);
        servers.Add(server);
        Console.WriteLine("[servers] listening on {0}:{1} ({2})", address, port, stub.GetType().Namespace);
        return server;
    }

    /// <summary>The first user the servers hold that matches, or null.</summary>
    User FindUser(Predicate<User> match)
    {
        lock (usersByAccount)
            foreach (User u in usersByAccount.Values)
                if (match(u))
                    return u;
        return null;
    }

    User FindByUseruid(long useruid)
    {
        return FindUser(u => u.useruid == useruid);
    }

    /// <summary>The user whose group has that nickname, or null.</summary>
    User FindByNickname(string nickname)
    {
        return FindUser(u => u.group != null && u.group.nickname == nickname);
    }

    /// <summary>The stage of the data tables the client plays at that address (a dungeon's own address: its start stage),
    /// or null when the dungeon or stage is not there.</summary>
    EnemyGroup FindStage(DungeonAddress address)
    {
        if (address == (DungeonAddress)null)
            return null;
        Dungeon dungeon = dungeonData.dungeons.Find(r => r.guid == address.DungeonGuid);
        if (dungeon == null || dungeon.enemyPattern == null)
            return null;
        if (address.type == DungeonAddress.AddressType.ToDungeon)
            return dungeon.enemyPattern.startStage;
        return dungeon.enemyPattern.stages.Find(r => r.guid == address.StageGuid);
    }

    /// <summary>The uid of the channel that plays the stage at that address: this server (1), the dungeon's and the stage's
    /// table ids, channel 1; the client reads the stage back from it (ChannelUID.GetAddressPart).</summary>
    long ChannelUidOf(DungeonAddress address)
    {
        EnemyGroup stage = FindStage(address);
        Dungeon dungeon = stage != null ? dungeonData.dungeons.Find(r => r.guid == address.DungeonGuid) : null;
        return ChannelUID.MakeChannelUID(1, dungeon != null ? dungeon.dungeonid : 0, stage != null ? stage.stageid : 0, 1);
    }

    /// <summary>The character item in the group's main slot (the default character group), or null.</summary>
    static InventoryItem FindMainCharacter(GroupData group)
    {
        Packet.Equipment main = group.equipments.Find(r => r.slot_type == "character" && r.slot_name == "main" && r.id == (byte)CharacterGroup.Default);
        return main != null ? group.inventory.Find(r => r.uid == main.itemuid) : null;
    }

    User Find(HostID host)
    {
        lock (gameHosts)
        {
            User user;
            gameHosts.TryGetValue(host, out user);
            return user;
        }
    }

    void SetLoginHandlers()
    {
        var stub = loginStub;
        var proxy = loginProxy;
        stub.Req_Login = (remote, ctx, authkey, authorizer, deviceuid, nickname, testVersion, countAfterInstall, platform, os, clientversion, changePlatform) =>
        {
            User user;
            lock (usersByAccount)
            {
                if (!usersByAccount.TryGetValue(authkey, out user))
                {
                    user = new User { useruid = ++lastUseruid, authkey = authkey };
                    usersByAccount.Add(authkey, user);
                }
                user.token = random.Next(1, int.MaxValue);
            }
            ErrorCode err = CheckLogin(user, platform, changePlatform);
            if (err != ErrorCode.OK)
            {
                Console.WriteLine("[login] Req_Login account {0} -> {1}", authkey, err);
                return proxy.Ack_Login(remote, RmiContext.ReliableSend, err, user.useruid, 0, LoginUserState.Block, null, 0, user.block, false, user.loginUserType);
            }
            Console.WriteLine("[login] Req_Login account {0} -> useruid {1}", authkey, user.useruid);
            return proxy.Ack_Login(remote, RmiContext.ReliableSend, ErrorCode.OK, user.useruid, user.token, LoginUserState.Normal,
                address, ServerInfo.gameserver_port, null, user.termsAccepted, user.loginUserType);
        };
    }

    void SetGameHandlers()
    {
        var stub = gameStub;
        var proxy = gameProxy;
        stub.Req_Login = (remote, ctx, useruid, token, platform, os) =>
        {
            User user = FindByUseruid(useruid);
            if (user == null || user.token != token)
                return proxy.Ack_Login(remote, RmiContext.ReliableSend, ErrorCode.LoginTokenNotMatched, false);
            lock (gameHosts)
                gameHosts[remote] = user;
            Console.WriteLine("[game] Req_Login useruid {0}, group {1}", useruid, user.group != null ? user.group.nickname : "(none)");
            return proxy.Ack_Login(remote, RmiContext.ReliableSend, ErrorCode.OK, user.group != null);
        };
        stub.Req_CreateGroup = (remote, ctx, groupguid, nickname, userType) =>
        {
            User user = Find(remote);
            if (user == null || string.IsNullOrEmpty(nickname))
                return proxy.Ack_CreateGroup(remote, RmiContext.ReliableSend, ErrorCode.InvalidNicknameLength, null);
            if (user.group != null)
                return proxy.Ack_CreateGroup(remote, RmiContext.ReliableSend, ErrorCode.AlreadyGroupSelected, null);
            if (FindByNickname(nickname) != null)
                return proxy.Ack_CreateGroup(remote, RmiContext.ReliableSend, ErrorCode.NicknameConflict, null);
            var group = new GroupData { hostID = remote, groupuid = ++lastGroupuid, nickname = nickname, userType = userType,
                signin_date = DateTime.Now, last_connect_date = DateTime.Now, currentAddress = startingAddress };
            foreach (var item in startingItems)
                group.inventory.Add(new InventoryItem(item.Key, item.Value) { uid = ++lastItemuid });
            if (!string.IsNullOrEmpty(startingCharacter))
            {
                var characterItem = new InventoryItem(startingCharacter, 1) { uid = ++lastItemuid };
                group.inventory.Add(characterItem);
                group.equipments.Add(new Packet.Equipment { owneruid = group.groupuid, slot_type = "character", slot_name = "main", itemuid = characterItem.uid, id = (byte)CharacterGroup.Default });
                group.characterDatas.Add(new CharacterData { itemuid = characterItem.uid, health = 1f, mana = 1f });
            }
            user.group = group;
            Console.WriteLine("[game] Req_CreateGroup '{0}' -> group {1}", nickname, group.groupuid);
            proxy.Ack_CreateGroup(remote, RmiContext.ReliableSend, ErrorCode.OK, group);
            return StartGameFor(proxy, remote, user);
        };
        stub.Req_SelectGroup = (remote, ctx, userType) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_SelectGroup(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoGroupData, null);
            user.group.hostID = remote;
            user.group.last_connect_date = DateTime.Now;
            Console.WriteLine("[game] Req_SelectGroup group {0} '{1}', {2} items", user.group.groupuid, user.group.nickname, user.group.inventory.Count);
            // The group goes out without its items; they follow in Not_InventoryItems.
            List<InventoryItem> items = user.group.inventory;
            user.group.inventory = new List<InventoryItem>();
            proxy.Ack_SelectGroup(remote, RmiContext.ReliableSend, ErrorCode.OK, user.group);
            user.group.inventory = items;
            proxy.Not_InventoryItems(remote, RmiContext.ReliableSend, items, true);
            return StartGameFor(proxy, remote, user);
        };
        stub.Req_SelectPVPRanks = (remote, ctx, type, page) =>
            proxy.Ack_SelectPVPRanks(remote, RmiContext.ReliableSend, type, 0, new List<PVPRankData>(), null);
        stub.Req_RefreshFriendData = (remote, ctx) =>
            proxy.Ack_RefreshFriendData(remote, RmiContext.ReliableSend, ErrorCode.OK, new List<FriendData>());
        stub.Req_EnterField = (remote, ctx, fieldAddress) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_EnterField(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, fieldAddress, false, 0, null, 0);
            user.group.currentAddress = fieldAddress;
            EnemyGroup stage = FindStage(fieldAddress);
            if (stage != null && !stage.useChannel)
            {
                // The client plays this stage itself (its enemies, their kills): no channel server address. The uid
                // still names the field's play instance and its stage.
                Console.WriteLine("[game] Req_EnterField group {0} at {1}/{2} -> played by the client, no channel server", user.group.groupuid,
                    fieldAddress.DungeonGuid, fieldAddress.StageGuid);
                return proxy.Ack_EnterField(remote, RmiContext.ReliableSend, ErrorCode.OK, fieldAddress, false, ChannelUidOf(fieldAddress), null, 0);
            }
            Console.WriteLine("[game] Req_EnterField group {0} at {1}/{2} -> channel server {3}:{4}", user.group.groupuid,
                fieldAddress.DungeonGuid, fieldAddress.StageGuid, address, ServerInfo.channelserver_port);
            return proxy.Ack_EnterField(remote, RmiContext.ReliableSend, ErrorCode.OK, fieldAddress, true, ChannelUidOf(fieldAddress), address, ServerInfo.channelserver_port);
        };
        stub.Not_EnterChannelComplete = (remote, ctx) =>
        {
            User user = Find(remote);
            Console.WriteLine("[game] Not_EnterChannelComplete group {0}", user != null && user.group != null ? user.group.groupuid : 0);
            return true;
        };
        stub.Req_KillMonster = (remote, ctx, monster_guid, position, championMonsterID) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_KillMonster(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, new List<ReservedDropItemData>(), null, 0);
            EnemyGroup stage = FindStage(user.group.currentAddress);
            EnemyData enemy = stage != null ? stage.FindEnemyData(monster_guid) : null;
            if (enemy == null)
                return proxy.Ack_KillMonster(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoMonsterData, new List<ReservedDropItemData>(), null, 0);
            InventoryItem character = FindMainCharacter(user.group);
            if (character == null)
                return proxy.Ack_KillMonster(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoCharacterItem, new List<ReservedDropItemData>(), null, 0);
            // Only the experience grows; levelling up is the client's own request (Req_ItemLevelUp).
            character.SetByMarshal(character.Count, character.Level, character.Grade, character.Exp + enemy.exp, character.ExpireDate);
            var change = new ItemChangeData();
            change.AddChangedItem(character);
            var drops = new List<ReservedDropItemData>();
            if (MonsterKilled != null)
                MonsterKilled(remote, user, enemy, change, drops);
            Console.WriteLine("[game] Req_KillMonster group {0} killed {1} ({2}) -> character item {3} exp +{4} = {5}", user.group.groupuid,
                enemy.guid, enemy.ID, character.uid, enemy.exp, character.Exp);
            return proxy.Ack_KillMonster(remote, RmiContext.ReliableSend, ErrorCode.OK, drops, change, enemy.exp);
        };
        stub.Req_OpenStage = (remote, ctx, stage) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_OpenStage(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, stage);
            lock (user.openStages)
            {
                if (user.openStages.Exists(r => r.DungeonGuid == stage.DungeonGuid && r.StageGuid == stage.StageGuid))
                    return proxy.Ack_OpenStage(remote, RmiContext.ReliableSend, ErrorCode.AlreadyOpendStage, stage);
                user.openStages.Add(stage);
            }
            return proxy.Ack_OpenStage(remote, RmiContext.ReliableSend, ErrorCode.OK, stage);
        };
        stub.Not_UpdateCharacterData = (remote, ctx, characterDatas) =>
        {
            User user = Find(remote);
            if (user == null)
                return false;
            foreach (CharacterData data in characterDatas)
                user.UpdateCharacter(data);
            return true;
        };
        stub.Not_SaveGroupState = (remote, ctx, fieldAddress, characterData) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return false;
            user.group.currentAddress = fieldAddress;
            user.UpdateCharacter(characterData);
            Console.WriteLine("[game] Not_SaveGroupState group {0} at {1}/{2}", user.group.groupuid, fieldAddress.DungeonGuid, fieldAddress.StageGuid);
            return true;
        };
    }

    /// <summary>What the game server pushes once a group is chosen: quests, extra data, the other servers, start.</summary>
    bool StartGameFor(GameServer_S2C.Proxy proxy, HostID remote, User user)
    {
        proxy.Not_QuestState(remote, RmiContext.ReliableSend, user.quests, new List<string>());
        proxy.Not_ExtraGroupData(remote, RmiContext.ReliableSend, user.timers, user.playCounts, user.timeRankPlays,
            new List<CoolTime>(), new GroupAddressData { townAddress = startingAddress }, user.openStages, new List<PurchaseReserved>(), user.instanceDungeonClears,
            new ChampionMonsterProgressData(), user.shopAge);
        proxy.Not_MessengerServer(remote, RmiContext.ReliableSend, address);
        proxy.Not_GuildServer(remote, RmiContext.ReliableSend, address);
        if (GameStarting != null)
            GameStarting(remote, user);
        Console.WriteLine("[game] Not_StartGame group {0}", user.group.groupuid);
        return proxy.Not_StartGame(remote, RmiContext.ReliableSend);
    }

    void SetChannelHandlers()
    {
        var stub = channelStub;
        var proxy = channelProxy;
        var channelUsers = new Dictionary<HostID, long>();
        // The channel each user is in, by useruid: from Req_EnterChannel until Req_LeaveChannel.
        var channelOf = new Dictionary<long, long>();
        stub.Req_Login = (remote, ctx, useruid, platform, os) =>
        {
            lock (channelUsers)
                channelUsers[remote] = useruid;
            Console.WriteLine("[channel] Req_Login useruid {0}", useruid);
            return proxy.Ack_Login(remote, RmiContext.ReliableSend, ErrorCode.OK);
        };
        stub.Req_EnterChannel = (remote, ctx, useruid) =>
        {
            var characters = new List<CharacterData>();
            User user = FindByUseruid(useruid);
            if (user != null && user.group != null)
                characters.AddRange(user.group.characterDatas);
            long channeluid = ChannelUidOf(user != null && user.group != null ? user.group.currentAddress : null);
            lock (channelOf)
                channelOf[useruid] = channeluid;
            Console.WriteLine("[channel] Req_EnterChannel useruid {0}", useruid);
            var hosts = new ChannelHostID { channelGroupID = remote, clients = new[] { remote } };
            proxy.Ack_EnterChannel(remote, RmiContext.ReliableSend, ErrorCode.OK, channeluid, hosts, characters);
            // No dedicated server loads this channel: it is ready once the client has entered.
            Console.WriteLine("[channel] Not_LoadFinishChannel channel {0}", channeluid);
            return proxy.Not_LoadFinishChannel(remote, RmiContext.ReliableSend, channeluid, UnityEngine.Vector3.zero);
        };
        stub.Req_LeaveChannel = (remote, ctx, useruid) =>
        {
            long channeluid;
            bool inChannel;
            lock (channelOf)
                inChannel = channelOf.Remove(useruid, out channeluid);
            if (!inChannel)
                return proxy.Ack_LeaveChannel(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoChannel, 0);
            Console.WriteLine("[channel] Req_LeaveChannel useruid {0} from channel {1}", useruid, channeluid);
            // The client may already have hung up (it leaves for a field without a channel server).
            proxy.Ack_LeaveChannel(remote, RmiContext.ReliableSend, ErrorCode.OK, channeluid);
            return true;
        };
        // The user a channel server connection logged in as (Req_Login), or null.
        Func<HostID, User> channelUser = host =>
        {
            long useruid;
            lock (channelUsers)
                channelUsers.TryGetValue(host, out useruid);
            return FindByUseruid(useruid);
        };
        stub.Not_ResetPosition = (remote, ctx, channeluid, characterUid, position) =>
        {
            User user = channelUser(remote);
            if (user == null)
                return false;
            lock (user.positions)
                user.positions[characterUid] = position;
            return true;
        };
        stub.Not_UpdateCharacterData = (remote, ctx, channeluid, groupuid, characterData) =>
        {
            User user = channelUser(remote);
            if (user == null)
                return false;
            user.UpdateCharacter(characterData);
            return true;
        };
    }

    void SetGuildHandlers()
    {
        var stub = guildStub;
        var proxy = guildProxy;
        stub.Req_Login = (remote, ctx, platform, os) =>
        {
            Console.WriteLine("[guild] Req_Login");
            return proxy.Ack_Login(remote, RmiContext.ReliableSend, ErrorCode.OK, new List<GuildData>());
        };
    }

    void SetMessengerHandlers()
    {
        var stub = messengerStub;
        var proxy = messengerProxy;
        stub.Req_Login = (remote, ctx, userData, platform, os) =>
        {
            Console.WriteLine("[messenger] Req_Login");
            return true;
        };
    }
}
