/*
 * Runs a NetServer and a NetClient in one process over loopback and checks that the generated RMI
 * proxies and stubs carry calls in both directions, and that a client with another protocol
 * version is refused. Each test attaches its halves before it calls StartServer and Join. Join
 * then pumps client frames until the join-complete handler hands back a result. Pump polls a
 * condition with a five-second cap and runs FrameMove so that client callbacks reach the test
 * thread. xUnit builds a new instance for every test, so Dispose disconnects that test's client
 * and stops its server.
 */
using System;
using System.Diagnostics;
using System.Threading;
using Nettention.Proud;
using Xunit;

public class NetworkTests : IDisposable
{
    readonly NetServer server = new NetServer();
    readonly NetClient client = new NetClient();

    public void Dispose()
    {
        client.Disconnect();
        server.Stop();
    }

    /// <summary>
    /// Each argument is sorted by its type: an RmiStub is attached as a stub, and anything else is
    /// cast to RmiProxy, so an object of neither type throws InvalidCastException. A client must
    /// send the protocol version set here to be let in.
    /// </summary>
    void StartServer(params object[] halves)
    {
        foreach (object half in halves)
        {
            if (half is RmiStub) server.AttachStub((RmiStub)half);
            else server.AttachProxy((RmiProxy)half);
        }
        var param = new StartServerParameter();
        param.protocolVersion.Set(new Guid(ServerInfo.protocol_version));
        server.Start(param);
    }

    /// <summary>
    /// The handler is set before Connect so that a completion arriving in the first pumped frame is
    /// not missed. The join's outcome comes back later through that handler, so a true from Connect
    /// alone does not mean the client joined.
    /// </summary>
    ErrorInfo Join(string protocolVersion)
    {
        ErrorInfo result = null;
        client.JoinServerCompleteHandler = (info, reply) => result = info;
        var param = new NetConnectionParam { serverIP = "127.0.0.1", serverPort = server.Port };
        param.protocolVersion.Set(new Guid(protocolVersion));
        Assert.True(client.Connect(param));
        Pump(() => result != null);
        return result;
    }

    /// <summary>
    /// Client callbacks such as the join handler and Ack stubs run inside FrameMove on this thread,
    /// so done sees their writes. It polls every 2 ms and fails the test once 5000 ms have passed.
    /// </summary>
    void Pump(Func<bool> done)
    {
        var clock = Stopwatch.StartNew();
        while (!done())
        {
            Assert.True(clock.ElapsedMilliseconds < 5000, "timed out");
            client.FrameMove();
            Thread.Sleep(2);
        }
    }

    [Fact]
    public void LoginRequestAndAnswerCrossTheConnection()
    {
        var serverStub = new LoginServer_C2L.Stub();
        var serverProxy = new LoginServer_L2C.Proxy();
        string login = null;
        // Every argument is joined with "|" so that one string compare checks them all, with enums
        // printed by name and bools as True or False. The answer goes back to the same remote.
        serverStub.Req_Login = (remote, ctx, authkey, authorizer, deviceuid, nickname, testVersion, count, platform, os, version, changePlatform) =>
        {
            login = string.Join("|", authkey, authorizer, deviceuid, nickname, testVersion, count, platform, os, version, changePlatform);
            return serverProxy.Ack_Login(remote, RmiContext.ReliableSend, Packet.ErrorCode.OK, 42L, 7, LoginUserState.Normal, "127.0.0.1", 10300, new Packet.LoginBlockData { comment = "why" }, true, LoginUserType.Developer);
        };
        StartServer(serverStub, serverProxy);

        var clientProxy = new LoginServer_C2L.Proxy();
        var clientStub = new LoginServer_L2C.Stub();
        string ack = null;
        clientStub.Ack_Login = (remote, ctx, err, useruid, token, state, ip, port, block, terms, userType) =>
        {
            ack = string.Join("|", remote, err, useruid, token, state, ip, port, block.comment, terms, userType);
            return true;
        };
        client.AttachProxy(clientProxy);
        client.AttachStub(clientStub);
        Assert.Equal(ErrorType.Ok, Join(ServerInfo.protocol_version).errorType);

        Assert.True(clientProxy.Req_Login(HostID.HostID_Server, RmiContext.SecureReliableSend, "acc", 2, "dev", "nick", 3, 4, UnityEngine.RuntimePlatform.Android, "os", "1.0", true));
        // Waiting for the ack is enough, because the server stub sets login before it sends the
        // answer.
        Pump(() => ack != null);

        Assert.Equal("acc|2|dev|nick|3|4|Android|os|1.0|True", login);
        Assert.Equal("HostID_Server|OK|42|7|Normal|127.0.0.1|10300|why|True|Developer", ack);
    }

    [Fact]
    public void GameServerRequestAndAnswerCrossTheConnection()
    {
        var serverStub = new GameServer_C2S.Stub();
        var serverProxy = new GameServer_S2C.Proxy();
        long asked = 0;
        serverStub.Req_RemoveFriend = (remote, ctx, friendgroupuid) =>
        {
            asked = friendgroupuid;
            return serverProxy.Ack_RemoveFriend(remote, RmiContext.ReliableSend, Packet.ErrorCode.OK, friendgroupuid);
        };
        StartServer(serverStub, serverProxy);

        var clientProxy = new GameServer_C2S.Proxy();
        var clientStub = new GameServer_S2C.Stub();
        long removed = 0;
        // removed stays 0 until the ack arrives, so 0 serves as "not yet" for the Pump below.
        clientStub.Ack_RemoveFriend = (remote, ctx, err, removedgroupuid) => { removed = removedgroupuid; return err == Packet.ErrorCode.OK; };
        client.AttachProxy(clientProxy);
        client.AttachStub(clientStub);
        // The join result is not asserted here; a failed join shows up in the call and assertions
        // that follow.
        Join(ServerInfo.protocol_version);

        Assert.True(clientProxy.Req_RemoveFriend(HostID.HostID_Server, RmiContext.ReliableSend, 9001L));
        Pump(() => removed != 0);

        Assert.Equal(9001L, asked);
        Assert.Equal(9001L, removed);
    }

    [Fact]
    public void ClientWithOtherProtocolVersionIsRefused()
    {
        // No halves are attached, so only the version handshake is exercised.
        StartServer();
        bool joined = false;
        server.ClientJoinHandler = info => joined = true;

        // A fresh random GUID does not match the server's version, so the handler gets
        // ProtocolVersionMismatch instead of Ok.
        ErrorInfo result = Join(Guid.NewGuid().ToString());

        Assert.Equal(ErrorType.ProtocolVersionMismatch, result.errorType);
        Assert.False(client.HasServerConnection());
        Assert.Empty(server.GetClientHostIDs());
        Assert.False(joined);
    }
}
