/*
 * Serves as the game's shared hub. Awake keeps one instance alive across scenes and reads the
 * command line. ReLoadData pulls each data table through LoadData and LoadAssetAndReturnData,
 * trying a bundle first and then Resources, into the managers' static instances, and it registers
 * play-count limits along the way. The player-state properties all read through
 * GameSaveData.instance, so they yield null, empty or zero before a save exists. Most of the
 * remaining members raise static events after a null check. Item cooltimes live in a static
 * dictionary that InitStatic clears together with the other play statics.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using I2.Loc;
using Nettention.Proud;
using GameCommon;
using Packet;
using Starter.API.UI;
using Starter.Servers;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.SceneManagement;

/// <summary>
/// The game's hub: the boot members the first scene uses (server prefabs, scene loading, data
/// loading), the state of the local player, and the events the screens and the play logic share.
/// </summary>
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// clientmode holds one of these values. ReadCommandLine can set any of them by name, but the
    /// code here only tests for DedicateServer, in isDedicateServer, OnDisconnectServer and
    /// CreateEffect.
    /// </summary>
    public enum ClientMode
    {
        Default,
        Normal,
        Client,
        OfflineClient,
        Service,
        DedicateServer,
    }

    /// <summary>
    /// currentState starts at None, and InitStatic sets it to Menu when an instance exists.
    /// </summary>
    public enum GameState
    {
        None,
        Menu,
        Play,
    }

    public enum GameEvent
    {
        None,
        Dodge,
    }

    #region boot
    /// <summary>
    /// Awake sets this to the first GameManager. OnDestroy clears it only while it still points to
    /// that object.
    /// </summary>
    public static GameManager instance { get; private set; }

    public ServersConfig serverConfig;

    /// <summary>
    /// The default is Client, and a "-clientmode" argument read in ReadCommandLine can replace it.
    /// </summary>
    public static ClientMode clientmode = ClientMode.Client;
    public static bool isDedicateServer { get { return clientmode == ClientMode.DedicateServer; } }
    public static bool IsBatchMode;
    /// <summary>
    /// The defaults are the loopback address and port 0, and they stay that way unless the command
    /// line gives valid values.
    /// </summary>
    public static string channel_ip = "127.0.0.1";
    public static ushort channel_port;
    public static bool menuToPlayLoadFinished;
    public static bool bPaused;
    public static string PreviousScene = string.Empty;
    /// <summary>
    /// GameStart_Bundle stores the address here before the Play scene starts loading.
    /// </summary>
    public static DungeonAddress startingPoint;

    /// <summary>
    /// The key of the encrypted local save files.
    /// </summary>
    public static readonly byte[] Key = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(Application.identifier ?? "Assembly-CSharp"));

    /// <summary>
    /// InitStatic resets this to Menu on logout or return to title.
    /// </summary>
    public GameState currentState = GameState.None;
    public GameEvent InputKeyPress = GameEvent.None;

    /// <summary>
    /// A second GameManager destroys itself and returns before it touches instance or the command
    /// line. As a result, only the surviving object parses the arguments and is kept by
    /// DontDestroyOnLoad.
    /// </summary>
    void Awake()
    {
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
            return;
        }
        instance = this;
        DontDestroyOnLoad(gameObject);
        ReadCommandLine(Environment.GetCommandLineArgs());
    }

    /// <summary>
    /// A dedicated server is started with "-clientmode DedicateServer -channel_ip IP -channel_port
    /// PORT"; a client needs none of them.
    /// </summary>
    public static void ReadCommandLine(string[] args)
    {
        // The loop stops at i + 1 < Length so that every flag has a following value, which means a
        // flag given as the last argument is ignored. A value that fails to parse leaves the old
        // setting in place. For example, {"game.exe", "-channel_port", "7000"} matches at i = 1
        // and sets channel_port to 7000. Values are not skipped, so each value is also tested as a
        // flag on the next step.
        ClientMode mode;
        ushort port;
        for (int i = 0; i + 1 < args.Length; ++i)
        {
            if (args[i] == "-clientmode" && Enum.TryParse(args[i + 1], out mode))
                clientmode = mode;
            else if (args[i] == "-channel_ip")
                channel_ip = args[i + 1];
            else if (args[i] == "-channel_port" && ushort.TryParse(args[i + 1], out port))
                channel_port = port;
        }
    }

    /// <summary>
    /// The check keeps a duplicate destroyed in Awake from clearing the live instance.
    /// </summary>
    void OnDestroy()
    {
        if (instance == this)
            instance = null;
    }

    /// <summary>
    /// Clears the play state kept in statics, so a new login starts from nothing.
    /// </summary>
    public static void InitStatic()
    {
        currentDungeon = null;
        currentStage = null;
        bPaused = false;
        menuToPlayLoadFinished = false;
        SelectedCharacterUID = 0;
        cooltimes.Clear();
        if (instance != null)
            instance.currentState = GameState.Menu;
    }

    /// <summary>
    /// GC.GetTotalMemory(false) reports only the managed heap, and it does so without forcing a
    /// collection first.
    /// </summary>
    public static void LogMemoryUsage(string message)
    {
        Debug.LogFormat("[Memory] {0} : {1:N0} bytes", message, GC.GetTotalMemory(false));
    }

    /// <summary>
    /// The active scene is recorded before loading so that LoadPreviousScene can return to it.
    /// Calling LoadPreviousScene therefore swaps the two names, and two calls in a row bounce
    /// between the same pair of scenes.
    /// </summary>
    public static void LoadScene(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
    {
        PreviousScene = SceneManager.GetActiveScene().name;
        SceneManager.LoadScene(sceneName, mode);
    }

    public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode = LoadSceneMode.Single)
    {
        PreviousScene = SceneManager.GetActiveScene().name;
        return SceneManager.LoadSceneAsync(sceneName, mode);
    }

    /// <summary>
    /// This does nothing until a scene has been loaded through LoadScene or LoadSceneAsync.
    /// </summary>
    public static void LoadPreviousScene()
    {
        if (!string.IsNullOrEmpty(PreviousScene))
            LoadScene(PreviousScene);
    }

    /// <summary>
    /// The async operation is not returned, so callers cannot wait for the unload to finish.
    /// </summary>
    public static void UnloadScene(string sceneName)
    {
        SceneManager.UnloadSceneAsync(sceneName);
    }

    /// <summary>
    /// Starts loading the scene and hands the operation to onStart before it is done, so the
    /// caller can show its progress.
    /// </summary>
    public static IEnumerator LoadScene_Bundle(string sceneName, LoadSceneMode mode, Action<AsyncOperation> onStart)
    {
        // onStart receives the operation right away, and yielding it then waits until the scene
        // has finished loading.
        AsyncOperation op = LoadSceneAsync(sceneName, mode);
        if (onStart != null)
            onStart(op);
        yield return op;
    }

    /// <summary>
    /// Loads the Play scene for the given address; MoveTo(startingPoint) enters it once loaded.
    /// </summary>
    public IEnumerator GameStart_Bundle(DungeonAddress address, LoadSceneMode mode, Action<AsyncOperation> onStart)
    {
        // menuToPlayLoadFinished is reset before the load starts, so it reads false for the whole
        // time the Play scene is loading.
        startingPoint = address;
        menuToPlayLoadFinished = false;
        yield return LoadScene_Bundle("Play", mode, onStart);
    }

    /// <summary>
    /// Loads the data tables of the "Datas" bundle (Resources/Data/ when no bundle is there) into
    /// the managers' static instances.
    /// </summary>
    public IEnumerator ReLoadData()
    {
        // The tables load one after another, each waiting for the one before it.
        // PlayCountInfoManager has to come before TimeRankInfoManager, InstanceDungeonInfoManager
        // and PVPDataManager, because their SetPlayCountInfo calls read its charge counts. A table
        // found neither in the bundle nor in Resources leaves its manager's instance unchanged.
        // The item infos and level tables are appended to whatever lists the loaded ItemManager
        // asset already holds.
        yield return LoadData<ItemManager>(r =>
        {
            // The item infos and level tables are assets of their own ("iteminfos", "levelinfos").
            ItemManager.instance = r;
            r.iteminfos.AddRange(Resources.LoadAll<ItemInfo>("Data/ItemInfos"));
            r.levelTables.AddRange(Resources.LoadAll<ItemLevelInfoTable>("Data/LevelInfos"));
        });
        yield return LoadData<DungeonData>(r => DungeonData.instance = r);
        yield return LoadData<CardDataManager>(r => CardDataManager.instance = r);
        yield return LoadData<CharacterDataManager>(r => CharacterDataManager.instance = r);
        yield return LoadData<ColorDataManager>(r => ColorDataManager.instance = r);
        yield return LoadData<CostumeDataManager>(r => CostumeDataManager.instance = r);
        yield return LoadData<DamageDataManager>(r => DamageDataManager.instance = r);
        yield return LoadData<ETCDataManager>(r => ETCDataManager.instance = r);
        yield return LoadData<EventRewardManager>(r => EventRewardManager.instance = r);
        yield return LoadData<GuildDataManager>(r => GuildDataManager.instance = r);
        yield return LoadData<ManufactureDataManager>(r => ManufactureDataManager.instance = r);
        yield return LoadData<PetDataManager>(r => PetDataManager.instance = r);
        yield return LoadData<PlayCountInfoManager>(r => PlayCountInfoManager.instance = r);
        yield return LoadData<RankDataManager>(r => RankDataManager.instance = r);
        yield return LoadData<RevivalDataManager>(r => RevivalDataManager.instance = r);
        yield return LoadData<SocialDataManager>(r => SocialDataManager.instance = r);
        yield return LoadData<TimeRankInfoManager>(r =>
        {
            TimeRankInfoManager.instance = r;
            // The time ranks' daily entries are play counts of their type (id 0); the instance dungeons' are of their ids.
            r.timeRanks.ForEach(t => SetPlayCountInfo(PlayCountInfo.Type.TimeRank, t.maxEnterCount, t.chargeTime_Sec, 0));
        });
        yield return LoadData<TimerInfoManager>(r => TimerInfoManager.instance = r);
        yield return LoadData<InstanceDungeonInfoManager>(r =>
        {
            InstanceDungeonInfoManager.instance = r;
            // Each instance dungeon registers its own entry, keyed by its id, using its enter
            // count and charge time.
            r.dungeons.ForEach(d => SetPlayCountInfo(PlayCountInfo.Type.InstanceDungeon, d.enterCount, d.enterCountChargeSec, d.id));
        });
        yield return LoadData<ChampionMonsterInfoManager>(r => ChampionMonsterInfoManager.instance = r);
        yield return LoadData<AttendanceManager>(r => AttendanceManager.instance = r);
        yield return LoadData<BuffDataManager>(r => BuffDataManager.instance = r);
        yield return LoadData<InventorySlotCountData>(r => InventorySlotCountData.instance = r);
        yield return LoadData<CardSlotEquipConditionData>(r => CardSlotEquipConditionData.instance = r);
        yield return LoadData<PVPDataManager>(r =>
        {
            // PvP registers a single entry with id 0.
            PVPDataManager.instance = r;
            // The PvP tickets' limit is the PvP table's.
            SetPlayCountInfo(PlayCountInfo.Type.PVP, r.GetPVPdInfo().ticketMaxCount, r.GetPVPdInfo().ticketChargeTime_Sec, 0);
        });
        yield return LoadData<VoiceManager>(r => VoiceManager.instance = r);
    }

    /// <summary>Registers a play count's limits, its charges from the play count table (PlayCountInfoManager).</summary>
    static void SetPlayCountInfo(PlayCountInfo.Type type, int maxPlayCount, int chargeTime_sec, int id)
    {
        // The lookup matches both type and id. When there is no PlayCountInfoManager or no
        // matching row, the max charge count passed on is 0. GameSaveData.instance must already
        // exist, because it is dereferenced without a check.
        PlayCountInfo info = PlayCountInfoManager.instance != null ? PlayCountInfoManager.instance.infos.Find(r => r.m_type == type && r.m_id == id) : null;
        GameSaveData.instance.playCountManager.SetTypeInfo(type, maxPlayCount, chargeTime_sec, id, info != null ? info.maxChargeCount : 0);
    }

    /// <summary>
    /// The asset path comes from the type name. For example, DungeonData is looked up as
    /// "Assets/Data/DungeonData.asset" in the "Datas" bundle. A null result skips onLoaded, so the
    /// earlier instance is kept.
    /// </summary>
    private IEnumerator LoadData<T>(Action<T> onLoaded) where T : ScriptableObject
    {
        yield return LoadAssetAndReturnData<T>("Datas", "Assets/Data/" + typeof(T).Name + ".asset", (obj) =>
        {
            if (obj != null)
                onLoaded(obj);
        });
    }

    /// <summary>
    /// A dedicated server shows nothing here. On a client, pressing OK in the message box runs
    /// ReturnToTitle.
    /// </summary>
    public static void OnDisconnectServer()
    {
        if (clientmode == ClientMode.DedicateServer)
            return;
        MessageBox.ShowOK(ScriptLocalization.Get("DisconnectedServer_Title"), ScriptLocalization.Get("DisconnectedServer"), () => { ReturnToTitle(); }, false);
    }

    /// <summary>
    /// This first disconnects all four servers, then clears the play statics and resets the GUI
    /// scene manager, and only then loads Menu. That order leaves nothing connected or stale when
    /// the title screen starts.
    /// </summary>
    public static void ReturnToTitle()
    {
        GameServer.Disconnect();
        ChannelServer.Disconnect();
        GuildServer.Disconnect();
        MessengerServer.Disconnect();
        InitStatic();
        if (GUISceneManager.instance != null) GUISceneManager.instance.Reset();
        LoadScene("Menu");
    }

    /// <summary>
    /// Only the yes answer quits the application.
    /// </summary>
    public void ShowMessageBox_Quit()
    {
        MessageBox.ShowYesNo(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("QuitGame"), () => { Application.Quit(); });
    }
    #endregion

    #region assets
    /// <summary>
    /// Loads an asset of a bundle (or of Resources/ when no bundle holds it) and hands it over.
    /// </summary>
    public IEnumerator LoadAssetAndReturnData<T>(string bundleName, string assetPath, Action<T> onLoaded) where T : UnityEngine.Object
    {
        // The asset name is the file name without its extension, lowercased. For example,
        // "Assets/Data/BuffDataManager.asset" becomes "buffdatamanager" in "datas.unity3d". The
        // bundle is tried only when a base download URL is set, and Resources is used when that
        // attempt yields nothing. The one-frame yield delays the callback by at least a frame even
        // when the load itself is synchronous. onLoaded can receive null.
        T asset = null;
        string name = System.IO.Path.GetFileNameWithoutExtension(assetPath).ToLower();
        if (!string.IsNullOrEmpty(AssetBundles.AssetBundleManager.BaseDownloadingURL))
            asset = AssetBundles.AssetBundleManager.LoadAsset<T>(bundleName.ToLower() + ".unity3d", name, assetPath);
        if (asset == null)
            asset = Resources.Load<T>(assetPath.AssetPathToResourcePath());
        yield return null;
        if (onLoaded != null)
            onLoaded(asset);
    }

    /// <summary>
    /// This loads nothing. It waits one frame and then reports true.
    /// </summary>
    public IEnumerator LoadAssetcompleted(string bundleName, string assetPath, Action<bool> onLoaded)
    {
        yield return null;
        if (onLoaded != null)
            onLoaded(true);
    }

    /// <summary>
    /// The bundle name is the asset path with its extension removed, so each asset is looked up in
    /// a bundle named after itself.
    /// </summary>
    public IEnumerator GetAssetAsync<T>(string assetPath, Action<T> onLoaded) where T : UnityEngine.Object
    {
        string bundle = System.IO.Path.GetDirectoryName(assetPath) + "/" + System.IO.Path.GetFileNameWithoutExtension(assetPath);
        yield return LoadAssetAndReturnData<T>(bundle, assetPath, onLoaded);
    }

    public IEnumerator LoadObject(string assetPath, Action<GameObject> onLoaded)
    {
        yield return GetAssetAsync<GameObject>(assetPath, onLoaded);
    }
    #endregion

    #region player state
    /// <summary>
    /// This is null while GameSaveData.instance is null. The properties below all go through it, so
    /// they return null, an empty string or 0 before a save is loaded.
    /// </summary>
    public static PlayerData myPlayerData
    {
        get { return GameSaveData.instance != null ? GameSaveData.instance.playerData : null; }
    }

    public static Character character
    {
        get { return myPlayerData != null ? myPlayerData.character : null; }
    }

    public static Inventory inventory
    {
        get { return myPlayerData != null ? myPlayerData.inventory : null; }
    }

    public static EquipmentContainer accountEquipment
    {
        get { return myPlayerData != null ? myPlayerData.groupEquipment : null; }
    }

    /// <summary>
    /// This finds the live character's own container in the saved character data, by the
    /// character's uid.
    /// </summary>
    public static EquipmentContainer equipment
    {
        get
        {
            CharacterSaveData saveData = character != null ? myPlayerData.GetCharacter(character.uid) : null;
            return saveData != null ? saveData.equipment : null;
        }
    }

    /// <summary>
    /// The value is the count of the item with guid "Gold".
    /// </summary>
    public static int Gold
    {
        get { return inventory != null ? inventory.GetItemCount("Gold") : 0; }
    }

    /// <summary>
    /// The value sums the counts of every inventory item whose info is a jewel, so separate stacks
    /// and different jewel items are added together.
    /// </summary>
    public static int Jewel
    {
        get
        {
            if (inventory == null)
                return 0;
            int count = 0;
            inventory.FindAll(r => r.iteminfo != null && r.iteminfo.IsJewel).ForEach(r => count += r.Count);
            return count;
        }
    }

    /// <summary>
    /// InitStatic resets this to 0.
    /// </summary>
    public static long SelectedCharacterUID;
    public static CameraTrace cameraTrace { get { return CameraTrace.instance; } }

    public static DungeonAddress CurrentPosition
    {
        get { return myPlayerData != null ? myPlayerData.address : null; }
    }

    /// <summary>
    /// The value is an empty string when there is no current position, and the same holds for
    /// CurrentStageGuid.
    /// </summary>
    public static string CurrentDungeonGuid
    {
        get { return CurrentPosition != null ? CurrentPosition.DungeonGuid : string.Empty; }
    }

    public static string CurrentStageGuid
    {
        get { return CurrentPosition != null ? CurrentPosition.StageGuid : string.Empty; }
    }

    /// <summary>
    /// InitStatic clears both of these.
    /// </summary>
    public static Dungeon currentDungeon;
    public static EnemyGroup currentStage;

    /// <summary>
    /// The search uses ==, so what counts as a match depends on how DungeonAddress defines that
    /// operator.
    /// </summary>
    public static DungeonAddress GetStageOpenData(DungeonAddress address)
    {
        if (GameSaveData.instance == null || GameSaveData.instance.openStages == null)
            return null;
        return GameSaveData.instance.openStages.Find(r => r == address);
    }

    /// <summary>
    /// The list is created on first use, and an address is added only when GetStageOpenData does
    /// not already find it, which keeps duplicates out by the same comparison.
    /// GameSaveData.instance must exist.
    /// </summary>
    public static void SetStageOpenData(DungeonAddress address)
    {
        if (GameSaveData.instance.openStages == null)
            GameSaveData.instance.openStages = new List<DungeonAddress>();
        if (GetStageOpenData(address) == null)
            GameSaveData.instance.openStages.Add(address);
    }

    /// <summary>
    /// When an address is given and differs from the current position down to the stage, the result
    /// is false even if the current stage is PvP. With a null address, only the current stage's
    /// pvpStage flag decides.
    /// </summary>
    public bool IsCurrentStagePVP(DungeonAddress address)
    {
        EnemyGroup stage = currentStage;
        if (address != null && currentStage != null && !address.Equals(CurrentPosition, DungeonAddress.AddressType.ToStage))
            return false;
        return stage != null && stage.pvpStage;
    }

    public bool IsCurrentStageTown()
    {
        return currentStage != null && currentStage.townStage;
    }

    public bool IsCurrentStageDungeon()
    {
        return currentStage != null && currentStage.dungeonStage;
    }

    /// <summary>
    /// FindObjectOfType searches the scene on every call.
    /// </summary>
    public bool IsCurrentStageTutorial()
    {
        Tutorial tutorial = FindObjectOfType<Tutorial>();
        return tutorial != null && CurrentStageGuid == tutorial.tutorial_Stage_Guid;
    }
    #endregion

    #region moving
    /// <summary>
    /// These events carry stage movement and loading, and each has a matching raiser below.
    /// </summary>
    public static event Action<DungeonAddress> OnMoveTo;
    public static event Action<DungeonAddress> OnAutoPlayMoveToStage;
    public static event Action<string> OnDungeonStart;
    public static event Action<DungeonAddress> OnDungeonStageStart;
    public static event Action<DungeonClearData> OnDungeonClear;
    public static event Action OnBeginStageLoading;
    public static event Action OnEndStageLoading;
    public static event Action<DungeonAddress> OnTalk;
    public static event Action<DungeonAddress> OnStageData;
    public static event Action<string[]> OnDropStageGuide;

    /// <summary>
    /// Asks the game server to enter the field at address; Ack_EnterField loads it.
    /// </summary>
    public void MoveTo(DungeonAddress address)
    {
        // The method returns silently when the address is null, when GamePlayInstanceManager is
        // missing, when an enter request is already pending, or when the server is not connected.
        // OnMoveTo fires before the request is sent. IsReqEnterField takes the request's return
        // value and blocks further MoveTo calls while it is set.
        if (address == null || GamePlayInstanceManager.instance == null || GamePlayInstanceManager.instance.IsReqEnterField)
            return;
        if (!GameServer.IsConnected)
            return;
        if (OnMoveTo != null)
            OnMoveTo(address);
        GamePlayInstanceManager.instance.IsReqEnterField = GameServer.Proxy.Req_EnterField(HostID.HostID_Server, RmiContext.ReliableSend, address);
    }

    /// <summary>
    /// The request always carries CurrentPosition.
    /// </summary>
    public void MoveToTown(string characterGuid)
    {
        GameServer.Proxy.Req_ReturnToTown(HostID.HostID_Server, RmiContext.ReliableSend, CurrentPosition);
    }

    public static void AutoPlayMoveToStage(DungeonAddress address)
    {
        if (OnAutoPlayMoveToStage != null)
            OnAutoPlayMoveToStage(address);
    }

    public void DungeonStart(string dungeonGuid)
    {
        if (OnDungeonStart != null)
            OnDungeonStart(dungeonGuid);
    }

    public void DungeonStageStart(DungeonAddress address)
    {
        if (OnDungeonStageStart != null)
            OnDungeonStageStart(address);
    }

    /// <summary>
    /// The clear data holds only the dungeon guid, and the address must not be null.
    /// </summary>
    public void DungeonStageFinish(DungeonAddress address)
    {
        if (OnDungeonClear != null)
            OnDungeonClear(new DungeonClearData { dungeon_guid = address.DungeonGuid });
    }

    public void OccurBeginStageLoading()
    {
        if (OnBeginStageLoading != null)
            OnBeginStageLoading();
    }

    public void OccurEndStageLoading()
    {
        if (OnEndStageLoading != null)
            OnEndStageLoading();
    }

    public void TalkEvent(DungeonAddress address)
    {
        if (OnTalk != null)
            OnTalk(address);
    }

    /// <summary>
    /// This raises OnStageData and returns the same address it was given.
    /// </summary>
    public DungeonAddress StageData(DungeonAddress address)
    {
        if (OnStageData != null)
            OnStageData(address);
        return address;
    }
    #endregion

    #region maps and dialogs
    /// <summary>
    /// These events carry the world map, local map and dialog screens.
    /// </summary>
    public static event Action OnShowWorldMap;
    public static event Action<string, string> OnShowLocalMap;
    public static event Action OnHideWorldMapAndLocalMap;
    public static event Action<string> OnSelectWorldMap;
    public static event Action<string> OnSelectLocalMap;
    public static event Action<string> OnShowDialog;
    public static event Action OnEndDialog;

    public void ShowWorldMap()
    {
        if (OnShowWorldMap != null)
            OnShowWorldMap();
    }

    public void ShowLocalMap(string dungeonGuid, string chapterQuestGuid)
    {
        if (OnShowLocalMap != null)
            OnShowLocalMap(dungeonGuid, chapterQuestGuid);
    }

    /// <summary>
    /// This always opens the world map, whatever item it is called for.
    /// </summary>
    public void OnShowMap(string itemGuid)
    {
        ShowWorldMap();
    }

    public void HideWorldMapAndLocalMap()
    {
        if (OnHideWorldMapAndLocalMap != null)
            OnHideWorldMapAndLocalMap();
    }

    public void SelectWorldMap(string name)
    {
        if (OnSelectWorldMap != null)
            OnSelectWorldMap(name);
    }

    public void SelectLocalMap(string name)
    {
        if (OnSelectLocalMap != null)
            OnSelectLocalMap(name);
    }

    public void ShowDialog(string dialogGuid)
    {
        if (OnShowDialog != null)
            OnShowDialog(dialogGuid);
    }

    public static void EndDialog()
    {
        if (OnEndDialog != null)
            OnEndDialog();
    }
    #endregion

    #region units and characters
    /// <summary>
    /// These events carry spawns, deaths, revival, level-ups, auto-play and raid discovery.
    /// </summary>
    public static event Action<Character> OnLocalPlayerSpawn;
    public static event Action<Unit> OnUnitSpawn;
    public static event Action<Unit> OnUnitDestroy;
    public static event Action<Character, Character> OnPlayerDie;
    public static event Action<Character, Character> OnAllCharacterDie;
    public static event Action<Character, Character> OnMonsterDie;
    public static event Action<Character> OnOverKill;
    public static event Action OnRevive;
    public static event Action OnChangeCharacter;
    public static event Action<Character, int> OnPlayerLevelUp;
    public static event Action<Character, int> OnPlayerGradeUp;
    public static event Action<int> OnPlayerGroupLevelUp;
    public static event Action OnBossInSight;
    public static event Action<bool, AutoPlayType, string> OnAutoPlaying;
    public static event Action<AutoPlayData> OnMaterialChasing;
    public static event Action OnPVPGameOver;
    public static event Action<RaidDungeonInfo> OnRaidDungeonFounded;

    /// <summary>
    /// Only a spawn whose group uid matches the local player's group is treated as the local hero.
    /// Its character reference is stored first, so OnLocalPlayerSpawn handlers already see it
    /// through the character property. Its OnDie is forwarded as OnPlayerDie, with a new handler
    /// added on each such spawn. OnUnitSpawn fires for every spawn, after the local-player steps.
    /// </summary>
    public void EventSpawnCharacter(Character spawned, InventoryItem characterItem, long groupuid)
    {
        if (myPlayerData != null && groupuid == myPlayerData.groupuid)
        {
            myPlayerData.character = spawned;
            spawned.OnDie += (died, lastAttacker) =>
            {
                if (OnPlayerDie != null)
                    OnPlayerDie(died, lastAttacker);
            };
            if (OnLocalPlayerSpawn != null)
                OnLocalPlayerSpawn(spawned);
        }
        if (OnUnitSpawn != null)
            OnUnitSpawn(spawned);
    }

    /// <summary>
    /// PvP spawns raise only OnUnitSpawn and never become the local character.
    /// </summary>
    public void EventSpawnCharacterPVP(Character spawned, InventoryItem characterItem)
    {
        if (OnUnitSpawn != null)
            OnUnitSpawn(spawned);
    }

    public static void OccurUnitSpawn(Unit unit)
    {
        if (OnUnitSpawn != null)
            OnUnitSpawn(unit);
    }

    public void OccurUnitDestroyEvent(Unit unit)
    {
        if (OnUnitDestroy != null)
            OnUnitDestroy(unit);
    }

    public static void OccurMonsterDie(Character monster, Character lastAttacker)
    {
        if (OnMonsterDie != null)
            OnMonsterDie(monster, lastAttacker);
    }

    public static void OccurOverKill(Character target)
    {
        if (OnOverKill != null)
            OnOverKill(target);
    }

    public static void OccurRaidDungeonFounded(RaidDungeonInfo info)
    {
        if (OnRaidDungeonFounded != null)
            OnRaidDungeonFounded(info);
    }

    /// <summary>
    /// GamePlayInstanceManager.instance must exist whenever a character does. OnRevive fires
    /// whether or not the character was revived in place.
    /// </summary>
    public void Revive()
    {
        // The live hero stands again where it fell, unless the revival moves it (to town).
        if (character != null && !GamePlayInstanceManager.instance.IsReqEnterField)
            character.Revive();
        if (OnRevive != null)
            OnRevive();
    }

    public void BossInSight()
    {
        if (OnBossInSight != null)
            OnBossInSight();
    }

    /// <summary>
    /// The event carries the current group item's level. Nothing is raised when there is no group
    /// item.
    /// </summary>
    public void SetGroupLevelUpEvent()
    {
        InventoryItem groupItem = Starter.API.Game.CurrentGroupItem;
        if (OnPlayerGroupLevelUp != null && groupItem != null)
            OnPlayerGroupLevelUp(groupItem.Level);
    }

    public void AutoPlaying(bool show, AutoPlayType type, string questGuid)
    {
        if (OnAutoPlaying != null)
            OnAutoPlaying(show, type, questGuid);
    }

    /// <summary>
    /// The local character hunts (its saved auto-play becomes Hunt); its AI tells the screens.
    /// </summary>
    public void HuntAuto()
    {
        GameSaveData.instance.playerData.autoPlayData = new AutoPlayData { type = AutoPlayType.Hunt };
        if (character != null)
            character.RefreshAutoPlay();
    }

    /// <summary>
    /// This clears the saved auto-play and refreshes the character's AI. It then tells the screens
    /// that auto-play is off, with type None.
    /// </summary>
    public void StopHuntAuto()
    {
        GameSaveData.instance.playerData.autoPlayData = null;
        if (character != null)
            character.RefreshAutoPlay();
        AutoPlaying(false, AutoPlayType.None, string.Empty);
    }

    public static void MaterialChasing(AutoPlayData data)
    {
        if (OnMaterialChasing != null)
            OnMaterialChasing(data);
    }

    /// <summary>
    /// The bubble is simply destroyed, and nothing is kept or pooled here.
    /// </summary>
    public void PushChatBubble(GameObject chatBubble)
    {
        if (chatBubble != null)
            Destroy(chatBubble);
    }

    /// <summary>
    /// The choice is stored in PlayerPrefs under "UseJoystick" as 1 or 0.
    /// </summary>
    public void UseJoystick(bool use)
    {
        PlayerPrefs.SetInt("UseJoystick", use ? 1 : 0);
    }

    public void SaveSelectSlot(string slotName)
    {
        selectedSlot = slotName;
    }

    public void SaveSelectTarget(Vector3 position)
    {
        selectedTarget = position;
    }

    /// <summary>
    /// NonSerialized keeps these runtime choices out of Unity serialization and out of the
    /// inspector.
    /// </summary>
    [NonSerialized]
    public string selectedSlot = string.Empty;
    [NonSerialized]
    public Vector3 selectedTarget;

    /// <summary>
    /// The effect of a damage event whose prefab lives in a bundle: loaded, placed under the
    /// effect root and destroyed after the event's destroyTime.
    /// </summary>
    public void CreateEffect(DamageEvent damageEvent, Damage damage, Vector3 position)
    {
        // Nothing is created on a dedicated server. Because the prefab loads asynchronously, the
        // effect appears at least one frame later, and a null prefab produces nothing. The
        // position is local to the effect root, and its z is derived from y, so y = 2 gives z =
        // 1.95. The effect is destroyed after destroyTime seconds.
        if (clientmode == ClientMode.DedicateServer)
            return;
        StartCoroutine(GetAssetAsync<GameObject>(damageEvent.effectPath, (prefab) =>
        {
            if (prefab == null)
                return;
            position.z = position.y - 0.05f;
            GameObject effect = Instantiate(prefab, damage.GetGroupRoot(GameObjectGroup.Type.EffectRoot));
            effect.transform.localPosition = position;
            effect.transform.localScale = damageEvent.ScaleWithOwner(damage, damageEvent.scale);
            Destroy(effect, damageEvent.destroyTime);
        }));
    }
    #endregion

    #region buffs
    /// <summary>
    /// These events carry buff add, remove and start, and card-effect buffs.
    /// </summary>
    public static event Action<BuffInstance> OnAddBuff;
    public static event Action<BuffInstance> OnRemoveBuff;
    public static event Action<GameObject, Buff> OnBuffStart;
    public static event Action<Buff> OnCardEffectBuff;

    public void ApplyBuff(BuffInstance buff)
    {
        if (OnAddBuff != null)
            OnAddBuff(buff);
    }

    public void RemoveBuff(BuffInstance buff)
    {
        if (OnRemoveBuff != null)
            OnRemoveBuff(buff);
    }

    /// <summary>
    /// A buff without an owner passes a null GameObject to handlers.
    /// </summary>
    public void OccurBuffCreateEvent(Buff buff)
    {
        if (OnBuffStart != null)
            OnBuffStart(buff.owner != null ? buff.owner.gameObject : null, buff);
    }

    public void CardEffectBuff(Buff buff)
    {
        if (OnCardEffectBuff != null)
            OnCardEffectBuff(buff);
    }
    #endregion

    #region items
    /// <summary>
    /// These events carry item selection, upgrades, use, shop, gacha, boxes and monster drops.
    /// </summary>
    public static event Action OnChangeItemBySelectedItem;
    public static event Action<long, bool> OnSelectedMaterialItem;
    public static event Action<long> OnRemoveMaterialItem;
    public static event Action<InventoryItem> OnUpgradeItem;
    public static event Action<InventoryItem, int> OnItemLevelUp;
    public static event Action<Character, ItemInfo> OnUseItem;
    public static event Action<Character, string> OnBuyItem;
    public static event Action<string, List<ItemGetResult>> OnBuyItemOfShop;
    public static event Action<List<ItemGetResult>> OnShowGachaResult;
    public static event Action<List<InventoryItem>, bool> OnOpenBox;
    public static event Action OnChangeShopData;
    public static event Action<List<ReservedDropItemData>> OnMonsterKillDropItem;

    public void ChangeItemBySelectedItem()
    {
        if (OnChangeItemBySelectedItem != null)
            OnChangeItemBySelectedItem();
    }

    public void SelectedMaterialItem(long inventoryItemUid, bool upgradeInProgress)
    {
        if (OnSelectedMaterialItem != null)
            OnSelectedMaterialItem(inventoryItemUid, upgradeInProgress);
    }

    public void RemoveMaterialItem(long inventoryItemUid)
    {
        if (OnRemoveMaterialItem != null)
            OnRemoveMaterialItem(inventoryItemUid);
    }

    public void BuyItemOfShop(string shopItemInfo, List<ItemGetResult> buyItems)
    {
        if (OnBuyItemOfShop != null)
            OnBuyItemOfShop(shopItemInfo, buyItems);
    }

    public static void ShowGachaResult(List<ItemGetResult> items)
    {
        if (OnShowGachaResult != null)
            OnShowGachaResult(items);
    }

    public void ChangeShopData()
    {
        if (OnChangeShopData != null)
            OnChangeShopData();
    }

    public void MonsterKillDropItem(List<ReservedDropItemData> drops)
    {
        if (OnMonsterKillDropItem != null)
            OnMonsterKillDropItem(drops);
    }

    /// <summary>
    /// A null price or a missing inventory counts as affordable. The required amount is computed as
    /// a long so that large multiples cannot overflow an int, for example 50,000 × 50,000 =
    /// 2,500,000,000. It is compared with the total count for the price's item guid.
    /// </summary>
    public bool CheckPrice(Price price, bool showMessage, int count = 1)
    {
        if (price == null || inventory == null)
            return true;
        bool enough = inventory.GetItemAllCountByGuid(price.item_guid) >= (long)price.count * count;
        if (!enough && showMessage)
            ServerBase.ShowErrorMessage(ErrorCode.NotEnoughItemCount);
        return enough;
    }

    /// <summary>
    /// Checking stops at the first price that cannot be paid, so at most one error message is
    /// shown. A null or empty list passes.
    /// </summary>
    public bool CheckPrices(List<Price> prices, bool showMessage = false, int count = 1)
    {
        if (prices == null)
            return true;
        foreach (Price price in prices)
        {
            if (!CheckPrice(price, showMessage, count))
                return false;
        }
        return true;
    }

    /// <summary>
    /// An item is usable only when its guid's cooltime has run out and the inventory holds that
    /// guid.
    /// </summary>
    public bool CheckItemUsableByGuid(string itemGuid)
    {
        return CheckCooltime(itemGuid) && inventory != null && inventory.IsExistItemGuid(itemGuid);
    }

    public static float GetTotalAbilityOfItem(InventoryItem item)
    {
        return item != null ? item.GetCombatPower() : 0f;
    }

    public void DoUseItem(InventoryItem item)
    {
        if (item != null && character != null)
            UseEquipmentbyInventoryItem(item);
    }

    /// <summary>
    /// The cooltime key is the item's guid. OnUseItem fires before inventory.Use, so handlers run
    /// whatever Use returns. The inventory must exist.
    /// </summary>
    public bool UseEquipmentbyInventoryItem(InventoryItem item)
    {
        if (item == null || !CheckCooltime(item.item_guid))
            return false;
        if (OnUseItem != null && character != null)
            OnUseItem(character, item.iteminfo);
        return inventory.Use(item);
    }

    /// <summary>
    /// The slot is looked up in the group container for the Default group only.
    /// </summary>
    public void UseEquipment(string slotName)
    {
        InventoryItem item = GetEquipmentData(slotName);
        if (item != null)
            UseEquipmentbyInventoryItem(item);
    }

    public void UseEquipmentByPlayer(PlayerData playerData, InventoryItem item)
    {
        UseEquipmentbyInventoryItem(item);
    }

    public void EquipPVPOtherPlayer(ItemInfo itemInfo)
    {
    }

    public void RefreshCharacterWearItem(string characterGuid)
    {
        ChangeItemBySelectedItem();
    }
    #endregion

    #region equipment
    /// <summary>
    /// This reads the group container only, never a character's own container.
    /// </summary>
    public InventoryItem GetEquipmentData(string slotName, CharacterGroup group = CharacterGroup.Default)
    {
        EquipmentContainer container = accountEquipment;
        return container != null ? container.GetEquipmentBySlotName(slotName, group) : null;
    }

    /// <summary>
    /// The Character position maps to the live character's container. Every other position maps to
    /// the group container.
    /// </summary>
    public EquipmentContainer GetEquipmentContainerOfType(ItemSlotInfo.SlotPosition position)
    {
        return position == ItemSlotInfo.SlotPosition.Character ? equipment : accountEquipment;
    }

    /// <summary>
    /// This matches by item guid across every slot and group id in the chosen container.
    /// </summary>
    public bool IsEquip(string itemGuid, ItemSlotInfo.SlotPosition position)
    {
        EquipmentContainer container = GetEquipmentContainerOfType(position);
        return container != null && container.Equipments.Exists(r => r.item != null && r.item.item_guid == itemGuid);
    }

    public bool IsEquipByInvenUID(long inventoryItemUid, ItemSlotInfo.SlotPosition position, CharacterGroup group = CharacterGroup.Default)
    {
        // For Group, only the given group's slots are checked. For other positions, the owner
        // lookup below decides, and it does not use the group.
        if (position == ItemSlotInfo.SlotPosition.Group)
            return accountEquipment != null && accountEquipment.IsEquip(inventoryItemUid, group);
        return GetEquipOwnerByInvenUID(inventoryItemUid, position) != null;
    }

    /// <summary>
    /// The character or item that has the inventory item equipped, or null.
    /// </summary>
    public InventoryItem GetEquipOwnerByInvenUID(long inventoryItemUid, ItemSlotInfo.SlotPosition position)
    {
        // The item must be in the inventory. For Group, the group item is returned when any group
        // slot holds the uid. Otherwise GetEquipItem gives the owner's uid, and 0 means that
        // nothing holds the item.
        if (myPlayerData == null || inventory == null)
            return null;
        InventoryItem item = inventory.Get(inventoryItemUid);
        if (item == null)
            return null;
        if (position == ItemSlotInfo.SlotPosition.Group)
            return accountEquipment != null && accountEquipment.GetEquipmentByItemUID(inventoryItemUid) != null ? myPlayerData.GroupItem : null;
        long ownerUid = myPlayerData.GetEquipItem(item);
        return ownerUid != 0 ? inventory.Get(ownerUid) : null;
    }

    /// <summary>
    /// This returns the first group slot holding an item of that guid, or an empty string when
    /// there is none.
    /// </summary>
    public string GetSlotNameByItemGuid(string itemGuid)
    {
        EquipmentContainer container = accountEquipment;
        if (container == null)
            return string.Empty;
        Equipment equip = container.Equipments.Find(r => r.item != null && r.item.item_guid == itemGuid);
        return equip != null ? equip.slotname : string.Empty;
    }
    #endregion

    #region cooltimes
    /// <summary>
    /// endTime is measured on the Time.time clock, and duration is the full length that
    /// GetMaxCooltime reports.
    /// </summary>
    private class Cooltime
    {
        public float endTime;
        public float duration;
    }

    /// <summary>
    /// The dictionary is static, so it outlives any one GameManager, and InitStatic empties it.
    /// Expired entries stay until ResetCooltime or InitStatic removes them.
    /// </summary>
    private static Dictionary<string, Cooltime> cooltimes = new Dictionary<string, Cooltime>();

    /// <summary>
    /// The cooltime is returned unchanged.
    /// </summary>
    public float GetCalculatedSkillCoolTIme(ItemInfo.ItemType type, float cooltime)
    {
        return cooltime;
    }

    /// <summary>
    /// An existing entry is replaced. remain can be shorter than duration: at Time.time 100, remain
    /// 3 and duration 10 give endTime 103, GetCooltime 3 and GetMaxCooltime 10.
    /// </summary>
    public void SetCoolTime(string key, float remain, float duration)
    {
        cooltimes[key] = new Cooltime { endTime = Time.time + remain, duration = duration };
    }

    /// <summary>
    /// This scales only the remaining time and leaves duration as it is. For example, at Time.time
    /// 100 with endTime 110, a ratio of 0.5 gives endTime 105. Unknown keys are ignored.
    /// </summary>
    public void SetCoolTimeControl(string key, float ratio)
    {
        Cooltime cool;
        if (cooltimes.TryGetValue(key, out cool))
            cool.endTime = Time.time + (cool.endTime - Time.time) * ratio;
    }

    public void ResetCooltime(string key)
    {
        cooltimes.Remove(key);
    }

    public bool CheckCooltime(string key)
    {
        return GetCooltime(key) <= 0f;
    }

    /// <summary>
    /// The value is clamped at 0, and an unknown key also gives 0, so CheckCooltime is true for
    /// both.
    /// </summary>
    public float GetCooltime(string key)
    {
        Cooltime cool;
        if (!cooltimes.TryGetValue(key, out cool))
            return 0f;
        return Mathf.Max(0f, cool.endTime - Time.time);
    }

    public float GetMaxCooltime(string key)
    {
        Cooltime cool;
        return cooltimes.TryGetValue(key, out cool) ? cool.duration : 0f;
    }
    #endregion

    #region game state
    /// <summary>
    /// True when every condition (or one of them, by check type) holds for the player now.
    /// </summary>
    public bool CheckGameState(UnitConditionData conditionData, bool showErrorMessage)
    {
        // A null or invalid condition set passes. The result starts at true for AllConditions,
        // which ANDs the conditions, and at false otherwise, which ORs them. Each condition is
        // inverted by its own reverse flag, and then the whole result is inverted by the set's
        // reverse flag. For example, OR over false and true gives true, which the set's reverse
        // turns to false. An empty list gives true for AllConditions and false otherwise.
        if (conditionData == null || !conditionData.IsValid)
            return true;
        bool result = conditionData.checktype == UnitConditionData.ConditionCheckType.AllConditions;
        foreach (GameStateCondition condition in conditionData.conditions)
        {
            bool ok = CheckCondition(condition) != condition.reverse;
            if (conditionData.checktype == UnitConditionData.ConditionCheckType.AllConditions)
                result &= ok;
            else
                result |= ok;
        }
        if (conditionData.reverse)
            result = !result;
        if (!result && showErrorMessage)
            ServerBase.ShowErrorMessage(ErrorCode.ThisActionIsNotAllowedByOperator);
        return result;
    }

    private bool CheckCondition(GameStateCondition condition)
    {
        // An unknown category counts as met. A missing inventory, group item or QuestAcceptor
        // makes its condition fail.
        switch (condition.category)
        {
            case GameStateCondition.Category.HasItem:
                return inventory != null && inventory.IsExistItemGuid(condition.itemGuid);
            case GameStateCondition.Category.Level:
                // The condition is met when the group level is at least the limit, so level 10
                // against a limit of 10 passes.
                return Starter.API.Game.CurrentGroupItem != null && Starter.API.Game.CurrentGroupItem.Level >= condition.levelLimit;
            case GameStateCondition.Category.UserType:
                return Starter.API.Game.UserType == condition.usertype;
            case GameStateCondition.Category.HasQuest:
                return QuestAcceptor.instance != null && QuestAcceptor.instance.HasQuest(condition.questGuid);
            case GameStateCondition.Category.QuestCompleted:
                return QuestAcceptor.instance != null && QuestAcceptor.instance.IsCompleted(condition.questGuid);
            case GameStateCondition.Category.Quest_Acceptable:
                return QuestAcceptor.instance != null && QuestAcceptor.instance.IsAcceptable(condition.questGuid);
            case GameStateCondition.Category.Quest_BeforeAcceptToCompleted:
                // The condition holds from the time the quest can be accepted until it is no
                // longer held.
                return QuestAcceptor.instance != null && (QuestAcceptor.instance.IsAcceptable(condition.questGuid) || QuestAcceptor.instance.HasQuest(condition.questGuid));
            default:
                return true;
        }
    }
    #endregion

    #region server notifications
    /// <summary>
    /// These events carry ranking, PvP, guild, party, instance-dungeon, champion-monster and error
    /// notices from the servers.
    /// </summary>
    public static event Action OnAckTimeRankData;
    public static event Action<PVPRankData> OnPVPResults;
    public static event Action OnRefreshPlayerList;
    public static event Action OnRefreshGuildData;
    public static event Action<int> OnGuildAttendaceFeedback;
    public static event Action OnPartyMemberChanged;
    public static event Action<bool> OnPartyInvitePolicyChanged;
    public static event Action<InstanceDungeonClear> OnChangeInstanceDungeonClearInfo;
    public static event Action<InstanceDungeonClear, List<ItemSimple>> OnResultInstanceDungeon;
    public static event Action<ChampionMonsterProgressData> OnUpdateChampionMonsterProgressData;
    public static event Action<string> OnErrorMessage;

    public void AckTimeRankData()
    {
        if (OnAckTimeRankData != null)
            OnAckTimeRankData();
    }

    public void PVPResults(PVPRankData data)
    {
        if (OnPVPResults != null)
            OnPVPResults(data);
    }

    public void PVPOtherPlayerList()
    {
        if (OnRefreshPlayerList != null)
            OnRefreshPlayerList();
    }

    public void RefreshGuildData()
    {
        if (OnRefreshGuildData != null)
            OnRefreshGuildData();
    }

    public void GuildAttendaceFeedback(int value)
    {
        if (OnGuildAttendaceFeedback != null)
            OnGuildAttendaceFeedback(value);
    }

    public static void PartyMemberChanged()
    {
        if (OnPartyMemberChanged != null)
            OnPartyMemberChanged();
    }

    public static void PartyInvitePolicyChanged(bool isAnyoneCanInvite)
    {
        if (OnPartyInvitePolicyChanged != null)
            OnPartyInvitePolicyChanged(isAnyoneCanInvite);
    }

    public static void OccurChangeInstanceDungeonClearInfo(InstanceDungeonClear clearInfo)
    {
        if (OnChangeInstanceDungeonClearInfo != null)
            OnChangeInstanceDungeonClearInfo(clearInfo);
    }

    public void ResultInstanceDungeon(InstanceDungeonClear clearInfo, List<ItemSimple> rewards)
    {
        if (OnResultInstanceDungeon != null)
            OnResultInstanceDungeon(clearInfo, rewards);
    }

    public static void OccurUpdateChampionMonsterProgressData(ChampionMonsterProgressData data)
    {
        if (OnUpdateChampionMonsterProgressData != null)
            OnUpdateChampionMonsterProgressData(data);
    }

    public void GameManager_OnErrorMessage(string message)
    {
        if (OnErrorMessage != null)
            OnErrorMessage(message);
    }

    public void ProcessAllBack()
    {
        // The loop iterates a copy, so the list can change while the elements are being hidden
        // without breaking the enumeration. Afterwards, everything is cleared.
        foreach (GUI_Escape escape in escapes.ToArray())
            escape.gameObject.SetActive(false);
        escapes.Clear();
    }
    #endregion

    #region escape and sound
    /// <summary>
    /// AddEscape ignores an element that is already listed, so each element appears at most once.
    /// </summary>
    private List<GUI_Escape> escapes = new List<GUI_Escape>();

    public void AddEscape(GUI_Escape element)
    {
        if (!escapes.Contains(element))
            escapes.Add(element);
    }

    public void RemoveElement(GUI_Escape element)
    {
        escapes.Remove(element);
    }

    /// <summary>
    /// Without an AudioManager instance, nothing plays, and the same holds for PlayOneShot.
    /// </summary>
    public void PlayBGM(AudioClip clip)
    {
        if (AudioManager.instance != null)
            AudioManager.instance.PlayBGM(clip);
    }

    public void PlayOneShot(Vector3 position, AudioClip clip, AudioCategory category = AudioCategory.Effect)
    {
        if (AudioManager.instance != null)
            AudioManager.instance.PlayOneShot(position, clip, category);
    }

    public void PlayWithFilePath(string path, Vector3 position, AudioCategory category)
    {
        // The clip loads asynchronously, so it plays at least one frame after this call.
        StartCoroutine(GetAssetAsync<AudioClip>(path, (clip) => { PlayOneShot(position, clip, category); }));
    }
    #endregion
}
