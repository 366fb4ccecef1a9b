using System;
using System.Collections.Generic;
using System.IO;
using Starter.Auth;
using Starter.Servers;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The boot from the first scene to the game world, in process: the servers' stand-in on the
/// client's ports (ServerInfo), the scenes' roots as the player builds them, the frame loop.
/// The area tests derive from it (each in the "ServerPorts" collection).
/// </summary>
public abstract class BootTestSupport : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
    readonly string startDirectory = Directory.GetCurrentDirectory();
    protected readonly GameServers servers;
    protected readonly List<string> log = new List<string>();

    protected BootTestSupport()
    {
        EngineLoop.Reset();
        servers = new GameServers("127.0.0.1");
        SignOut();
        GameSaveData.instance = new GameSaveData();
        GameManager.clientmode = GameManager.ClientMode.Client;
        Directory.CreateDirectory(Path.Combine(folder, "Android"));
        File.WriteAllText(Path.Combine(folder, "loginserver.txt"), "127.0.0.1");
        File.WriteAllText(Path.Combine(folder, "Android", "patchpath.txt"), "Android/");
        File.WriteAllText(Path.Combine(folder, "Android", "Android"), "");
        File.WriteAllText(Path.Combine(folder, "remote_config.txt"),
            "version_info={\"version_info\":[{\"target\":\"service_server\",\"url\":\"\"}],\"connection_info\":{\"recent\":\"1.0.0\",\"minimal\":\"1.0.0\",\"recommend\":\"1.0.0\",\"review\":\"0.0.0\"}}\n");
        Application.persistentDataPath = Path.Combine(folder, "persistent");
        Application.streamingAssetsPath = folder;
        Directory.SetCurrentDirectory(folder);
        Application.logMessageReceived += OnLog;
        EngineLoop.SceneBuilder = Scenes.Build;
        servers.startingItems.Add(new KeyValuePair<string, int>("item-potion", 3));
    }

    public virtual void Dispose()
    {
        Application.logMessageReceived -= OnLog;
        SignOut();
        GameServer.Disconnect();
        ChannelServer.Disconnect();
        LoginServer.Disconnect();
        servers.Stop();
        EngineLoop.Reset();
        EngineLoop.SceneBuilder = null;
        Directory.SetCurrentDirectory(startDirectory);
        Directory.Delete(folder, true);
    }

    /// <summary>
    /// The sign-in state lives in statics for the whole process: each boot here starts signed out,
    /// as a new install does.
    /// </summary>
    static void SignOut()
    {
        FirebaseAuth.SignOut();
        typeof(FirebaseAuth).GetField("m_initialized", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, false);
        typeof(FirebaseAuth).GetField("m_firebaseUser", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, null);
    }

    void OnLog(string condition, string stackTrace, LogType type)
    {
        lock (log) log.Add(condition);
    }

    protected bool Logged(string line)
    {
        lock (log) return log.Contains(line);
    }

    protected void WaitFor(string line)
    {
        Assert.True(EngineLoop.RunUntil(() => Logged(line), 20f), "no '" + line + "' in:\n" + string.Join("\n", log));
    }

    /// <summary>The field the channel server's Ack_EnterChannel has reached (the local player joins it then), or null.</summary>
    protected static GamePlayInstance EnteredField()
    {
        GamePlayInstance field = GamePlayInstanceManager.instance.GetLocalInstance();
        return field != null && field.channelHostID != null ? field : null;
    }

    /// <summary>First start to the town, as README's "Start" types it: guest (or another provider), login, nickname.</summary>
    protected GamePlayInstance BootToTheTown(string nickname = "Hero", AuthProviderType provider = AuthProviderType.Guest)
    {
        servers.Start();
        SceneManager.LoadScene("Logo");
        WaitFor("EnterState : SelectProvider");
        UnityEngine.Object.FindObjectOfType<GUI_SelectProvider>().Select(provider);
        WaitFor("EnterState : WaitGameStart");
        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoState("Login");
        WaitFor("EnterState : EnterNickname");
        UnityEngine.Object.FindObjectOfType<TMP_InputField>().text = nickname;
        UnityEngine.Object.FindObjectOfType<GUI_CreateGroupNickname>().CreateGroup();
        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoNext();
        Assert.True(EngineLoop.RunUntil(() => EnteredField() != null, 20f), string.Join("\n", log));
        return EnteredField();
    }
}
