/*
 * Tests visual-script units the way a flow graph uses them: each unit is defined, then run from
 * its input port in a fresh Flow or has a value output pulled. The checks then read which output
 * ports the unit reached. The server-backed tests pair a stub server from ServerTestSupport with a
 * login server created through GameManager and pointed at a chosen port. They step the engine loop
 * until connection, sign-in or the expected outputs settle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Bolt;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;
using Xunit;
using FirebaseAuth = Starter.Auth.FirebaseAuth;

/// <summary>The visual-script units, each defined and entered as a flow graph does.</summary>
public class UnitsTests : ServerTestSupport
{
    GameManager gameManager;

    /// <summary>
    /// Define builds the unit's ports, so it must run before a flow refers to unit.input or to any
    /// output.
    /// </summary>
    static T Defined<T>(T unit) where T : Bolt.Unit
    {
        unit.Define();
        return unit;
    }

    /// <summary>
    /// Binding to port 0 lets the OS pick a free port, which is read and then released, so nothing
    /// is listening on it when the unit tries to connect. The cast to ushort cannot lose data
    /// because TCP ports stop at 65535.
    /// </summary>
    static ushort ClosedPort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        ushort port = (ushort)((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>The login server the boot leaves: cloned from GameManager's server config by a first connect to port.</summary>
    void CreateLoginServer(ushort port)
    {
        gameManager = CreateGameManager();
        ServerInfo.loginserver_port = port;
        LoginServer.Connect();
        // The wait is for the attempt to end either way, because with a closed port the connect
        // fails.
        Assert.True(EngineLoop.RunUntil(() => !LoginServer.IsConnecting));
    }

    [Fact]
    public void ConnectLoginServerUnitFailsWithNoServerAnsweringAndSucceedsWithOne()
    {
        CreateLoginServer(ClosedPort());
        var unit = Defined(new ConnectLoginServerUnit());

        Flow.New().Run(unit.input);
        Assert.True(EngineLoop.RunUntil(() => unit.reachedOutputs.Count == 1));
        Assert.Same(unit.out_failed, unit.reachedOutputs[0]);

        // The same unit is reused, so reachedOutputs keeps its first entry and the second run's
        // outcome lands at index 1.
        StartServer();
        ServerInfo.loginserver_port = server.Port;
        Flow.New().Run(unit.input);
        Assert.True(EngineLoop.RunUntil(() => unit.reachedOutputs.Count == 2));
        Assert.Same(unit.out_success, unit.reachedOutputs[1]);
    }

    [Fact]
    public void AccountChangeUnitSendsItsIdAndCodeToTheLoginServer()
    {
        string id = null, code = null;
        // The stub records the id and code it receives and acknowledges with OK, which is what
        // should lead the unit to co_success.
        serverStub.Req_AccountChange = (remote, ctx, authkey, askedId, askedCode, platform, os, changePlatform) =>
        {
            id = askedId;
            code = askedCode;
            return serverProxy.Ack_AccountChange(remote, RmiContext.ReliableSend, ErrorCode.OK);
        };
        StartServer();
        // The auth component has to exist before Initialize is called, and the sign-in coroutine
        // is hosted on the GameManager created just after.
        new GameObject("FirebaseAuth").AddComponent<FirebaseAuth>();
        CreateLoginServer(server.Port);
        FirebaseAuth.Initialize();
        gameManager.StartCoroutine(FirebaseAuth.SignInWithProviderAsync(AuthProviderType.Guest));
        // The unit runs only after both conditions hold, so the request reaches a connected server
        // with a signed-in user.
        Assert.True(EngineLoop.RunUntil(() => FirebaseAuth.IsAuthorized && LoginServer.IsConnected));

        var unit = Defined(new AccountChangeUnit());
        // Default values stand in for unconnected input ports, and those are the values the stub
        // should capture.
        unit.vi_id.defaultValue = "old-account";
        unit.vi_code.defaultValue = "1234";
        Flow.New().Run(unit.input);

        Assert.True(EngineLoop.RunUntil(() => unit.reachedOutputs.Count == 1));
        Assert.Same(unit.co_success, unit.reachedOutputs[0]);
        Assert.Equal("old-account", id);
        Assert.Equal("1234", code);
    }

    [Fact]
    public void QuestStateListReturnsTheStatesOfItsTypeOrAll()
    {
        var quests = ScriptableObject.CreateInstance<QuestDataManager>();
        quests.quests.Add(new QuestInfo { guid = "daily", eQuestType = EQuestType.Daily });
        quests.quests.Add(new QuestInfo { guid = "epic", eQuestType = EQuestType.Epic });
        QuestDataManager.instance = quests;
        var acceptor = new GameObject("QuestAcceptor").AddComponent<QuestAcceptor>();
        acceptor.questStateData = new QuestStateData();
        acceptor.questStateData.AddQuestState(new QuestState { uid = 1, questGuid = "daily" });
        acceptor.questStateData.AddQuestState(new QuestState { uid = 2, questGuid = "epic" });
        var unit = Defined(new QuestStateList());

        // With the default quest type only "daily" comes back, so the type of each state is
        // resolved through QuestDataManager by its questGuid.
        Assert.Equal(new[] { "daily" }, Flow.New().GetValue<List<QuestState>>(unit.out_questStates).Select(s => s.questGuid));
        unit.in_questType.defaultValue = EQuestType.All;
        // Setting All returns both states in the order they were added.
        Assert.Equal(new[] { "daily", "epic" }, Flow.New().GetValue<List<QuestState>>(unit.out_questStates).Select(s => s.questGuid));
    }

    [Fact]
    public void MessageBoxUnitOfTypeYesNoFiresTheOutputOfThePressedButton()
    {
        var box = new GameObject("MessageBox").AddComponent<GUI_MessageBox>();
        var unit = new MessageBoxUnit();
        unit.boxType = MessageBoxUnit.Type.YesNo;
        unit.Define();

        Flow.New().Run(unit.input);
        // Pressing No while the box is open should reach exactly one port, output_no.
        box.No();

        Assert.Equal(new[] { unit.output_no }, unit.reachedOutputs);
    }

    [Fact]
    public void SignInUnitsLeaveThroughSuccessOnceTheProviderHasSignedIn()
    {
        new GameObject("FirebaseAuth").AddComponent<FirebaseAuth>();
        new GameObject("GooglePlay").AddComponent<Starter.Auth.GooglePlay>();
        // A tenth of a second lets the new components run their engine startup before Initialize
        // is called.
        EngineLoop.RunFor(0.1f);
        FirebaseAuth.Initialize();
        var guest = Defined(new FirebaseGuestAuthUnit());
        var googlePlay = Defined(new GooglePlayUnit());

        Flow.New().Run(guest.input);
        Flow.New().Run(googlePlay.input);

        // Both sign-ins were started together, and the wait ends only when each has reached one
        // output.
        Assert.True(EngineLoop.RunUntil(() => guest.reachedOutputs.Count == 1 && googlePlay.reachedOutputs.Count == 1));
        Assert.Same(guest.co_success, guest.reachedOutputs[0]);
        Assert.Same(googlePlay.co_success, googlePlay.reachedOutputs[0]);
    }
}
