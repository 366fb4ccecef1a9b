/*
 * Tests the client's LoginServer component against a NetServer on loopback whose Req_Login stub
 * answers with a chosen error code and block data, and also tests the provider-change event of
 * Starter.API.Auth. ConnectToLoginServer sets the stub, starts the server and points
 * ServerInfo.loginserver_port at its port. It then builds the GameManager, signs in to Firebase as
 * a guest and connects, running engine frames until each step finishes. The login tests call
 * LoginServer.Login, run frames until IsLoginDone, and then check what the answer stored and which
 * events fired.
 */
using System;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;
using Xunit;
using FirebaseAuth = Starter.Auth.FirebaseAuth;

public class ServersTests : ServerTestSupport
{
    /// <summary>
    /// Set by the server stub so that a test can compare the account key the client sent.
    /// </summary>
    string askedAccount;

    /// <summary>
    /// A login server on loopback answering Req_Login with err, and the client signed in to
    /// Firebase and connected through LoginServer.Connect, as the intro screen does.
    /// </summary>
    void ConnectToLoginServer(ErrorCode err, LoginBlockData blockData)
    {
        serverStub.Req_Login = (remote, ctx, authkey, authorizer, deviceuid, nickname, testVersion, count, platform, os, version, changePlatform) =>
        {
            askedAccount = authkey;
            return serverProxy.Ack_Login(remote, RmiContext.ReliableSend, err, 42L, 7, LoginUserState.Normal, "127.0.0.1", 10100, blockData, true, LoginUserType.Normal);
        };
        StartServer();
        // Points the client at whatever port the server took; the base Dispose puts the saved port
        // back.
        ServerInfo.loginserver_port = server.Port;

        var gameManager = CreateGameManager();
        new GameObject("FirebaseAuth").AddComponent<FirebaseAuth>();
        // One frame is run so that the new objects are set up before Initialize is called.
        EngineLoop.RunFrames(1);

        FirebaseAuth.Initialize();
        // Sign-in runs as a coroutine on the GameManager, so it only finishes as frames advance.
        gameManager.StartCoroutine(FirebaseAuth.SignInWithProviderAsync(AuthProviderType.Guest));
        Assert.True(EngineLoop.RunUntil(() => FirebaseAuth.IsAuthorized));

        Assert.True(LoginServer.Connect());
        Assert.True(EngineLoop.RunUntil(() => LoginServer.IsConnected));
    }

    [Fact]
    public void LoginStoresTheAnsweredUserAndGameServer()
    {
        ConnectToLoginServer(ErrorCode.OK, null);
        int succeeded = 0;
        // The listener is added after connecting and before Login, so it counts only this login's
        // success.
        LoginServer.instance.OnLoginSuccess.AddListener(() => succeeded++);

        LoginServer.Login();
        Assert.True(EngineLoop.RunUntil(() => LoginServer.IsLoginDone));

        Assert.Equal(FirebaseAuth.User.UserId, askedAccount);
        Assert.True(LoginServer.IsLoginSuccess);
        Assert.Equal(1, succeeded);
        Assert.Equal(42L, GameSaveData.instance.useruid);
        Assert.Equal("127.0.0.1", LoginServer.instance.gameServerAddress);
        Assert.Equal((ushort)10100, LoginServer.instance.gameServerPort);
        Assert.Equal(7, LoginServer.instance.Token);
    }

    [Fact]
    public void BlockedUserAnswerFiresOnUserBlock()
    {
        // The stub echoes this data back with the block error code, so the test can check that its
        // comment reached m_loginBlockData.
        var block = new LoginBlockData { useruid = 42L, reason = 1, begindate = DateTime.UtcNow, enddate = DateTime.UtcNow.AddDays(1), comment = "abuse" };
        ConnectToLoginServer(ErrorCode.YouAreBlockedToLogin, block);
        int blocked = 0;
        LoginServer.instance.OnUserBlock.AddListener(() => blocked++);

        LoginServer.Login();
        Assert.True(EngineLoop.RunUntil(() => LoginServer.IsLoginDone));

        Assert.Equal(1, blocked);
        Assert.False(LoginServer.IsLoginSuccess);
        Assert.Equal("abuse", LoginServer.instance.m_loginBlockData.comment);
    }

    [Fact]
    public void ProviderChangeFiresOnceAndNotForTheSameProvider()
    {
        // Guest is set first as a known starting value, so the first Google assignment is a real
        // change. The second assignment, to the same provider, must not fire, which leaves the
        // count at 1.
        Starter.API.Auth.Provider = AuthProviderType.Guest;
        int changed = 0;
        Action count = () => changed++;
        Starter.API.Auth.OnProviderChanged += count;
        try
        {
            Starter.API.Auth.Provider = AuthProviderType.Google;
            Starter.API.Auth.Provider = AuthProviderType.Google;
        }
        finally
        {
            // Removing the handler in finally keeps this shared event from calling the closure in
            // later tests, even if a set throws.
            Starter.API.Auth.OnProviderChanged -= count;
        }

        Assert.Equal(1, changed);
        Assert.Equal(AuthProviderType.Google, Starter.API.Auth.Provider);
    }
}
