using System;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;

/// <summary>
/// A login server on loopback and the client's GameManager with its server config, as the boot
/// leaves it. Each test starts with an empty frame loop and gives back the login port it set.
/// </summary>
public abstract class ServerTestSupport : IDisposable
{
    protected readonly NetServer server = new NetServer();
    protected readonly LoginServer_C2L.Stub serverStub = new LoginServer_C2L.Stub();
    protected readonly LoginServer_L2C.Proxy serverProxy = new LoginServer_L2C.Proxy();
    readonly ushort loginserverPort = ServerInfo.loginserver_port;

    protected ServerTestSupport()
    {
        EngineLoop.Reset();
    }

    public void Dispose()
    {
        LoginServer.Disconnect();
        server.Stop();
        EngineLoop.Reset();
        ServerInfo.loginserver_port = loginserverPort;
    }

    protected void StartServer()
    {
        server.AttachStub(serverStub);
        server.AttachProxy(serverProxy);
        var param = new StartServerParameter();
        param.protocolVersion.Set(new Guid(ServerInfo.protocol_version));
        server.Start(param);
    }

    /// <summary>The GameManager whose server config clones the login server, on 127.0.0.1, at the first connect.</summary>
    protected static GameManager CreateGameManager()
    {
        GameObject prefab = EngineLoop.CreatePrefab("LoginServer", typeof(LoginServer));
        prefab.GetComponent<LoginServer>().LoginServerIP = "127.0.0.1";
        var config = ScriptableObject.CreateInstance<ServersConfig>();
        config.m_prefabs.Add(prefab);
        var gameManager = new GameObject("GameManager").AddComponent<GameManager>();
        gameManager.serverConfig = config;
        return gameManager;
    }
}
