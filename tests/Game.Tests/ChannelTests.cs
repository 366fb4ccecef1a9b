/*
 * Drives the in-process game against GameServers, with extra players as raw network clients (Peer)
 * that speak the login, game and channel protocols directly. A Peer signs in at construction:
 * login server, then game server, where its group is created, and it joins the channel server only
 * when EnterChannel is called. Peer waits pump only its own three connections. Test waits run
 * EngineLoop frames and pump each peer inside the predicate, so both the game and the peers'
 * sockets advance. Dispose ends the dedicated server's sending thread before the base teardown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>The channel with other players, and the dedicated server from its start.</summary>
[Collection("ServerPorts")]
public class ChannelTests : BootTestSupport
{
    /// <summary>Another player's client on the wire: signed in through the login and game servers, then in the channel server.</summary>
    sealed class Peer : IDisposable
    {
        /// <summary>
        /// One connection per server; Join attaches each one's proxy and stub before connecting.
        /// </summary>
        readonly NetClient login = new NetClient(), game = new NetClient(), channel = new NetClient();
        readonly LoginServer_C2L.Proxy loginProxy = new LoginServer_C2L.Proxy();
        readonly LoginServer_L2C.Stub loginStub = new LoginServer_L2C.Stub();
        public readonly GameServer_C2S.Proxy gameProxy = new GameServer_C2S.Proxy();
        public readonly GameServer_S2C.Stub gameStub = new GameServer_S2C.Stub();
        public readonly ChannelServer_PIDL.Proxy channelProxy = new ChannelServer_PIDL.Proxy();
        public readonly ChannelServer_PIDL.Stub channelStub = new ChannelServer_PIDL.Stub();
        /// <summary>
        /// useruid comes from the login server's Ack_Login. channeluid stays zero until
        /// Ack_EnterChannel, and EnterChannel's wait relies on that.
        /// </summary>
        public long useruid, channeluid;
        public GroupData group;
        /// <summary>
        /// group is null until Ack_CreateGroup, so reading this before the constructor finishes
        /// throws.
        /// </summary>
        public long CharacterUid { get { return group.characterDatas[0].itemuid; } }

        /// <summary>
        /// Every handler is set before the first Connect, so answers that arrive during a Pump are
        /// handled.
        /// </summary>
        public Peer(string nickname)
        {
            // Zero means the login server has not answered yet; the first Pump ends once Ack_Login
            // stores a nonzero token.
            int token = 0;
            loginStub.Ack_Login = (remote, ctx, err, uid, t, state, ip, port, block, terms, type) => { useruid = uid; token = t; return true; };
            // The game server's login answer at once requests the group with the peer's nickname,
            // so no further step is needed; the handler returns the proxy call's result.
            gameStub.Ack_Login = (remote, ctx, err, exist) =>
                gameProxy.Req_CreateGroup(HostID.HostID_Server, RmiContext.ReliableSend, null, nickname, UserType.Normal);
            gameStub.Ack_CreateGroup = (remote, ctx, err, groupdata) => { group = groupdata; return true; };
            // In the same way, the channel login answer chains straight into Req_EnterChannel for
            // this user.
            channelStub.Ack_Login = (remote, ctx, err) =>
                channelProxy.Req_EnterChannel(HostID.HostID_Server, RmiContext.ReliableSend, useruid);
            channelStub.Ack_EnterChannel = (remote, ctx, err, uid, hosts, characters) => { channeluid = uid; return true; };
            // The login server comes first, because the game server's Req_Login needs the useruid
            // and token it returns.
            Join(login, ServerInfo.loginserver_port, loginProxy, loginStub);
            // The "peer-" prefix gives each peer its own account id, so Kim and Hero sign in as
            // separate users.
            loginProxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend, "peer-" + nickname, 0, "device", nickname, 0, 1, RuntimePlatform.Android, "os", "1.0", false);
            Pump(() => token != 0);
            // The game connection opens only after the token has arrived.
            Join(game, ServerInfo.gameserver_port, gameProxy, gameStub);
            gameProxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend, useruid, token, RuntimePlatform.Android, "os");
            Pump(() => group != null);
        }

        /// <summary>Enters the channel of the stage the group is at.</summary>
        public void EnterChannel()
        {
            // The channel connection opens late: tests call this from their Ack_EnterField
            // handlers, or once the peer should appear in the town.
            Join(channel, ServerInfo.channelserver_port, channelProxy, channelStub);
            channelProxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend, useruid, RuntimePlatform.Android, "os");
            Pump(() => channeluid != 0);
        }

        /// <summary>
        /// Connects one client and blocks until the server confirms the join. The protocol version
        /// is taken from ServerInfo, so it is the same one the game client sends.
        /// </summary>
        void Join(NetClient client, ushort port, RmiProxy proxy, RmiStub stub)
        {
            bool joined = false;
            client.AttachProxy(proxy);
            client.AttachStub(stub);
            // This flag is the only join signal; Pump times out if it never fires.
            client.JoinServerCompleteHandler = (info, reply) => joined = true;
            var param = new NetConnectionParam { serverIP = "127.0.0.1", serverPort = port };
            param.protocolVersion.Set(new Guid(ServerInfo.protocol_version));
            client.Connect(param);
            Pump(() => joined);
        }

        /// <summary>
        /// Pumps all three connections, whichever are connected. The handlers above run inside
        /// these calls, so a peer learns nothing unless something keeps calling this.
        /// </summary>
        public void FrameMove()
        {
            login.FrameMove();
            game.FrameMove();
            channel.FrameMove();
        }

        /// <summary>
        /// Spins only this peer's clients, not EngineLoop. It fits the sign-in steps, whose answers
        /// come from the servers alone, and fails the test after five seconds, sleeping 2 ms
        /// between rounds.
        /// </summary>
        void Pump(Func<bool> done)
        {
            var clock = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
                FrameMove();
                System.Threading.Thread.Sleep(2);
            }
        }

        /// <summary>
        /// Disconnects in the reverse of connection order.
        /// </summary>
        public void Dispose()
        {
            channel.Disconnect();
            game.Disconnect();
            login.Disconnect();
        }
    }

    /// <summary>
    /// The sender is found by reflection on the game's assembly and stopped before the base Dispose
    /// disconnects the servers.
    /// </summary>
    public override void Dispose()
    {
        // The dedicated server's sending thread (started with its channel connection) ends with the test.
        typeof(GameManager).Assembly.GetType("DedicatePacketSender").GetMethod("Terminate").Invoke(null, null);
        base.Dispose();
    }

    /// <summary>The game started as a dedicated server connects to the channel server and loads its regions.</summary>
    void BootTheDedicatedServer()
    {
        // The dedicated server's group starts with one item-group in addition to the base three
        // potions.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-group", 1));
        servers.Start();
        // The mode is set after the servers start and before the Logo scene loads, so the boot
        // takes the dedicated path and connects on channel_port.
        GameManager.clientmode = GameManager.ClientMode.DedicateServer;
        GameManager.channel_port = ServerInfo.channelserver_port;
        SceneManager.LoadScene("Logo");
        // The connection is reported as soon as it opens.
        Assert.True(EngineLoop.RunUntil(() => ServerBase<ChannelServer>.IsConnected, 20f), string.Join("\n", log));
        // The predicate is never true, so this always runs the full 2.5 seconds of frames; its
        // result is deliberately ignored.
        EngineLoop.RunUntil(() => false, 2.5f);
    }

    [Fact]
    public void TheDedicatedServersMonsterKilledByAPlayerGivesThePlayerItsExp()
    {
        // The dedicated server is up before Kim signs in, so Kim's field entry is handled by the
        // game process.
        BootTheDedicatedServer();

        using (var kim = new Peer("Kim"))
        {
            var spawned = new List<string>();
            var joined = new List<string>();
            double exp = 0;
            InventoryItem character = null;
            // Entering the channel from inside the handler means it happens during a FrameMove.
            // Returning useChannel passes the server's answer through.
            kim.gameStub.Ack_EnterField = (remote, ctx, err, address, useChannel, channeluid, ip, port) => { kim.EnterChannel(); return useChannel; };
            kim.channelStub.Not_SpawnEnemy = (remote, ctx, channeluid, data) => { spawned.Add(data.enemyGuid); return true; };
            kim.channelStub.Not_JoinChannel = (remote, ctx, channeluid, data, ai) => { joined.Add(data.groupData.nickname); return true; };
            // The kill's change lists Kim's character first; its Exp is checked below.
            kim.gameStub.Ack_KillMonster = (remote, ctx, err, drops, change, rewardExp) => { exp = rewardExp; character = change.inventoryItems[0]; return true; };
            // The request moves Kim to the mine stage. The waits that follow pump Kim inside
            // EngineLoop so both sides advance.
            kim.gameProxy.Req_EnterField(HostID.HostID_Server, RmiContext.ReliableSend, new DungeonAddress("dungeon-mine", "stage-mine"));

            // The mine's channel is created and loaded on the dedicated server, which spawns its monster and Kim.
            Assert.True(EngineLoop.RunUntil(() => { kim.FrameMove(); return spawned.Count > 0 && joined.Count > 0; }, 20f), string.Join("\n", log));
            // Exactly one monster is spawned, the mine slime.
            Assert.Equal(new[] { "enemy-mine-slime" }, spawned);
            Assert.Equal("Kim", joined[0]);
            // The dedicated server's instances live in this same process, so the channel Kim
            // entered can be looked up directly.
            GamePlayInstance mine = GamePlayInstanceManager.instance.GetInstance(kim.channeluid);
            Assert.NotNull(mine.unitManager.FindUnitByUID(kim.CharacterUid));

            // Kim attacks it: the dedicated server fights for Kim's character, and the kill it reports is Kim's exp.
            kim.channelProxy.Not_AttackTargetStart(HostID.HostID_Server, RmiContext.ReliableSend, kim.channeluid, kim.CharacterUid, Vector3.zero, true, 900013, true);
            // The fight runs on the engine's frames; the 30-second limit covers the whole fight.
            Assert.True(EngineLoop.RunUntil(() => { kim.FrameMove(); return exp > 0; }, 30f), string.Join("\n", log));
            // The reward is 30, and the character's Exp equals it.
            Assert.Equal(30, exp);
            Assert.Equal(kim.CharacterUid, character.uid);
            Assert.Equal(30, character.Exp);
        }
    }

    [Fact]
    public void APvPMatchAgainstAnotherPlayersAIOnTheDedicatedServerEndsWithAResultAndRank()
    {
        // Both peers sign in after the dedicated server is up; Kim becomes Hero's opponent.
        BootTheDedicatedServer();

        using (var kim = new Peer("Kim"))
        using (var hero = new Peer("Hero"))
        {
            // Answers from both peers land in one list in arrival order, and the expected sequence
            // checked below depends on that order.
            var errors = new List<ErrorCode>();
            var opponents = new List<PVPRankData>();
            PVPRankData result = null, rank = null;
            // Each engine frame pumps both peers, with a 40-second limit per wait.
            Func<Func<bool>, bool> run = done => EngineLoop.RunUntil(() => { kim.FrameMove(); hero.FrameMove(); return done(); }, 40f);
            kim.gameStub.Ack_EquipPVPCharacter = (remote, ctx, err, data, change) => { errors.Add(err); return true; };
            // Hero shares Kim's equip handler, so both equip answers go into errors.
            hero.gameStub.Ack_EquipPVPCharacter = kim.gameStub.Ack_EquipPVPCharacter;
            hero.gameStub.Ack_StartPVP = (remote, ctx, err, group, change) => { errors.Add(err); return true; };
            hero.gameStub.Ack_ChargePVPPlayCount = (remote, ctx, err, change) => { errors.Add(err); return true; };
            hero.gameStub.Ack_PVPOtherPlayerList = (remote, ctx, err, list, change) => { opponents.AddRange(list); return true; };
            hero.gameStub.Ack_EnterField = (remote, ctx, err, address, useChannel, channeluid, ip, port) => { hero.EnterChannel(); return true; };
            hero.gameStub.Ack_PVPResult = (remote, ctx, err, data, opponent, change, characters) => { result = data; return true; };
            hero.gameStub.Ack_UpdatePVPRankData = (remote, ctx, err, data) => { rank = data; return true; };
            var town = new DungeonAddress("dungeon-town", "stage-town");
            var arena = new DungeonAddress("dungeon-pvp", "stage-pvp");
            // Each call asks to go from the town to the arena against Kim's group.
            Action start = () => hero.gameProxy.Req_StartPVP(HostID.HostID_Server, RmiContext.ReliableSend, town, arena, kim.group.groupuid);

            // Kim has a PvP character; Hero, without one, can't start; with one but no ticket neither; a second charge is refused.
            kim.gameProxy.Req_EquipPVPCharacter(HostID.HostID_Server, RmiContext.ReliableSend);
            start();
            // Two answers: Kim's equip (OK), then Hero's start (ThereIsNoPVPData).
            Assert.True(run(() => errors.Count == 2));
            hero.gameProxy.Req_EquipPVPCharacter(HostID.HostID_Server, RmiContext.ReliableSend);
            hero.gameProxy.Req_PVPOtherPlayerList(HostID.HostID_Server, RmiContext.ReliableSend, CommonEnum.PVPPlayerListUpdateType.CurrentList);
            start();
            hero.gameProxy.Req_ChargePVPPlayCount(HostID.HostID_Server, RmiContext.ReliableSend);
            hero.gameProxy.Req_ChargePVPPlayCount(HostID.HostID_Server, RmiContext.ReliableSend);
            // Hero's equip, start and two charges add four answers, for six in all. The opponent
            // list holds only Kim.
            Assert.True(run(() => errors.Count == 6 && opponents.Count == 1));
            // The third answer is Hero's equip (OK). The fourth is the start without a ticket
            // (NotEnoughItemCount). The first charge is OK and the second is AlreadyMaxPlayCount.
            Assert.Equal(new[] { ErrorCode.OK, ErrorCode.ThereIsNoPVPData, ErrorCode.OK, ErrorCode.NotEnoughItemCount, ErrorCode.OK, ErrorCode.AlreadyMaxPlayCount }, errors);
            Assert.Equal("Kim", opponents[0].nickname);

            // The match: Kim's characters fight as an AI on the dedicated server.
            start();
            // The rank update is the last answer awaited; the result is expected to be set by
            // then.
            Assert.True(run(() => rank != null), string.Join("\n", log));
            // Index 6 is this third start's answer.
            Assert.Equal(ErrorCode.OK, errors[6]);
            // Kim's character is a unit in Hero's arena instance.
            Assert.NotNull(GamePlayInstanceManager.instance.GetInstance(hero.channeluid).unitManager.FindUnitByUID(kim.CharacterUid));
            // One side died before the time was up: a win or a loss, twenty points either way, and the rank that follows.
            Assert.Equal(1, result.win + result.lose);
            // From 1000 points, a win gives 1020 and a loss 980.
            Assert.Equal(1000 + 20 * (result.win - result.lose), rank.rankingpoint);
            // With two ranked players, a win puts Hero first and a loss second.
            Assert.Equal(result.win == 1 ? 1 : 2, rank.rank);
        }
    }

    [Fact]
    public void ThePvPLobbyShowsTheTicketsHeldAndTheTablesLimit()
    {
        // Hero's group starts with one item-group.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-group", 1));
        BootToTheTown("Hero");
        // The window is opened by game event, as its menu button would.
        DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_PVP");
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUI_PVPRoom>() != null, 20f), string.Join("\n", log));
        // On failure, the message shows the text actually displayed.
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUI_PVPRoom>().ticketCount.text == "3 / 3", 20f), UnityEngine.Object.FindObjectOfType<GUI_PVPRoom>().ticketCount.text);
    }

    [Fact]
    public void AnOpponentInThePvPLobbyIsShownWithItsOwnGuildNotThePlayers()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-group", 1));
        // Hero also starts with 1000 gold.
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        BootToTheTown("Hero");
        using (var kim = new Peer("Kim"))
        {
            // Kim, in no guild, has a PvP character; Hero founds a guild, then opens the lobby.
            bool equipped = false;
            // The lambda returns the assignment's value, true.
            kim.gameStub.Ack_EquipPVPCharacter = (remote, ctx, err, data, change) => equipped = true;
            kim.gameProxy.Req_EquipPVPCharacter(HostID.HostID_Server, RmiContext.ReliableSend);
            // The guild is requested through the game's own GuildServer proxy for Hero's group
            // uid; the lobby later reads Starter.API.Guild.GuildData.
            GuildServer.Proxy.Req_CreateGuild(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.playerData.groupuid, "Knights", 0, 1);
            Assert.True(EngineLoop.RunUntil(() => { kim.FrameMove(); return equipped && Starter.API.Guild.GuildData != null; }, 20f), string.Join("\n", log));
            DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_PVP");
            GUIData_PVPUser row = null;
            // The assignment inside the predicate keeps the first row named "Opponent" whose rank
            // data has loaded.
            Assert.True(EngineLoop.RunUntil(() => (row = Array.Find(UnityEngine.Object.FindObjectsOfType<GUIData_PVPUser>(), r => r.name == "Opponent" && r.playerPVPRankData != null)) != null, 20f), string.Join("\n", log));

            // Kim's row shows Kim's guild, none; Hero's own panel shows Hero's.
            Assert.Equal("Kim", row.playerPVPRankData.nickname);
            // The text is compared with the localized "None", so the check holds in any language.
            Assert.Equal(I2.Loc.ScriptLocalization.Get("None"), row.guildName.text);
            // Hero's own panel may fill in later than the opponent row, so it has its own wait.
            Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUI_PVPRoom>().myPVPPlayerData.guildName.text == "Knights", 20f));
        }
    }

    [Fact]
    public void TwoPlayersInTheTownSeeEachOtherJoinMoveAndLeave()
    {
        GamePlayInstance town = BootToTheTown("Hero");
        // Hero is fully loaded in the town before Kim joins, so Kim's channel entry finds Hero
        // already there.
        Assert.True(EngineLoop.RunUntil(() => GameManager.character != null && !town.playController.IsLoading(), 20f), string.Join("\n", log));
        using (var kim = new Peer("Kim"))
        {
            var seen = new List<string>();
            var moves = new List<Vector3>();
            // This records the nicknames announced to Kim.
            kim.channelStub.Not_JoinChannel = (remote, ctx, channeluid, data, ai) => { seen.Add(data.groupData.nickname); return true; };
            // The handler records every position and returns whether the move belongs to Hero's
            // character.
            kim.channelStub.Not_MoveTo = (remote, ctx, channeluid, uid, pos, toTarget) => { moves.Add(pos); return uid == GameManager.character.uid; };
            // Kim enters the town's channel: the group's current stage is the town.
            kim.EnterChannel();
            Assert.Equal(town.channeluid, kim.channeluid);

            // Each sees the other join: Kim's character spawns in the town, Hero is announced to Kim.
            Func<Character> kimsCharacter = () => town.unitManager.FindUnitByUID(kim.CharacterUid) as Character;
            // Both conditions are required: Kim's unit spawns on Hero's side, and Hero is
            // announced to Kim.
            Assert.True(EngineLoop.RunUntil(() => { kim.FrameMove(); return kimsCharacter() != null && seen.Count > 0; }, 20f), string.Join("\n", log));
            Assert.Equal(new[] { "Hero" }, seen);
            // Kim's character is a remote unit in Hero's game.
            Assert.False(kimsCharacter().IsLocal);

            // Moves cross both ways.
            kim.channelProxy.Not_MoveTo(HostID.HostID_Server, RmiContext.ReliableSend, kim.channeluid, kim.CharacterUid, new Vector3(2f, 0f, 0f), false);
            GameManager.character.MoveTo(new Vector3(-2f, 0f, 0f));
            // The check allows a 0.1 tolerance on Kim's arrival at x = 2.
            Assert.True(EngineLoop.RunUntil(() => { kim.FrameMove(); return kimsCharacter().position.x > 1.9f && moves.Count > 0; }, 20f), kimsCharacter().position.ToString());
            // The first position Kim receives is Hero's destination.
            Assert.Equal(new Vector3(-2f, 0f, 0f), moves[0]);

            // Kim leaves: its character goes from the town.
            kim.channelStub.Ack_LeaveChannel = (remote, ctx, err, channeluid) => true;
            // Leaving is keyed by the user uid, not the channel uid.
            kim.channelProxy.Req_LeaveChannel(HostID.HostID_Server, RmiContext.ReliableSend, kim.useruid);
            Assert.True(EngineLoop.RunUntil(() => { kim.FrameMove(); return kimsCharacter() == null; }, 20f), string.Join("\n", log));
        }
    }
}
