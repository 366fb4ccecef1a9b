using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;
using Xunit;

/// <summary>
/// Another player beside the client (whose servers are singletons in the process), driven through the project's own PIDL
/// halves over NetClients: it signs in as a new guest and creates its group; a test joins the other servers it needs.
/// </summary>
public class OtherPlayer : IDisposable
{
    public readonly LoginServer_C2L.Proxy loginProxy = new LoginServer_C2L.Proxy();
    public readonly LoginServer_L2C.Stub loginStub = new LoginServer_L2C.Stub();
    public readonly GameServer_C2S.Proxy gameProxy = new GameServer_C2S.Proxy();
    public readonly GameServer_S2C.Stub gameStub = new GameServer_S2C.Stub();
    readonly List<NetClient> clients = new List<NetClient>();
    /// <summary>The connection to the game server, once signed in.</summary>
    public NetClient game;
    public long useruid, groupuid;
    public int token;
    public GroupData group;

    /// <summary>Signs in with the account of that nickname and creates the group of that name.</summary>
    public void SignIn(string nickname)
    {
        loginStub.Ack_Login = (r, c, err, uid, tok, state, ip, port, block, terms, type) => { useruid = uid; token = tok; return true; };
        Join(ServerInfo.loginserver_port, loginProxy, loginStub);
        loginProxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend, "account-" + nickname, 0, "device", nickname, 0, 0, RuntimePlatform.Android, "os", "1.0.0", false);
        Pump(() => token != 0);
        gameStub.Ack_Login = (r, c, err, exist) => gameProxy.Req_CreateGroup(HostID.HostID_Server, RmiContext.ReliableSend, "item-group", nickname, UserType.Normal);
        gameStub.Ack_CreateGroup = (r, c, err, data) => { group = data; groupuid = data.groupuid; return true; };
        game = Join(ServerInfo.gameserver_port, gameProxy, gameStub);
        gameProxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend, useruid, token, RuntimePlatform.Android, "os");
        Pump(() => group != null);
    }

    /// <summary>Connects to the server on that port with the proxy and stub of its PIDL.</summary>
    public NetClient Join(ushort port, RmiProxy proxy, RmiStub stub)
    {
        var client = new NetClient();
        clients.Add(client);
        client.AttachProxy(proxy);
        client.AttachStub(stub);
        var param = new NetConnectionParam { serverIP = "127.0.0.1", serverPort = port };
        param.protocolVersion.Set(new Guid(ServerInfo.protocol_version));
        client.Connect(param);
        Pump(client.HasServerConnection);
        return client;
    }

    /// <summary>Runs the calls the servers sent this player.</summary>
    public void Pump()
    {
        clients.ForEach(r => r.FrameMove());
    }

    /// <summary>Runs frames while this player's calls arrive, until done.</summary>
    public void Pump(Func<bool> done)
    {
        Assert.True(EngineLoop.RunUntil(() => { Pump(); return done(); }, 20f), "the other player waited in vain");
    }

    public virtual void Dispose()
    {
        clients.ForEach(r => r.Disconnect());
    }
}
