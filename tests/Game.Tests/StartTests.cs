using System;
using System.Collections.Generic;
using System.IO;
using Starter.Auth;
using Starter.Messaging;
using Starter.Servers;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The boot from the first scene to the field request, in process: the servers' stand-in on the
/// client's ports (ServerInfo), the Menu scene's roots as the player builds them, the frame loop.
/// </summary>
[Collection("ServerPorts")]
public class StartTests : IDisposable
{
    readonly string folder = Path.Combine(Path.GetTempPath(), "start-" + Guid.NewGuid().ToString("N"));
    readonly string startDirectory = Directory.GetCurrentDirectory();
    readonly GameServers servers = new GameServers("127.0.0.1");
    readonly List<string> log = new List<string>();

    public StartTests()
    {
        EngineLoop.Reset();
        SignOut();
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
        EngineLoop.SceneBuilder = scene => { if (scene.name == "Logo") new GameObject("Logo", typeof(Logo)); else if (scene.name == "Menu") BuildMenu(); };
        servers.startingItems.Add(new KeyValuePair<string, int>("item-potion", 3));
    }

    public void Dispose()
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

    bool Logged(string line)
    {
        lock (log) return log.Contains(line);
    }

    void WaitFor(string line)
    {
        Assert.True(EngineLoop.RunUntil(() => Logged(line), 20f), "no '" + line + "' in:\n" + string.Join("\n", log));
    }

    static T Root<T>(string name) where T : Component
    {
        return new GameObject(name, typeof(T)).GetComponent<T>();
    }

    /// <summary>The Menu scene's roots, with the inspector values the boot reads.</summary>
    static void BuildMenu()
    {
        var config = ScriptableObject.CreateInstance<GameConfig>();
        config.patchUrl = config.defaultLanguage = string.Empty;
        var serversConfig = ScriptableObject.CreateInstance<ServersConfig>();
        foreach (Type server in new[] { typeof(LoginServer), typeof(GameServer), typeof(ChannelServer), typeof(GuildServer), typeof(MessengerServer) })
            serversConfig.m_prefabs.Add(EngineLoop.CreatePrefab(server.Name, server, typeof(DontDestroyObject)));
        Root<GameManager>("GameManager").serverConfig = serversConfig;
        Root<LoginServer>("LoginServer");
        Root<GameInitializer>("GameInitializer").gameConfig = config;
        Root<GUISceneManager>("GUISceneManager").sceneList = new List<GUISceneData>();
        Root<GoogleAuth>("GoogleAuth").gameConfig = config;
        Root<GooglePlay>("GooglePlay");
        Root<FirebaseAuth>("FirebaseAuth");
        Root<FirebaseMessaging>("FirebaseMessaging");
        Root<ObjectPoolManager>("ObjectPoolManager");
        Root<AudioManager>("AudioManager");
        var quests = Root<QuestAcceptor>("QuestAcceptor");
        quests.questUnitMarkPath = quests.acceptableMarkPath = quests.cantCompleteMarkPath = "Assets/Prefabs/Quest/Mark.prefab";
        quests.completableMarkPath = quests.boardMarkPath = quests.lockMarkPath = "Assets/Prefabs/Quest/Mark.prefab";
        Root<DialogManager>("DialogManager");
        Root<RewardManager>("RewardManager");
        Root<Purchaser>("Purchaser");
        new GameObject("SlangFilter", typeof(GameManager).Assembly.GetType("SlangFilter"));
        new GameObject("Main Camera", typeof(Camera), typeof(AudioListener));

        var patch = Root<GUI_Patch>("GUI_Patch");
        patch.config = config;
        patch.assetBundleManifestNames = new List<string> { "Android" };
        patch.progressGauge = Root<Image>("Gauge");
        var introObject = new GameObject("GUI_Intro", typeof(InternetReachabilityChecker), typeof(GUI_Intro));
        introObject.GetComponent<InternetReachabilityChecker>().checkURL = "loginserver.txt";
        var intro = introObject.GetComponent<GUI_Intro>();
        intro.guiPatch = patch;
        Root<GUI_SelectProvider>("GUI_SelectProvider").OnSelected.AddPersistentListener(new UnityAction(() => intro.GoState("Authenticate")));
        var nickname = Root<GUI_CreateGroupNickname>("GUI_CreateGroupNickname");
        nickname.textNickname = Root<TMP_InputField>("Nickname");
        var loading = Root<GUI_Loading>("GUI_Loading");
        loading.ImageGuide = Root<Image>("Guide");
        loading.arrImageGuide = new[] { Resources.Load<Sprite>("LoadingGuide") };
        loading.imageProgress = new GameObject("Progress", typeof(RectTransform), typeof(Image)).GetComponent<Image>();
        loading.effect = new GameObject("Effect", typeof(RectTransform)).GetComponent<RectTransform>();
        var loadingState = new GUI_Intro.StateInfo { state = GUI_Intro.State.Loading, OnEnterState = new UnityEvent(), OnExitState = new UnityEvent() };
        loadingState.OnEnterState.AddPersistentListener(new UnityAction(loading.StartGame));
        intro.stateInfos.Add(loadingState);
    }

    [Fact]
    public void FirstLoginCreatesTheGroupAndTheNextStartSelectsIt()
    {
        servers.Start();
        SceneManager.LoadScene("Logo");
        WaitFor("EnterState : SelectProvider");
        UnityEngine.Object.FindObjectOfType<GUI_SelectProvider>().SelectGuest();
        WaitFor("EnterState : WaitGameStart");
        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoState("Login");
        WaitFor("EnterState : EnterNickname");
        UnityEngine.Object.FindObjectOfType<TMP_InputField>().text = "Hero";
        UnityEngine.Object.FindObjectOfType<GUI_CreateGroupNickname>().CreateGroup();
        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoNext();
        Assert.True(EngineLoop.RunUntil(() => ChannelServer.IsConnected, 20f));
        Assert.True(GameServer.instance.IsFirstLogin);
        Assert.Equal("Hero", GameSaveData.instance.playerData.user_name);

        // Back to the title: the saved provider signs in again and the group is selected.
        lock (log) log.Clear();
        GameManager.ReturnToTitle();
        WaitFor("EnterState : WaitGameStart");
        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoState("Login");
        Assert.True(EngineLoop.RunUntil(() => ChannelServer.IsConnected, 20f));

        Assert.False(GameServer.instance.IsFirstLogin);
        Assert.True(GameServer.instance.IsGameStartable);
        Assert.Equal("Hero", GameSaveData.instance.playerData.user_name);
        InventoryItem potion = GameSaveData.instance.playerData.inventory.items.Find(r => r.item_guid == "item-potion");
        Assert.NotNull(potion);
        Assert.Equal(3, potion.Count);
    }

    [Fact]
    public void WithoutServersTheBootKeepsRetryingTheLoginServer()
    {
        SceneManager.LoadScene("Logo");
        WaitFor("EnterState : SelectProvider");

        UnityEngine.Object.FindObjectOfType<GUI_SelectProvider>().SelectGuest();
        WaitFor("TCPConnectFailure");
        EngineLoop.RunFor(6f);

        Assert.False(LoginServer.IsConnected);
        Assert.False(Logged("EnterState : WaitGameStart"));
        lock (log) Assert.True(log.FindAll(r => r == "Loginserver Connection Result : True").Count >= 2);
    }
}
