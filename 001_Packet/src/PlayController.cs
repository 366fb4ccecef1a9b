/*
 * Runs one dungeon stage session on either a client or a dedicated server. CoLoadingStage picks a
 * game rule, loads the background and the stage's enemies and doors, waits on the loading flags
 * and then announces the stage start and starts the ready, wave and time-limit coroutines. Spawn
 * and death callbacks from the EnemyManager feed the kill counters that CheckStageProcess and
 * CheckWaveProcess read to move the latched state and bring in later waves. Players are kept per
 * group uid in m_playerPlayDatas: JoinGame adds an entry, the spawn methods create and register
 * its character, and later server messages update buffs, health, items and statistics through that
 * entry. On the dedicated server most changes are relayed on to the channel server, while clients
 * mostly apply what they receive.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AssetBundles;
using CodeStage.AntiCheat.ObscuredTypes;
using Doozy.Engine;
using MovementEffects;
using Nettention.Proud;
using Packet;
using Particle2DTk;
using STOVE.Module;
using Starter;
using Starter.API;
using Starter.Servers;
using TrueSync;
using UniRx;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Tilemaps;

/// <summary>
/// Start reads the EnemyManager with GetComponent and subscribes to its events without a null
/// check, so this attribute guarantees the component is on the same GameObject.
/// </summary>
[RequireComponent(typeof(EnemyManager))]
public class PlayController : GamePlayObject
{
	public Dungeon dungeon;
	/// <summary>
	/// The six counters are raised by EnemyMgr_OnMonsterSpawn and EnemyMgr_OnMonsterDie and read by
	/// CheckStageProcess and CheckWaveProcess. Defense units are counted apart from monsters, and a
	/// boss counts both as a monster and as a boss. ClearStage and ProcessNextWave reset the
	/// monster and boss counters, not the defense ones.
	/// </summary>
	[SerializeField]
	public int MonsterCount;
	[SerializeField]
	public int MonsterDieCount;
	[SerializeField]
	public int DefenseDieCount;
	[SerializeField]
	public int BossCount;
	[SerializeField]
	public int BossDieCount;
	[SerializeField]
	public int DefenseCount;
	private Background _bg;
	public GameRuleBase gameRule;
	private Transform characterRoot;
	private Transform backgroundRoot;
	/// <summary>
	/// Group uid of the PvP AI opponent, set by JoinGame; PVPResult sends no result to this group.
	/// </summary>
	private long pvpAIUser;
	/// <summary>
	/// IsLoading waits on the background, GUI and character flags plus IsDedicatedServerReady;
	/// CoLoadingStage resets the flags at the start of each load.
	/// </summary>
	private bool isBackgroundLoaded;
	private bool isGUILoaded;
	private bool isEnemyLoaded;
	private bool isCharacterLoaded;
	/// <summary>
	/// One champion slot for the whole stage: the enemy guid currently chosen as champion, its
	/// champion id and the time its cooldown ends.
	/// </summary>
	private ChannelChampionMonsterData championMonsterData;
	private ChampionMonsterRegenRate championMonsterRegenInfo;
	/// <summary>
	/// When false, the client runs the stage on its own: it joins its player locally, spawns
	/// enemies itself and reports kills to the game server instead of the channel server.
	/// </summary>
	public bool useChannelServer = true;
	
	private HostID dedicatedServerHostID;
	/// <summary>
	/// Respawn timers started by Enemy_OnDie; ClearStage stops them all so no enemy from an old
	/// stage comes back.
	/// </summary>
	private List<Coroutine> respawnCoroutines = new List<Coroutine>();
	/// <summary>
	/// Holds the first spawn position per enemy guid; SpawnEnemy adds an entry only once per guid,
	/// so respawns reuse the original position.
	/// </summary>
	private List<RespawnData> respawnDatas = new List<RespawnData>();
	/// <summary>
	/// Keyed by enemy data guid, this tracks the live object for each placed enemy, so a respawn
	/// replaces the stale object and SendNPCDatas can replay living enemies to a new remote.
	/// </summary>
	private Dictionary<string, NPCUnitData> m_npcdatas = new Dictionary<string, NPCUnitData>();
	/// <summary>
	/// Keyed by player group uid; every per-player handler looks its entry up here and silently
	/// ignores an unknown group.
	/// </summary>
	private Dictionary<long, PlayerPlayData> m_playerPlayDatas = new Dictionary<long, PlayerPlayData>();
	/// <summary>
	/// Filled only on the dedicated server, where the background prefab is read but never put into
	/// the scene.
	/// </summary>
	public Rect bg_fieldRect;
	/// <summary>
	/// Set from the background's Start and PVP_Start markers; GetPositionFromAddress,
	/// SetSpawnCharacter and SpawnCharacterPVPAync fall back to these positions.
	/// </summary>
	private bool hasStartPosition;
	private EnemyPatternGroup enemyPatternGroup;
	private Vector3 bg_localScale = Vector3.one;
	private Vector3 startPosition = Vector3.zero;
	private Vector3 pvp_startPosition = Vector3.zero;
	/// <summary>
	/// Stays true until a PvP result has been sent; PVPResult and StartPVPTime both clear it, so
	/// whichever reports first wins and the other sends nothing.
	/// </summary>
	private bool isPVPResult = true;

	/// <summary>
	/// True only while CoReadyDungeon holds the characters frozen before play starts.
	/// </summary>
	public bool readyingPlay;

	/// <summary>
	/// Keyed by character uid. A null value marks a PvP spawn in progress, and a CharacterAction
	/// value is an action that arrived before that character existed; DoActionQueued runs and
	/// removes it once the character spawns.
	/// </summary>
	private Dictionary<long, CharacterAction> spawningCharacter = new Dictionary<long, CharacterAction>();

	public event Action OnDungeonStageClear;

	public event Action OnDungeonStageFailed;

	public event Action<Character, Character> OnPlayerDie;

	public event Action<Character> OnPlayerSpawn;

	public bool IsDedicatedServerConnected { get; set; }

	public bool IsDedicatedServerReady { get; set; }

	public Background bg
	{
		get
		{
			return _bg;
		}
		set
		{
			_bg = value;
		}
	}

	/// <summary>
	/// Null assignments are ignored, so the previous stage stays current rather than being cleared.
	/// </summary>
	public EnemyGroup currentStage
	{
		get
		{
			return _currentStage;
		}
		set
		{
			if (value == null || UnityEngine.Object.Equals(value, null))
			{
				return;
			}
			_currentStage = value;
		}
	}

	public string CurrentStageGuid
	{
		get
		{
			// Returns an empty string instead of throwing while no stage has been set.
			return (!(_currentStage != null)) ? string.Empty : _currentStage.guid;
		}
	}

	private State state
	{
		get
		{
			return _state;
		}
		set
		{
			// Once the state reaches StageCleared, StageFailed or Win it is latched and later
			// assignments are ignored, except that StageCleared may still advance to Win, so the
			// clear and fail events fire at most once per controller.
			if ((_state == State.StageCleared && value != State.Win) || _state == State.StageFailed || _state == State.Win)
			{
				return;
			}
			_state = value;
			// Reached only when the latch let the assignment through. Win uses Unity's SendMessage
			// to call a DungeonClear method on the scripts of this GameObject; Playing and Lose
			// raise nothing here.
			switch (_state)
			{
			case State.StageCleared:
				if (this.OnDungeonStageClear != null)
				{
					this.OnDungeonStageClear();
				}
				break;
			case State.StageFailed:
				if (this.OnDungeonStageFailed != null)
				{
					this.OnDungeonStageFailed();
				}
				break;
			case State.Win:
				SendMessage("DungeonClear");
				break;
			case State.Lose:
				break;
			}
		}
	}

	public int CurrWave
	{
		get
		{
			return currWave;
		}
	}

	public int MaxWave
	{
		get
		{
			return maxWave;
		}
	}

	public bool IsClear
	{
		get
		{
			// Delegates to the active rule, which exists only after CoLoadingStage has called
			// InitGameRule.
			return gameRule.IsClear();
		}
	}

	/// <summary>
	/// Caches the scene roots and wires the EnemyManager events; the GameManager death events are
	/// handled only on a client. OnDestroy undoes each subscription made here.
	/// </summary>
	private void Start()
	{
		currWave = 0;
		maxWave = 0;
		characterRoot = GetGroupRoot(GameObjectGroup.Type.CharacterRoot);
		backgroundRoot = GetGroupRoot(GameObjectGroup.Type.BackgroundRoot);
		enemyMgr = GetComponent<EnemyManager>();
		enemyMgr.OnMonsterSpawn += EnemyMgr_OnMonsterSpawn;
		enemyMgr.OnUnitSpawn += GameManager.OccurUnitSpawn;
		enemyMgr.OnMonsterDie += EnemyMgr_OnMonsterDie;
		if (GameManager.clientmode == GameManager.ClientMode.Client)
		{
			GameManager.OnPlayerDie += GameManager_OnPlayerDie;
			GameManager.OnAllCharacterDie += GameManager_OnAllCharacterDie;
		}
		// Every player character's OnDie reaches OnPlayerDie through Character_OnDie, so each
		// player death is offered to PVPResult.
		OnPlayerDie += PVPResult;
		// _state starts as Invalid, so this first assignment always goes through and puts the
		// controller into Playing.
		state = State.Playing;
	}

	/// <summary>
	/// Reports the stage finish, clears the client's distance view and stage path cache, returns
	/// the background to the pool, deactivates the rule and removes the handlers added in Start.
	/// </summary>
	private void OnDestroy()
	{
		if (dungeon != null && currentStage != null)
		{
			GameManager.instance.DungeonStageFinish(new DungeonAddress(dungeon.guid, currentStage.guid));
		}
		if (GameManager.clientmode == GameManager.ClientMode.Client)
		{
			Camera main = UnityUtil.mainCamera;
			if (main != null)
			{
				DistanceView componentInChildren = main.GetComponentInChildren<DistanceView>(true);
				if (componentInChildren != null)
				{
					componentInChildren.SetData(null, Rect.zero);
				}
			}
			STAstarPath.instance.RemoveStageCache(stageid);
		}
		if (bg != null)
		{
			ObjectPoolManager.DestroyPoolObject(bg.gameObject);
		}
		if (gameRule != null)
		{
			gameRule.Deactive();
		}
		if (enemyMgr != null)
		{
			enemyMgr.OnMonsterSpawn -= EnemyMgr_OnMonsterSpawn;
			enemyMgr.OnUnitSpawn -= GameManager.OccurUnitSpawn;
			enemyMgr.OnMonsterDie -= EnemyMgr_OnMonsterDie;
		}
		if (GameManager.clientmode == GameManager.ClientMode.Client)
		{
			GameManager.OnPlayerDie -= GameManager_OnPlayerDie;
			GameManager.OnAllCharacterDie -= GameManager_OnAllCharacterDie;
		}
	}

	/// <summary>
	/// Supplies champion state received from outside; call it before InitChampionMonster, which
	/// creates fresh state only when none is set.
	/// </summary>
	public void SetChannelMonsterData(ChannelChampionMonsterData data)
	{
		championMonsterData = data;
	}

	private int instance_dungeonid;
	private int instance_stageid;

	/// <summary>
	/// These ids are passed to GameRuleInstanceDungeon.Init by InitGameRule, so they must be set
	/// before LoadStage for an instance dungeon stage.
	/// </summary>
	public void SetDungeonInfo(int dungeonid, int stageid)
	{
		instance_dungeonid = dungeonid;
		instance_stageid = stageid;
	}

	/// <summary>
	/// A null regen rate leaves champions disabled, since GetChampionChampionMonster then always
	/// returns 0. Missing data is created with a fresh cooldown, and data whose coolTime is still
	/// DateTime.MinValue, the unset default, also gets one.
	/// </summary>
	public void InitChampionMonster(ChampionMonsterRegenRate regenRate)
	{
		championMonsterRegenInfo = regenRate;
		if (championMonsterRegenInfo == null)
			return;
		if (championMonsterData == null)
		{
			championMonsterData = new ChannelChampionMonsterData();
			OnCoolChampionMonster();
		}

		if (championMonsterData.coolTime == DateTime.MinValue)
		{
			OnCoolChampionMonster();
		}
	}

	/// <summary>
	/// Returns the champion id to give the enemy with this guid, or 0. The character must exist,
	/// must not be excluded and must have an attribute. The current champion's guid keeps its id
	/// across respawns, while any other guid gets 0 while a champion is alive or the cooldown is
	/// still running. Otherwise a random roll decides.
	/// </summary>
	public int GetChampionChampionMonster(string guid, string charguid)
	{
		if (championMonsterData == null || championMonsterRegenInfo == null)
			return 0;
		CharacterInfo characterInfoByGuid = CharacterDataManager.instance.GetCharacterInfoByGuid(charguid);
		if (characterInfoByGuid == null || characterInfoByGuid.exceptChampion || characterInfoByGuid.attribute == CharacterAttribute.None)
		{
			return 0;
		}
		if (guid == championMonsterData.championMonsterGuid)
			return championMonsterData.championMonsterID;
		if (!String.IsNullOrEmpty(championMonsterData.championMonsterGuid))
			return 0;

		if (championMonsterData.coolTime > DateTime.Now)
		{
			return 0;
		}
		// Example: with rate 0.25, a roll of 0.2 passes and a roll of 0.3 returns 0, so about a
		// quarter of eligible spawns become champions.
		float value = UnityEngine.Random.Range(0f, 1f);
		if (value > championMonsterRegenInfo.rate)
		{
			return 0;
		}
		// Every entry gets weight 1, so the champion type is picked uniformly from the list.
		ChampionMonsterInfo randomItem = UnityUtil.RandomPick(ChampionMonsterInfoManager.instance.championMonsters, (ChampionMonsterInfo r) => 1f);
		if (randomItem == null)
		{
			return 0;
		}
		championMonsterData.championMonsterGuid = guid;
		championMonsterData.championMonsterID = randomItem.id;
		// The dedicated server pushes the updated slot to the channel server so other parties see
		// the same champion.
		if(GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			ChannelServer.Proxy.Not_fromDedicateServer_UpdateChampionMonsterData(HostID.HostID_Server, RmiContext.ReliableSend, channeluid, championMonsterData);
		}
		return randomItem.id;
	}

	/// <summary>
	/// Frees the champion slot and sets the next allowed champion time to now plus a random span.
	/// Example: min 60 and max 120 seconds with a roll of 90 makes champions eligible again 90
	/// seconds later.
	/// </summary>
	private void OnCoolChampionMonster()
	{
		if (championMonsterData == null || championMonsterRegenInfo == null)
		{
			return;
		}
		championMonsterData.championMonsterGuid = null;
		championMonsterData.coolTime = DateTime.Now;
		float second = UnityEngine.Random.Range(championMonsterRegenInfo.minCoolTime, championMonsterRegenInfo.maxCoolTime);
		championMonsterData.coolTime = DateTime.Now.AddSeconds((double)second);
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			ChannelServer.Proxy.Not_fromDedicateServer_UpdateChampionMonsterData(HostID.HostID_Server, RmiContext.ReliableSend, channeluid, championMonsterData);
		}
	}

	/// <summary>
	/// Starts the load coroutine. For a dungeon that is not a raid it also checks for a raid and
	/// reports one 0.2 seconds later through SendMessageDelayed.
	/// </summary>
	public void LoadStage(DungeonAddress startingPos)
	{
		MoveTo(startingPos);
		if (!Raid.IsRaidDungeon(startingPos.DungeonGuid))
		{
			RaidDungeonInfo raidDungeonInfo = Raid.CheckRaid();
			if (raidDungeonInfo != null)
			{
				// SendMessage dispatches by method name, so this string has to match
				// RaidDungeonFounded below.
				SendMessageDelayed("RaidDungeonFounded", raidDungeonInfo);
			}
		}
	}

	private void RaidDungeonFounded(RaidDungeonInfo raidDungeonInfo)
	{
		GameManager.OccurRaidDungeonFounded(raidDungeonInfo);
	}

	private void MoveTo(DungeonAddress startingPos)
	{
		StartCoroutine(CoLoadingStage(startingPos));
	}

	/// <summary>
	/// Loads a stage in a fixed order: rule, stage content, server handshake, wait for loading
	/// flags, start events, then ready and wave timers. Client and dedicated server branch at
	/// several steps.
	/// </summary>
	private IEnumerator CoLoadingStage(DungeonAddress address)
	{
		GameManager.LogMemoryUsage(string.Format("PlayController.CoLoadingStage Start"));
		InitChampionMonster(ChampionMonsterInfoManager.instance.GetChampionMonsterRegenRate(address));
		yield return null;
		// Compared before GameManager.currentDungeon is overwritten, so DungeonStart fires only
		// when entering a different dungeon.
		bool sameDungeon = GameManager.CurrentDungeonGuid == address.DungeonGuid;
		// The address's dungeon guid must be present in DungeonData, because the result is used
		// below without a null check.
		dungeon = DungeonData.instance.dungeons.Find((Dungeon s) => s.guid == address.DungeonGuid);
		GameManager.currentDungeon = dungeon;
		enemyPatternGroup = dungeon.enemyPattern;
		enemyMgr.enemyPatterns = enemyPatternGroup;
		float beginStageLoading = Time.unscaledTime;
		isBackgroundLoaded = false;
		isCharacterLoaded = false;
		isEnemyLoaded = false;
		isGUILoaded = false;
		// Without a channel server there is no dedicated server to wait for, so the connection
		// counts as made.
		IsDedicatedServerConnected = !useChannelServer;
		IsDedicatedServerReady = false;
		// The rule must exist before stage init, which asks it for the start wave and for saved
		// monster HP/MP.
		InitGameRule(address);
		// A merged background streams its groups while the player moves, so that coroutine is
		// started but not awaited. Every other address type loads one stage and waits; ToDungeon
		// uses the pattern's start stage, and the rest use the address's stage guid.
		if (enemyPatternGroup.backgroundType == EnemyPatternGroup.BackgroundType.Merged)
		{
			StartCoroutine(InitMergedStage());
			yield return null;
		}
		else if (address.type == DungeonAddress.AddressType.ToDungeon)
		{
			yield return StartCoroutine(CoInitStage(enemyPatternGroup.startStage));
		}
		else if (address.type == DungeonAddress.AddressType.ToStage)
		{
			yield return StartCoroutine(CoInitStage(address.StageGuid));
		}
		else if (address.type == DungeonAddress.AddressType.ToObject)
		{
			yield return StartCoroutine(CoInitStage(address.StageGuid));
		}
		else if (address.type == DungeonAddress.AddressType.ToPosition)
		{
			yield return StartCoroutine(CoInitStage(address.StageGuid));
		}
		if (GameManager.clientmode == GameManager.ClientMode.Client)
		{
			// Standalone client: nothing remote has to become ready, and joining locally spawns
			// the player's character, which sets isCharacterLoaded through SetPlayerData.
			if (!useChannelServer)
			{
				IsDedicatedServerReady = true;
				JoinGame(GameSaveData.instance.playerData);
			}
			GameServer.Proxy.Not_EnterChannelComplete(HostID.HostID_Server, RmiContext.ReliableSend);
			isGUILoaded = true;
		}
		// Blocks until the channel server connects, unless it is not used at all.
		yield return new WaitUntil(() => !useChannelServer || ServerBase<ChannelServer>.IsConnected);
		if (useChannelServer && GameManager.clientmode == GameManager.ClientMode.Client)
		{
			ChannelServer.Proxy.Req_EnterChannel(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.useruid);
		}
		if (GameManager.clientmode == GameManager.ClientMode.Client)
		{
			loadingBeginTime = Time.time;
			// IsLoading(true) also enforces the 60-second timeout measured from loadingBeginTime
			// set just before.
			yield return new WaitUntil(() => !IsLoading(true));
			// Forces a full collection and finalizer pass once loading is done, so that pause is
			// not spent during play.
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
		}
		yield return null;
		GameManager.instance.OccurEndStageLoading();
		// A half-second real-time pause between the end-of-loading event and the dungeon start
		// events.
		yield return new WaitForSecondsRealtime(0.5f);
		if (!sameDungeon)
		{
			GameManager.instance.DungeonStart(dungeon.guid);
		}
		// For merged stages currentStage is the last group, as set by InitMergedStage.
		GameManager.instance.DungeonStageStart(new DungeonAddress(dungeon.guid, currentStage.guid));
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			// The dedicated server tells the channel server this channel has finished loading.
			ChannelServer.Proxy.Req_fromDedicateServer_LoadFinishChannel(HostID.HostID_Server, RmiContext.ReliableSend, channeluid, rootPosition);
		}
		else if (useChannelServer)
		{
			Character character = GameManager.character;
			if (ServerBase<ChannelServer>.IsConnected && character != null)
			{
				// A client re-broadcasts its own character's position to the other members of the
				// channel.
				ChannelServer.Proxy.Not_ResetPosition(channelGroupIDExceptLocal, RmiContext.ReliableSend, channeluid, character.uid, character.position);
			}
		}
		if (currentStage.pvpStage)
		{
			// StartPVPTime itself returns at once except on the dedicated server.
			StartCoroutine(StartPVPTime());
		}
		RemoveUnusedResource();
		// The rule is told loading finished before any ready or wave timer starts.
		gameRule.OnFinishLoading();
		if (currentStage.dungeonStage)
		{
			StartCoroutine(CoReadyDungeon());
		}

		if (GameManager.clientmode == GameManager.ClientMode.Client)
		{
			OpenPrevWindow();
		}
		GameManager.LogMemoryUsage(string.Format("PlayController.CoLoadingStage Finish"));
	}

	/// <summary>
	/// For an ordinary stage, reopens the instance dungeon window if an instance dungeon info and
	/// stage are pending. Both are cleared afterwards, so the window opens only once.
	/// </summary>
	private void OpenPrevWindow()
	{
		if(currentStage.dungeonStage || currentStage.pvpStage)
        {
			return;
        }
		if(GameRuleInstanceDungeon._instanceDungeonInfo != null && GameRuleInstanceDungeon._instanceDungeonStage != null)
        {
			GUI_CommandData data = new GUI_CommandData() { sceneName = "GUI_InstanceDungeon"
				, id1 = GameRuleInstanceDungeon._instanceDungeonInfo.id
				, id2 = GameRuleInstanceDungeon._instanceDungeonStage.id
			};
			GUISceneManager.instance.StartCommand(data);

			GameRuleInstanceDungeon._instanceDungeonInfo = null;
			GameRuleInstanceDungeon._instanceDungeonStage = null;
		}
	}

	/// <summary>
	/// Freezes play for the rule's ready time, then starts the clear conditions and the first timed
	/// wave. With no ready time, it starts them at once.
	/// </summary>
	private IEnumerator CoReadyDungeon()
	{
		float readyTime = gameRule.GetReadyTime_sec();
		if (readyTime <= 0f)
		{
			gameRule.OnFinishReady();
			InitClearCondition();
			InitNextWaveRegen();
			// After 3 seconds, CheckWaveProcess brings in the next wave if all counted monsters
			// are dead and that wave waits on all kills.
			yield return new WaitForSeconds(3f);
			CheckWaveProcess();
			yield break;
		}
		// Only controllers that were enabled are collected, so re-enabling after the wait restores
		// each one to its own prior state.
		List<Controller_AI> ais = new List<Controller_AI>();
		List<Controller_User> users = new List<Controller_User>();
		for (int i = 0; i < unitManager.units.Count; i++)
		{
			Character character = unitManager.units[i] as Character;
			if (character == null)
			{
				continue;
			}
			Controller_AI ai = character.GetComponent<Controller_AI>();
			if (ai != null && ai.enabled)
			{
				ais.Add(ai);
				ai.enabled = false;
			}
			Controller_User user = character.GetComponent<Controller_User>();
			if (user != null && user.enabled)
			{
				users.Add(user);
				user.enabled = false;
			}
			// Clears targets so no character resumes an attack chosen before the freeze.
			character.attack_target = null;
		}

		readyingPlay = true;
		yield return new WaitForSeconds(readyTime);
		readyingPlay = false;

		for (int i = 0; i < ais.Count; i++)
		{
			Controller_AI ai = ais[i];
			ai.enabled = true;
		}
		for (int i = 0; i < users.Count; i++)
		{
			Controller_User user = users[i];
			user.enabled = true;
		}

		gameRule.OnFinishReady();
		InitClearCondition();
		InitNextWaveRegen();
		yield return new WaitForSeconds(3f);
		CheckWaveProcess();
	}

	/// <summary>
	/// Frees pooled objects and resources left over from earlier stages; this is skipped on the
	/// dedicated server.
	/// </summary>
	private void RemoveUnusedResource()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			return;
		}
		ObjectPoolManager.instance.RemoveUnused();
		ResourceManager.instance.RemoveUnused();
	}

	/// <summary>
	/// True while the background, GUI, character or dedicated-ready flag is unset. With
	/// timeoutCheck, once 60 seconds have passed since loadingBeginTime, it logs the first
	/// unfinished step, shows a message box that returns to the title, and moves the start to
	/// infinity so the box appears only once.
	/// </summary>
	public bool IsLoading(bool timeoutCheck = false)
	{
		if (timeoutCheck && Time.time - loadingBeginTime > 60f)
		{
			string message = string.Empty;
			if (!isGUILoaded)
			{
				message = I2.Loc.ScriptLocalization.Get("InfinitLoading_GUI");
				Debug.LogError("GUI loading timeout.");
			}
			else if (!isCharacterLoaded)
			{
				message = I2.Loc.ScriptLocalization.Get("InfinitLoading_Character");
				Debug.LogError("Character loading timeout.");
			}
			else if (!IsDedicatedServerReady)
			{
				// Only the dedicated-ready timeout is also reported to the channel server.
				ChannelServer.Proxy.Not_DedicatedNotReadyTooLongTime(HostID.HostID_Server, RmiContext.ReliableSend, channeluid);
				message = I2.Loc.ScriptLocalization.Get("InfinitLoading_DedicateServer");
				Debug.LogError("Dedicated Server ready timeout.");
			}
			Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), message, delegate
			{
				GameManager.ReturnToTitle();
			});
			loadingBeginTime = float.PositiveInfinity;
		}
		return !isBackgroundLoaded || !isGUILoaded || !isCharacterLoaded || !IsDedicatedServerReady;
	}

	/// <summary>
	/// Only the dedicated server, on a PvP stage with a channel server and before any result was
	/// sent, reports results. Each group except the AI's gets a first flag that is true only for
	/// the group whose character died, and a false second flag. The dead character's group must be
	/// a known player.
	/// </summary>
	public void PVPResult(Character character, Character lastAttacker)
	{
		if (!currentStage.pvpStage || !isPVPResult)
		{
			return;
		}

		if (useChannelServer)
		{
			if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
			{
				return;
			}

			PlayerPlayData win = null;
			m_playerPlayDatas.TryGetValue(character.playerData.groupuid, out win);
			if (win == null)
			{
				return;
			}

			foreach (var data in m_playerPlayDatas)
			{
				if (data.Key == pvpAIUser)
				{
					continue;
				}
				ChannelServer.Proxy.Not_PVPResult(HostID.HostID_Server, RmiContext.ReliableSend, channeluid, data.Key, character.playerData.groupuid == data.Key, false);
			}

			isPVPResult = false;
		}
	}

	/// <summary>
	/// Dedicated server only: after the PvP play time plus 4 seconds, the same delay the start
	/// spawn gives before AI hunting begins, it sends a (false, true) result to every group, the
	/// AI's included, unless PVPResult already did.
	/// </summary>
	private IEnumerator StartPVPTime()
	{
		if (!currentStage.pvpStage)
		{
			yield break;
		}
		if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
		{
			yield break;
		}

		yield return new WaitForSeconds(PVPDataManager.instance.GetPVPdInfo().playTime + 4f);
		if (!isPVPResult)
		{
			yield break;
		}

		foreach (var data in m_playerPlayDatas)
		{
			ChannelServer.Proxy.Not_PVPResult(HostID.HostID_Server, RmiContext.ReliableSend, channeluid, data.Key, false, true);
		}

		isPVPResult = false;
	}

	/// <summary>
	/// Resolves a stage guid. An unknown guid is logged and replaced by the first stage, so the
	/// pattern must have at least one stage.
	/// </summary>
	private IEnumerator CoInitStage(string groupGuid)
	{
		if (!enemyPatternGroup.stages.Exists((EnemyGroup r) => r.guid == groupGuid))
		{
			Debug.LogError("There is no group that has " + groupGuid);
			groupGuid = enemyPatternGroup.stages[0].guid;
		}
		EnemyGroup group = enemyPatternGroup.stages.Find((EnemyGroup r) => r.guid == groupGuid);
		yield return StartCoroutine(CoInitStage(group));
	}

	/// <summary>
	/// Replaces the current background. The dedicated server only reads the prefab for scale, field
	/// rect and start markers and never instantiates it, so bg stays null there. A client pops an
	/// instance, waits until it is set, copies its start positions, and loads the stage's path
	/// cache.
	/// </summary>
	private IEnumerator CoLoadBackground(string backgroundPath)
	{
		GameManager.LogMemoryUsage(string.Format("PlayController.CoLoadBackground Start"));

		if (this.bg != null)
		{
			ObjectPoolManager.DestroyPoolObject(this.bg.gameObject);
			this.bg = null;
		}

		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			bool loaded = false;
			GameObject bgObj = null;
			ObjectPoolManager.instance.GetPrefabAsync(backgroundPath, Path.GetFileNameWithoutExtension(backgroundPath), delegate (GameObject obj) {
				bgObj = obj;
				loaded = true;
			}, true);
			yield return new WaitUntil(() => loaded);
			
			if (bgObj == null)
			{
				yield break;
			}

			bg_localScale = bgObj.transform.localScale;
			Background bg = bgObj.GetComponent<Background>();
			bg.CalcFieldRect();
			bg_fieldRect = bg.fieldRect;
			// When several objects carry the same tag, the last one read sets the position.
			foreach (Background.Object backObj in bg.objects)
			{
				Vector3 pos = backObj.position;
				if (backObj.prefab.CompareTag("Start"))
				{
					startPosition = pos;
					hasStartPosition = true;
				}
				if (backObj.prefab.CompareTag("PVP_Start"))
				{
					pvp_startPosition = pos;
					hasStartPosition = true;
				}
			}
			// The dedicated path ends here, so the finish memory log below runs only on clients.
			yield break;
		}
		else
		{
			ObjectPoolManager.instance.PopAync(backgroundPath, delegate (GameObject r)
			{
				GameObject gameObject = r;
				gameObject.transform.parent = backgroundRoot;
				SetBackgroundInstance(gameObject);
			}, true);
			// SetBackgroundInstance in the pool callback sets bg, so this also waits until
			// isBackgroundLoaded is true.
			yield return new WaitUntil(() => this.bg != null);
			bg_localScale = this.bg.transform.localScale;
			hasStartPosition = this.bg.hasStartPosition;
			startPosition = this.bg.startPosition;
			pvp_startPosition = this.bg.pvp_startPosition;
			Camera mainCamera = UnityUtil.mainCamera;
			DistanceView distanceView = mainCamera.GetComponentInChildren<DistanceView>(true);
			if (distanceView != null)
			{
				distanceView.SetData(currentStage.distanceViewPath, this.bg.fieldRect);
			}
			// The path cache name comes from the background path. Example: a non-Resources path
			// "Assets/Maps/Cave01.prefab" gives "Cave01_path", while a path under /Resources/ is
			// first converted with AssetPathToResourcePath.
			string pathData;
			if (backgroundPath.Contains("/Resources/"))
			{
				pathData = backgroundPath.AssetPathToResourcePath();
			}
			else
			{
				pathData = Path.GetFileNameWithoutExtension(backgroundPath);
			}
			pathData += "_path";
			bool loadCompleted = false;
			STAstarPath.instance.LoadStageCache(stageid, pathData, backgroundPath, delegate(bool obj)
			{
				loadCompleted = true;
			});
			yield return new WaitUntil(() => loadCompleted == true);
		}

		GameManager.LogMemoryUsage(string.Format("PlayController.CoLoadBackground Finish"));
	}

	/// <summary>
	/// Sets up one enemy group as the current stage. It wipes the previous stage's players and
	/// units, derives the wave range, loads the background, spawns the group's content and
	/// configures the camera.
	/// </summary>
	private IEnumerator CoInitStage(EnemyGroup group)
	{
		ClearStage();
		GameManager.instance.PlayBGM(group.audioBGM);
		currentStage = group;
		GameManager.currentStage = group;
		// currWave becomes the lowest respawnWave and maxWave the highest, then currWave is raised
		// to the rule's start wave. Example: enemies in waves 0, 0, 1 and 2 with start wave 1 give
		// currWave 1 and maxWave 2. With no enemies, currWave stays int.MaxValue.
		if (group.waveStage)
		{
			currWave = int.MaxValue;
			maxWave = 0;
			for (int i = 0; i < group.pattern.enemys.Count; i++)
			{
				EnemyData enemyData = group.pattern.enemys[i];
				if (currWave > enemyData.respawnWave)
				{
					currWave = enemyData.respawnWave;
				}
				if (maxWave < enemyData.respawnWave)
				{
					maxWave = enemyData.respawnWave;
				}
			}
			int startWave = gameRule.GetStartWave();
			if (currWave < startWave)
			{
				currWave = startWave;
			}
		}
		// A stage's own background wins; otherwise the pattern group's shared background is used.
		if (!string.IsNullOrEmpty(currentStage.backgroundPath))
		{
			yield return StartCoroutine(CoLoadBackground(currentStage.backgroundPath));
		}
		else
		{
			yield return StartCoroutine(CoLoadBackground(enemyPatternGroup.backgroundPath));
		}
		// Needs a positive seed and an instantiated background, so this never runs on the
		// dedicated server.
		if (group.seedForBackground > 0 && bg != null)
		{
			bg.SetRandomSeed(group.seedForBackground);
		}
		yield return InitGroupForStage(currentStage);
		InitCameraConfig();
	}

	/// <summary>
	/// Starts up to three timers that end the stage. Because the state latches, the first one to
	/// fire decides. Example: win at 120 seconds and fail at 180 seconds clears the stage at 120,
	/// and the later fail is ignored.
	/// </summary>
	private void InitClearCondition()
	{
		if (currentStage.winCondition == EnemyGroup.WinCondition.TimeLimit)
		{
			StartCoroutine(ClearTimeCondition(currentStage.winTime_sec, true));
		}
		if (currentStage.failCondition == EnemyGroup.FailCondition.TimeLimit)
		{
			StartCoroutine(ClearTimeCondition(currentStage.failTime_sec, false));
		}
		float timeLimit_sec = gameRule.GetTimeLimit_sec();
		if (timeLimit_sec > 0f)
		{
			StartCoroutine(ClearTimeCondition(timeLimit_sec, false));
		}
	}

	private IEnumerator ClearTimeCondition(float time, bool win)
	{
		yield return new WaitForSeconds(time);
		if (win)
		{
			state = State.StageCleared;
		}
		else
		{
			state = State.StageFailed;
		}
	}

	/// <summary>
	/// Kill-triggered wave advance. It acts only when every counted monster is dead and the next
	/// wave index is valid in the waves list. Only AllMonsterKill waves start here; timed waves are
	/// scheduled by InitNextWaveRegen.
	/// </summary>
	private void CheckWaveProcess()
	{
		if (MonsterCount > MonsterDieCount)
		{
			return;
		}
		int nextWave = GetNextWave();
		if (nextWave < 0 || nextWave >= currentStage.pattern.waves.Count)
		{
			return;
		}
		WaveData item = currentStage.pattern.waves[nextWave];
		if (item.activeType == WaveData.ActiveType.AllMonsterKill)
		{
			StartCoroutine(ProcessNextWave(0f, nextWave));
		}
	}

	/// <summary>
	/// Returns currWave + 1, or, past maxWave, 0 for a looping stage and -1 otherwise. Example:
	/// maxWave 2 and currWave 2 give 0 when looping and -1 when not.
	/// </summary>
	private int GetNextWave()
	{
		int num = currWave + 1;
		if (currentStage.loopWave)
		{
			if (num > maxWave)
			{
				return 0;
			}
		}
		else if (num > maxWave)
		{
			return -1;
		}
		return num;
	}

	/// <summary>
	/// Schedules the next wave if it is time-activated. ProcessNextWave calls this again after each
	/// wave, so timed waves chain one after another.
	/// </summary>
	private void InitNextWaveRegen()
	{
		int nextWave = GetNextWave();
		if (nextWave < 0)
		{
			return;
		}
		if (nextWave >= currentStage.pattern.waves.Count)
		{
			return;
		}
		WaveData item = currentStage.pattern.waves[nextWave];
		if (item.activeType == WaveData.ActiveType.Time)
		{
			StartCoroutine(ProcessNextWave(item.activeTime_sec, nextWave));
		}
	}

	/// <summary>
	/// Spawns wave waveNum after a delay. If currWave changed meanwhile, the next wave is no longer
	/// waveNum and this run is dropped, so a wave cannot spawn twice.
	/// </summary>
	private IEnumerator ProcessNextWave(float time, int waveNum)
	{
		yield return new WaitForSeconds(time);
		int nextWave = GetNextWave();
		if (waveNum != nextWave)
		{
			yield break;
		}
		// Counters are reset only when everything is dead. Example: a timed wave arriving with 5
		// spawned and 3 killed keeps 5/3, so the 2 survivors still block kill-based progress.
		if (MonsterCount == MonsterDieCount)
		{
			MonsterCount = MonsterDieCount = 0;
		}
		if (BossCount == BossDieCount)
		{
			BossCount = BossDieCount = 0;
		}
		currWave = waveNum;
		foreach (EnemyData enemy in currentStage.pattern.enemys)
		{
			if (currWave != enemy.respawnWave)
			{
				continue;
			}
			// Positions are scaled by the background's x scale, matching how doors and fixed
			// enemies are placed.
			SpawnEnemy(enemy, enemy.position * bg_localScale.x, delegate (GameObject obj)
			{
				SetGameStateChecker(currentStage.pattern, obj, enemy.guid);
			});
			yield return null;
		}
		InitNextWaveRegen();
		yield break;
	}

	/// <summary>
	/// Chooses the rule in priority order: an instance dungeon stage, then a raid dungeon, then any
	/// dedicated server stage, then a client tutorial stage, and otherwise the normal rule. The
	/// previous rule is deactivated first.
	/// </summary>
	private void InitGameRule(DungeonAddress startingPos)
	{
		if (gameRule != null)
		{
			gameRule.Deactive();
		}
		gameRule = null;
		if (startingPos.stageData != null && startingPos.stageData.dungeonStage)
		{
			GameRuleInstanceDungeon gameRuleInstanceDungeon = new GameRuleInstanceDungeon(playInstance);
			gameRuleInstanceDungeon.Init(this.instance_dungeonid, this.instance_stageid);
			gameRule = gameRuleInstanceDungeon;
			gameRule.Active();
		}
		else if (DungeonData.instance.raid_info.dungeons.Find((RaidDungeonInfo r) => r.dungeon_guid == startingPos.DungeonGuid) != null)
		{
			gameRule = new GameRuleTimeRank(playInstance);
			gameRule.Active();
		}
		else if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			gameRule = new GameRuleNormal(playInstance);
			gameRule.Active();
		}
		else
		{
			Tutorial tutorial = FindObjectOfType<Tutorial>();
			if (tutorial != null && startingPos.StageGuid == tutorial.tutorial_Stage_Guid)
			{
				gameRule = new GameRuleTutorial(playInstance);
				gameRule.Active();
			}
			else
			{
				gameRule = new GameRuleNormal(playInstance);
				gameRule.Active();
			}
		}
	}

	/// <summary>
	/// Turns an address into a concrete spawn position in the current stage. ToObject prefers a
	/// live unit (door plus offset, portal binder plus move offset), then door data, then the start
	/// position; ToPosition is used unchanged; everything else uses the start position.
	/// </summary>
	private DungeonAddress GetPositionFromAddress(DungeonAddress address)
	{
		if (address.type == DungeonAddress.AddressType.ToObject)
		{
			Unit unit = FindUnitByGuid(address.ObjectGuid);
			if (unit != null)
			{
				NPC_Door nPC_Door = unit as NPC_Door;
				if (nPC_Door != null)
				{
					Vector3 a = nPC_Door.offset;
					return new DungeonAddress(dungeon.guid, CurrentStageGuid, nPC_Door.transform.localPosition + a);
				}
				Vector3 zero = Vector3.zero;
				NPC_PortalBinder nPC_PortalBinder = unit as NPC_PortalBinder;
				if (nPC_PortalBinder != null)
				{
					zero = nPC_PortalBinder.move_offset;
				}
				return new DungeonAddress(dungeon.guid, CurrentStageGuid, unit.transform.localPosition + zero);
			}
			DoorData doorData = currentStage.FindDoorData(address.ObjectGuid);
			if (doorData != null)
			{
				Vector3 vector = doorData.position * bg_localScale.x;
				return new DungeonAddress(dungeon.guid, CurrentStageGuid, vector);
			}
			// Facing is derived from the side of the start position. Example: startPosition.x = -3
			// gives lookRight true.
			return new DungeonAddress(dungeon.guid, CurrentStageGuid, startPosition, startPosition.x < 0f);
		}
		else if (address.type == DungeonAddress.AddressType.ToPosition)
		{
			return address;
		}
		else
		{
			return new DungeonAddress(dungeon.guid, CurrentStageGuid, startPosition, startPosition.x < 0f);
		}
	}

	/// <summary>
	/// Stores the buff on the player's data, replacing any with the same buff id and character uid,
	/// even while no character exists, so SetSpawnCharacter can apply it later. It is applied now
	/// when it is group-wide (characteruid 0) or targets the current character.
	/// </summary>
	public void ApplyBuff(long groupuid, BuffInstance buff)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			return;
		}

		playerPlayData.playerData.RefreshExpiredBuff();
		playerPlayData.playerData.buffs.RemoveAll((BuffInstance r) => r.buffID == buff.buffID && r.characteruid == buff.characteruid);
		playerPlayData.playerData.buffs.Add(buff);

		if (playerPlayData.character == null)
			return;
		
		if(buff.characteruid == 0 || buff.characteruid == playerPlayData.character.uid)
		{
			Character character = playerPlayData.character;
			character.ChaeckAndApplyBuffByServer(buff);
		}
		
	}

	/// <summary>
	/// Removes matching buffs from the stored list and from the character under the same
	/// group-wide-or-own-character rule as ApplyBuff.
	/// </summary>
	public void RemoveBuff(long groupuid, BuffInstance buff)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			return;
		}

		playerPlayData.playerData.RefreshExpiredBuff();
		playerPlayData.playerData.buffs.RemoveAll((BuffInstance r) => r.buffID == buff.buffID && r.characteruid == buff.characteruid);

		if (playerPlayData.character == null)
			return;
		
		if (buff.characteruid == 0 || buff.characteruid == playerPlayData.character.uid)
		{
			Character character = playerPlayData.character;
			character.RemoveBuff(buff.buffID);
		}
	}

	/// <summary>
	/// Applies server health and mana to the saved characters. The values are ratios, as
	/// InitCharacter loads them into CurrentHealthRatio. For the active character it revives a dead
	/// one that has health again and relays the data to the other channel members. The address is
	/// replaced only when valid.
	/// </summary>
	public void ApplyGroupData(long groupuid, DungeonAddress dungeonAddress, List<CharacterData> datas)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			return;
		}

		if (dungeonAddress != null && dungeonAddress.IsValid())
		{
			playerPlayData.playerData.address = dungeonAddress;
		}

		foreach (CharacterData data in datas)
		{
			CharacterSaveData charData = null;
			if (playerPlayData.playerData.characters.TryGetValue(data.itemuid, out charData))
			{
				charData.CurrentHealth = data.health;
				charData.CurrentMP = data.mana;
				if (playerPlayData.character != null)
				{
					if (playerPlayData.character.uid == data.itemuid)
					{
						if (playerPlayData.character.IsDie && data.health > 0f)
						{
							playerPlayData.character.ReviveSync();
						}
						ChannelServer.Proxy.Not_UpdateCharacterData(channelGroupIDExceptLocal, RmiContext.ReliableSend, channeluid, groupuid, data);
					}
				}
			}
		}
	}

	/// <summary>
	/// Same update as ApplyGroupData for a single character, without changing the address or
	/// relaying anything.
	/// </summary>
	public void UpdateCharacterData(long groupuid, CharacterData characterData)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			return;
		}
		CharacterSaveData charData = null;
		if (playerPlayData.playerData.characters.TryGetValue(characterData.itemuid, out charData))
		{
			charData.CurrentHealth = characterData.health;
			charData.CurrentMP = characterData.mana;
			if (playerPlayData.character != null && playerPlayData.character.uid == characterData.itemuid && playerPlayData.character.IsDie && characterData.health > 0f)
			{
				playerPlayData.character.ReviveSync();
			}
		}
	}

	public void UpdatePowerRank(long groupuid, int rankid)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			return;
		}
		playerPlayData.playerData.powerRankID = rankid;
	}

	/// <summary>
	/// Terminates a player's data unless it is the local player's own object, compared by
	/// reference, so the local save survives leaves and stage resets.
	/// </summary>
	private void DeletePlayerData(PlayerData playerData)
	{
		if (GameSaveData.instance != null && !ReferenceEquals(GameSaveData.instance.playerData, playerData))
			playerData.Terminate();
	}

	/// <summary>
	/// Registers a player group and spawns its character. A duplicate group is rejected, and the
	/// incoming data is terminated unless it is the local player's. The entry is added before the
	/// stage check, so it exists even when no stage is loaded. SetPlayerData runs only after a
	/// successful spawn.
	/// </summary>
	public void JoinGame(PlayerData playerdata, long aigroupuid = 0L, SpawnedPlayerData spawnedPlayerData = null, Packet.GroupData groupdata = null)
	{
		if(playerdata == null)
		{
			Debug.LogError("groupdata is null");
			return;
		}

		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(playerdata.groupuid, out playerPlayData);
		if (playerPlayData != null)
		{
			DeletePlayerData(playerdata);
			Debug.LogWarningFormat("Already exist group. (groupuid:{0}, nickname:{1})", playerdata.groupuid, playerdata.user_name);
			return;
		}

		playerPlayData = new PlayerPlayData();
		playerPlayData.playerData = playerdata;
		m_playerPlayDatas.Add(playerdata.groupuid, playerPlayData);

		if (currentStage == null)
		{
			Debug.LogErrorFormat("currentStage == null channeluid : {0}", channeluid);
			return;
		}

		if (currentStage.pvpStage)
		{
			pvpAIUser = aigroupuid;
			// In PvP the AI group uid is remembered for result reporting and passed on so that
			// group spawns on the opposite side.
			SpawnCharacterPVPAync(playerdata, aigroupuid, spawnedPlayerData, delegate (bool ret)
			{
				if (!ret)
				{
					return;
				}
				SetPlayerData(playerPlayData, playerdata, aigroupuid, groupdata);
			}, true);
		}
		else
		{
			// join is true, so a raid or dungeon stage with a start marker places the joining
			// character at the start.
			SpawnCharacterAync(playerdata, false, spawnedPlayerData, delegate (bool ret)
			{
				if (!ret)
				{
					return;
				}
				SetPlayerData(playerPlayData, playerdata, aigroupuid, groupdata);
			}, true);
		}
	}

	/// <summary>
	/// Builds the player's sync snapshot once the character exists, which UpdateSpawnedPlayerData
	/// needs. It marks the local player's character as loaded and, on the dedicated server,
	/// announces the player to the channel.
	/// </summary>
	private void SetPlayerData(PlayerPlayData playerPlayData, PlayerData playerdata, long aigroupuid, Packet.GroupData groupdata)
	{
		playerPlayData.InitSpawnedPlayerData();
		playerPlayData.UpdateSpawnedPlayerData();
		if (groupdata != null)
		{
			playerPlayData.syncGroupData.groupData = groupdata;
		}

		if (GameSaveData.instance.playerData.groupuid == playerdata.groupuid)
		{
			isCharacterLoaded = true;
		}

		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			SendPlayerData(channelGroupIDExceptLocal, playerPlayData, aigroupuid);
		}
	}

	/// <summary>
	/// Refreshes the snapshot's character entries with the live character's uid, health and mana
	/// ratios and position before sending. It needs a spawned character.
	/// </summary>
	private void SendPlayerData(HostID[] hostID, PlayerPlayData playerPlayData, long aigroupuid = 0L)
	{
		if (playerPlayData.syncGroupData == null)
		{
			return;
		}

		for (int i = 0; i < playerPlayData.syncGroupData.groupData.characterDatas.Count; i++)
		{
			playerPlayData.syncGroupData.position = playerPlayData.character.position;
			playerPlayData.syncGroupData.groupData.characterDatas[i].itemuid = playerPlayData.character.uid;
			playerPlayData.syncGroupData.groupData.characterDatas[i].health = playerPlayData.character.status.CurrentHealthRatio;
			playerPlayData.syncGroupData.groupData.characterDatas[i].mana = playerPlayData.character.status.CurrentMPRatio;
		}
		playerPlayData.syncGroupData.groupData.powerRankID = playerPlayData.playerData.powerRankID;
		ChannelServer.Proxy.Not_JoinChannel(hostID, CommonUtil.CompressReliableSend, channeluid, playerPlayData.syncGroupData, aigroupuid);
	}

	/// <summary>
	/// Replays every known player to one host, such as a newly joined remote; no AI group uid is
	/// passed here.
	/// </summary>
	public void SendPlayerDatas(HostID hostID)
	{
		foreach (var playerPlayData in m_playerPlayDatas)
		{
			SendPlayerData(new HostID[] { hostID }, playerPlayData.Value);
		}
	}
	
	/// <summary>
	/// Leave order: destroy the character, terminate the data, forget the group, then tell the rest
	/// of the channel when running as the dedicated server.
	/// </summary>
	public void LeaveGame(long groupuid)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			Debug.LogErrorFormat("There is no player to leave process. (groupuid:{0})", groupuid);
			return;
		}

		DestroyPlayerCharacters(groupuid);
		DeletePlayerData(playerPlayData.playerData);
		m_playerPlayDatas.Remove(groupuid);
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			ChannelServer.Proxy.Not_LeaveChannel(channelGroupIDExceptLocal, RmiContext.ReliableSend, channeluid, groupuid);
		}
	}

	/// <summary>
	/// Returns the character to the pool and clears the reference, so RegistPlayerCharacter does
	/// not destroy it a second time.
	/// </summary>
	public void DestroyPlayerCharacters(long groupuid)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			Debug.LogErrorFormat("DestroyPlayerCharacter playerPlayData == null. (groupuid:{0})", groupuid);
			return;
		}
		if (playerPlayData.character == null)
		{
			return;
		}
		ObjectPoolManager.DestroyPoolObject(playerPlayData.character.gameObject);
		playerPlayData.character = null;
	}

	/// <summary>
	/// Applies an inventory and equipment change. On the dedicated server, a change to the main
	/// character slot for this controller's character group respawns the character and relays it;
	/// any other change forwards only the part other players need, plus the statistics if they
	/// changed.
	/// </summary>
	public void UpdatePlayData(long groupuid, ItemChangeData itemChangeData, long aigroupuid = 0L)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			Debug.LogError(string.Format("UpdatePlayData playerPlayData == null groupuid:{0}", groupuid));
			return;
		}

		playerPlayData.playerData.inventory.UpdateServerData(itemChangeData.inventoryItems, itemChangeData.removeItemUID);
		playerPlayData.playerData.UpdateEquipments(itemChangeData.equipments);

		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			// The character group enum value is compared with the equipment id as a byte.
			byte charguid = (byte)this.characterGroup;

			Packet.Equipment charEquipment = itemChangeData.equipments.Find(r => r.slot_type == "character" && r.slot_name == "main" && r.id == charguid);

			if (charEquipment != null)
			{
 				DestroyPlayerCharacters(groupuid);
				if (currentStage.pvpStage)
				{
					SpawnCharacterPVPAync(playerPlayData.playerData, aigroupuid, null, delegate (bool ret)
					{
						playerPlayData.playerData.inventory.Owner = playerPlayData.character;
						ChannelServer.Proxy.Not_ChangeCharacterPVP(channelGroupID, RmiContext.ReliableSend, channeluid, groupuid, itemChangeData, aigroupuid);
					}, false);
				}
				else
				{
					SpawnCharacterAync(playerPlayData.playerData, false, null, delegate (bool ret)
					{
						playerPlayData.UpdateSpawnedPlayerData();
 						playerPlayData.playerData.inventory.Owner = playerPlayData.character;
						ChannelServer.Proxy.Not_ChangeCharacter(channelGroupID, RmiContext.ReliableSend, channeluid, groupuid, playerPlayData.syncGroupData);
					});
				}
			}
			else
			{
				ItemChangeData clientUpdateData = playerPlayData.ApplyItemChange(itemChangeData);
				if (clientUpdateData != null)
				{
					ChannelServer.Proxy.Not_UpdateItems(channelGroupIDExceptLocal, RmiContext.ReliableSend, channeluid, groupuid, clientUpdateData);
				}

				// Statistics are compared with the last synced values so Not_UpdateStatistic is
				// sent only on a real change.
				CharacterSaveData characterData = playerPlayData.playerData.GetCharacter(playerPlayData.character.uid);
				Statistic changedStatistic = characterData.statistic;
				if (!Statistic.IsEqual(changedStatistic, playerPlayData.syncGroupData.statistic))
				{
					playerPlayData.syncGroupData.statistic = changedStatistic;
					ChannelServer.Proxy.Not_UpdateStatistic(channelGroupIDExceptLocal, RmiContext.ReliableSend, channeluid, groupuid, playerPlayData.syncGroupData.statistic);
				}
			}
		}
	}

	public void UpdateStatistic(long groupuid, Statistic statistic)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			Debug.LogError("UpdateStatistic playerPlayData == null");
			return;
		}
		if (playerPlayData.character == null)
		{
			Debug.LogError("UpdateStatistic playerPlayData.character == null");
			return;
		}
		playerPlayData.character.status.SetStatisticByServer(statistic);
	}

	/// <summary>
	/// Rebuilds the group from a received snapshot and respawns the character from it. Passing the
	/// snapshot makes InitCharacter take statistics from the server instead of computing them from
	/// items.
	/// </summary>
	public void ChangeCharacter(long groupuid, SpawnedPlayerData playerData)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			Debug.LogError("UpdateStatistic playerPlayData == null");
			return;
		}
		playerPlayData.playerData.ResetGroupData(playerData.groupData);
		DestroyPlayerCharacters(groupuid);

		SpawnCharacterAync(playerPlayData.playerData, false, playerData, delegate (bool ret)
		{
			playerPlayData.playerData.inventory.Owner = playerPlayData.character;
		});
	}

	/// <summary>
	/// Always applies the item change, but respawns only on a PvP stage. bStart is false, so the
	/// stored address is kept and auto-hunting starts after 0.1 seconds.
	/// </summary>
	public void ChangeCharacterPVP(long groupuid, ItemChangeData itemChangeData, long aigroupuid = 0L)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			Debug.LogError("UpdateStatistic playerPlayData == null");
			return;
		}

		playerPlayData.playerData.inventory.UpdateServerData(itemChangeData.inventoryItems, itemChangeData.removeItemUID);
		playerPlayData.playerData.UpdateEquipments(itemChangeData.equipments);

		if (currentStage.pvpStage)
		{
			DestroyPlayerCharacters(groupuid);
			SpawnCharacterPVPAync(playerPlayData.playerData, aigroupuid, null, delegate (bool ret)
			{
				playerPlayData.playerData.inventory.Owner = playerPlayData.character;
			}, false);
		}
	}

	/// <summary>
	/// Saves when the app is paused, not when it resumes.
	/// </summary>
	private void OnApplicationPause(bool pauseStatus)
	{
		if (pauseStatus)
		{
			Game.SaveCurrentState(true);
		}
	}

	private void OnApplicationQuit()
	{
		Game.SaveCurrentState(true);
	}

	private void SendMessageDelayed(string msg, object param)
	{
		StartCoroutine(_SendMessageDelayed(msg, param));
	}

	/// <summary>
	/// The 0.2-second delay is in scaled time; the message is then dispatched by method name to
	/// this GameObject.
	/// </summary>
	private IEnumerator _SendMessageDelayed(string msg, object param)
	{
		yield return new WaitForSeconds(0.2f);
		SendMessage(msg, param);
	}
	
	/// <summary>
	/// Used by merged stages. It instantiates the prefab directly under the background root instead
	/// of popping from the pool.
	/// </summary>
	private void SetBackground(GameObject prefab)
	{
		if (this.bg != null)
		{
			ObjectPoolManager.DestroyPoolObject(bg.gameObject);
		}
		GameObject obj = UnityEngine.Object.Instantiate(prefab, backgroundRoot);
		this.SetBackgroundInstance(obj);
	}

	private void SetBackgroundInstance(GameObject backgroundObject)
	{
		// This is where isBackgroundLoaded becomes true on clients.
		bg = backgroundObject.GetComponent<Background>();
		bg.transform.localPosition = Vector3.zero;
		isBackgroundLoaded = true;
	}

	/// <summary>
	/// Defense deaths are counted but not reported to the rule. The stage check runs before the
	/// wave check, so a clearing kill latches the state first.
	/// </summary>
	private void EnemyMgr_OnMonsterDie(Character character, Character lastAttacker)
	{
		if (character.status.isDefense)
		{
			DefenseDieCount++;
		}
		else
		{
			MonsterDieCount++;
			if (character.status.isBoss)
			{
				BossDieCount++;
			}
			gameRule.OnMonsterDie(character.status.isBoss);
		}
		CheckStageProcess();
		CheckWaveProcess();
	}

	/// <summary>
	/// Outside PvP a player death saves and sets Lose; in PvP, PVPResult handles deaths instead.
	/// </summary>
	private void GameManager_OnPlayerDie(Character character, Character lastAttacker)
	{
		if (!currentStage.pvpStage)
		{
			Game.SaveCurrentState(false);
			state = State.Lose;
		}
	}

	/// <summary>
	/// In PvP, losing all characters only stops character regeneration; otherwise the stage is
	/// lost.
	/// </summary>
	private void GameManager_OnAllCharacterDie(Character character, Character lastAttacker)
	{
		if (currentStage.pvpStage)
		{
			if (playInstance.characterRegeneration != null)
			{
				playInstance.characterRegeneration.enabled = false;
			}
		}
		else
		{
			Game.SaveCurrentState(false);
			state = State.Lose;
		}
	}

	/// <summary>
	/// Merged stages skip counting, so their progress does not rely on these counters.
	/// </summary>
	private void EnemyMgr_OnMonsterSpawn(Character monster)
	{
		if (enemyPatternGroup.backgroundType == EnemyPatternGroup.BackgroundType.Merged)
		{
			return;
		}
		if (monster.status.isDefense)
		{
			DefenseCount++;
		}
		else
		{
			MonsterCount++;
			if (monster.status.isBoss)
			{
				BossCount++;
			}
		}
	}

	/// <summary>
	/// Evaluates the win and fail conditions. KillBoss needs at least one boss spawned and all
	/// bosses dead. KillCount clears at winKillCount kills, for example on the 30th kill for 30.
	/// KillAllEnemy and the default need the last wave reached, or no waves, and all counted
	/// monsters dead, and the default never clears a looping stage. SpecificUnitDie fails once at
	/// least one defense unit spawned and all have died.
	/// </summary>
	private void CheckStageProcess()
	{
		switch (currentStage.winCondition)
		{
		case EnemyGroup.WinCondition.KillBoss:
			if (BossCount > 0 && BossCount == BossDieCount)
			{
				state = State.StageCleared;
			}
			break;
		case EnemyGroup.WinCondition.RemoveUnit:
			break;
		case EnemyGroup.WinCondition.KillCount:
			if (MonsterDieCount >= currentStage.winKillCount)
			{
				state = State.StageCleared;
			}
			break;
		case EnemyGroup.WinCondition.KillAllEnemy:
			if (!currentStage.waveStage || currWave >= maxWave)
			{
				if (MonsterCount <= MonsterDieCount)
				{
					state = State.StageCleared;
				}
			}
			break;
		default:
			if (!currentStage.loopWave)
			{
				if (!currentStage.waveStage || currWave >= maxWave)
				{
					if (MonsterCount <= MonsterDieCount)
					{
						state = State.StageCleared;
					}
				}
			}
			break;
		}
		switch (currentStage.failCondition)
		{
		case EnemyGroup.FailCondition.SpecificUnitDie:
			if (DefenseCount > 0 && DefenseCount <= DefenseDieCount)
			{
				state = State.StageFailed;
			}
			break;
		}
		// The latched state is read back, so this runs whenever the state is StageCleared,
		// including a clear from an earlier call.
		if (state == State.StageCleared)
		{
			CheckWin();
			if (currentStage.autoNextGroup && !string.IsNullOrEmpty(currentStage.nextGroupGuid))
			{
				StartCoroutine(CoInitStage(currentStage.nextGroupGuid));
			}
		}
	}

	/// <summary>
	/// Client only. A stage with its own camera config uses it; otherwise the camera fits the field
	/// height and traces horizontally within limits. Example: field height 10.5 and aspect 2 give
	/// orthographic size (10.5 - 0.5) / 2 = 5.
	/// </summary>
	private void InitCameraConfig()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			return;
		}
		CameraTrace cameraTrace = UnityEngine.Object.FindObjectOfType<CameraTrace>();
		if (cameraTrace != null)
		{
			Camera component = cameraTrace.GetComponent<Camera>();
			if (currentStage.cameraTraceConfig)
			{
				cameraTrace.cameraSize = currentStage.cameraSize;
				cameraTrace.Offset = currentStage.cameraOffset;
				cameraTrace.Distance = currentStage.cameraDistance;
				cameraTrace.Limit = currentStage.cameraLimit;
				cameraTrace.TraceHorizontal = currentStage.cameraTraceHorizontal;
				cameraTrace.TraceVertical = currentStage.cameraTraceVertical;
			}
			else
			{
				component.orthographicSize = (bg.fieldRect.height - 0.5f) / component.aspect;
				cameraTrace.Offset = Vector2.zero;
				cameraTrace.Distance = Vector2.zero;
				cameraTrace.Limit = true;
				cameraTrace.TraceHorizontal = true;
				cameraTrace.TraceVertical = false;
			}
		}
	}

	/// <summary>
	/// Resets everything tied to the previous stage: respawn timers, player entries (terminating
	/// non-local data), monster and boss counters, and all units, which are popped from the back
	/// and returned to the pool.
	/// </summary>
	private void ClearStage()
	{
		foreach (Coroutine respawnCoroutine in respawnCoroutines)
		{
			StopCoroutine(respawnCoroutine);
		}
		respawnCoroutines.Clear();
		respawnDatas.Clear();

		foreach (var playerPlayData in m_playerPlayDatas)
		{
			if (playerPlayData.Value.playerData != null)
			{
				DeletePlayerData(playerPlayData.Value.playerData);
			}
		}

		m_playerPlayDatas.Clear();

		MonsterCount = 0;
		MonsterDieCount = 0;
		BossCount = 0;
		BossDieCount = 0;
		while (!unitManager.units.IsEmpty())
		{
			Unit unit = unitManager.units.PopBack();
			if (unit == null)
			{
				return;
			}
			ObjectPoolManager.DestroyPoolObject(unit.gameObject);
		}
	}
	
	/// <summary>
	/// Spawns the main character of this controller's character group. Prefabs under /Resources/
	/// pop synchronously and call back at once; others load through a coroutine. The callback
	/// receives whether an object was obtained.
	/// </summary>
	public void SpawnCharacterAync(PlayerData playerdata, bool tag = false, SpawnedPlayerData spawnedPlayerData = null, Action<bool> callback = null, bool join = false)
	{
		InventoryItem characterItem = null;
		characterItem = playerdata.GetMainCharacter(characterGroup);
		if (characterItem == null || characterItem.iteminfo.type != ItemInfo.ItemType.Character)
		{
			Debug.LogError("This is not character item.");
			return;
		}
		string guid = characterItem.iteminfo.guid;
		CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(guid);
		string prefabPath = playerdata.GetCharacterPrefabPath(characterItem);
		GameObject newCharacter = null;

		if (prefabPath.Contains("/Resources/"))
		{
			newCharacter = ObjectPoolManager.instance.Pop(prefabPath);

			SetSpawnCharacter(newCharacter, playerdata, tag, spawnedPlayerData, characterItem, characterInfo, join);

			if (callback != null)
				callback(newCharacter != null);
		}
		else
		{
			string assetsName = prefabPath.AssetPathToAssetName();
			StartCoroutine(ObjectPoolManager.instance.CoPop(PoolObjectKey.Type.PrefabObject, prefabPath, assetsName, delegate(GameObject obj)
			{
				SetSpawnCharacter(obj, playerdata, tag, spawnedPlayerData, characterItem, characterInfo, join);
				
				if (callback != null)
					callback(obj != null);

			}));
		}
	}

	/// <summary>
	/// Snaps a position to the nearest node of this stage's path graph, so spawns land on the
	/// graph.
	/// </summary>
	private Vector3 GetInCollisionPos(Vector3 position)
    {
		return STAstarPath.instance.GetNearest(position, Pathfinding.PathNNConstraint.Default, this.stageid).position;
    }

	/// <summary>
	/// Places and configures a normal-stage player character. It applies start or snapshot
	/// position, disables AI, enables user control only for the local group, reapplies stored
	/// buffs, registers the character, raises spawn events and runs any queued action.
	/// </summary>
	private void SetSpawnCharacter(GameObject obj, PlayerData playerdata, bool tag, SpawnedPlayerData spawnedPlayerData
		, InventoryItem characterItem, CharacterInfo characterInfo, bool join = false)
	{
		GameObject newCharacter = obj;
		if (newCharacter == null)
		{
			Debug.LogError("there is no character prefab. ID : " + characterItem.iteminfo.guid);
			return;
		}

		newCharacter.transform.parent = characterRoot;
		PoolObjectEvent.InitPlayObject(newCharacter.gameObject);
		DungeonAddress dungeonAddress = GetPositionFromAddress(playerdata.address);

		// A joining player in a raid or dungeon stage always starts at the start marker, ignoring
		// the saved address.
		if(join)
        {
			if(hasStartPosition)
            {
				if(currentStage.raidStage || currentStage.dungeonStage)
                {
					dungeonAddress = new DungeonAddress(dungeon.guid, CurrentStageGuid, startPosition, startPosition.x < 0f);
				}
			}
		}

		newCharacter.transform.localPosition = GetInCollisionPos(dungeonAddress.Position);
		
		Character character = InitCharacter(playerdata, newCharacter, characterItem, characterInfo, spawnedPlayerData, true);

		// A server snapshot overrides both facing and position.
		if (spawnedPlayerData != null)
		{
			character.FlipToRight(spawnedPlayerData.lookRight);
			character.SetPositionForce((Vector3) spawnedPlayerData.position);
		}
		else
		{
			character.FlipToRight(dungeonAddress.LookRight);
			character.SetPositionForce(character.position);
		}

		character.destroyOnDie = false;
		character.level = characterItem.Level;
		Controller_AI component = character.GetComponent<Controller_AI>();
		component.enabled = false;
		component.target = "Enemy";
		character.team = 1;
		component.targetTeam = TargetTeam.OtherTeam;

		if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
		{
			Controller_User component2 = character.GetComponent<Controller_User>();
			if (component2 != null)
			{
				component2.enabled = (GameSaveData.instance.playerData.groupuid == playerdata.groupuid);
			}
			if (GameSaveData.instance.playerData.groupuid == playerdata.groupuid)
			{
				character.team = 1;
			}
		}

		// Reapplies buffs received before this spawn, such as those stored by ApplyBuff.
		foreach (BuffInstance buff in playerdata.buffs)
		{
			character.ChaeckAndApplyBuffByServer(buff);
		}

		SetAboveHeadInfo(playerdata, newCharacter, characterInfo);
		RegistPlayerCharacter(playerdata.groupuid, character);
		if (currentStage.pvpStage)
		{
			GameManager.instance.EventSpawnCharacterPVP(character, characterItem);
		}
		else
		{
			GameManager.instance.EventSpawnCharacter(character, characterItem, playerdata.groupuid);
		}
		if (GameManager.clientmode != GameManager.ClientMode.DedicateServer && tag)
		{
            Transform effectRoot = GetGroupRoot(GameObjectGroup.Type.EffectRoot);
			ObjectPoolManager.instance.PopAync("Assets/Prefab/Effects/character_take_EF.prefab", delegate (GameObject poolObj)
			{
				GameObject gameObject = poolObj;
				gameObject.transform.SetParent(effectRoot);
				gameObject.transform.position = character.transform.position;
				ObjectPoolManager.DestroyPoolObject(gameObject, 2f);
			}, false);
		}

		PoolObjectEvent.PostInit(newCharacter.gameObject);
		if (this.OnPlayerSpawn != null)
		{
			this.OnPlayerSpawn(character);
		}
		DoActionQueued(character);
	}

	/// <summary>
	/// First drops every queued action that has timed out, then runs and removes the entry for this
	/// character. A null placeholder from a PvP spawn is removed without any action.
	/// </summary>
	private void DoActionQueued(Character _character)
	{
		CharacterAction action = null;
		List<long> timeoutKey = null;
		foreach (var item in spawningCharacter)
		{
			if (item.Value != null && item.Value.IsTimeOut())
			{
				if (timeoutKey == null)
					timeoutKey = new List<long>();
				timeoutKey.Add(item.Key);
			}
		}

		if (timeoutKey != null)
		{
			for (int i = 0; i < timeoutKey.Count; ++i)
			{
				var key = timeoutKey[i];
				spawningCharacter.Remove(key);
			}
		}


		if (spawningCharacter.TryGetValue(_character.uid, out action))
		{
			spawningCharacter.Remove(_character.uid);
			if (action != null)
				action.DoAction(_character);
		}
	}

	/// <summary>
	/// Links the character to its group, destroying any previous one. Only remote groups get their
	/// inventory owner set here.
	/// </summary>
	private void RegistPlayerCharacter(long groupuid, Character _character)
	{
		PlayerPlayData playerPlayData = null;
		m_playerPlayDatas.TryGetValue(groupuid, out playerPlayData);
		if (playerPlayData == null)
		{
			Debug.LogError("RegistPlayerCharacter playerPlayData == null");
			return;
		}
		if (playerPlayData.character != null)
		{
			ObjectPoolManager.DestroyPoolObject(playerPlayData.character.gameObject);
		}
		playerPlayData.character = _character;
		if (groupuid != GameSaveData.instance.playerData.groupuid)
		{
			playerPlayData.playerData.inventory.Owner = playerPlayData.character;
		}
	}

	/// <summary>
	/// Sets up identity, statistics and starting items. Statistics come from the server snapshot
	/// when given, otherwise from the item. Health and mana ratios come from the saved character
	/// data, or are full when there is none. The OnDie hook routes deaths to OnPlayerDie.
	/// </summary>
	private Character InitCharacter(PlayerData playerdata, GameObject newCharacter, InventoryItem characterItem, CharacterInfo characterInfo, SpawnedPlayerData spawnedPlayerData, bool isPlayer)
	{
		Status status = newCharacter.GetComponent<Status>();
		Statistic statistic = characterItem.GetStatistic(ItemEffect.ECharacterTiming.Start);
		Character character = newCharacter.GetComponent<Character>();
		if (spawnedPlayerData != null)
		{
			character.statisticFromServer = true;
			status.SetStatisticByServer(spawnedPlayerData.statistic);
		}
		else
		{
			character.statisticFromServer = false;
			status.ApplyItemStats(characterItem, ItemEffect.ECharacterTiming.Start);
		}
		newCharacter.name = characterItem.iteminfo.name;
		character.ID = characterItem.iteminfo.character_guid;
		character.guid = "Character" + characterItem.uid;
		character.uid = characterItem.uid;
		character.playerData = playerdata;
		character.IsPlayer = isPlayer;
		character.UseItems(ItemEffect.ECharacterTiming.Start);
		character.UseItems(ItemEffect.ECharacterTiming.Equip);
		character.AddDungeonBuff();

		character.OnDie += Character_OnDie;

		CharacterSaveData overwriteData = playerdata.GetCharacter(characterItem.uid);
		if (overwriteData != null)
		{
			character.status.CurrentHealthRatio = overwriteData.CurrentHealth;
			character.status.CurrentMPRatio = overwriteData.CurrentMP;
		}
		else
		{
			character.status.CurrentHealthRatio = 1f;
			character.status.CurrentMPRatio = 1f;
		}

		status.attribute = characterInfo.attribute;
		return character;
	}

	private void Character_OnDie(Character character, Character lastAttacker)
	{
		if (this.OnPlayerDie != null)
		{
			this.OnPlayerDie(character, lastAttacker);
		}
	}

	/// <summary>
	/// Client only. It attaches the overhead info to the character's Height point and links it to
	/// the character as a pool object.
	/// </summary>
	private void SetAboveHeadInfo(PlayerData playerdata, GameObject newCharacter, CharacterInfo characterInfo)
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			return;
		}
		Character charComp = newCharacter.GetComponent<Character>();
		ObjectPoolManager.instance.PopAync("Assets/Prefab/ETC/AboveHeadInfo.prefab", delegate (GameObject aboveHeadInfo)
		{
			if (aboveHeadInfo == null)
			{
				return;
			}
			aboveHeadInfo.transform.SetParent(newCharacter.transform, false);
			aboveHeadInfo.transform.localPosition = charComp.Height.localPosition;
			charComp.linkPoolObject.Add(aboveHeadInfo);
			var info = aboveHeadInfo.GetComponent<GUI_InfoAboveHead>();
			info.SetPlayerCharacter(playerdata, newCharacter, characterInfo);
			StickToObject componentInChildren = aboveHeadInfo.GetComponent<StickToObject>();
			if (componentInChildren != null)
			{
				componentInChildren.target = newCharacter;
			}
		}, true);
	}
	
	/// <summary>
	/// Spawns a PvP character that the AI always drives. The AI group takes the PVP_Start position
	/// on team 0 targeting OtherTeam, and the player group takes the start position on team 1
	/// targeting MyTeam. On a start spawn, or with no address, the chosen position is stored as the
	/// player's address. The callback is invoked only on success.
	/// </summary>
	public void SpawnCharacterPVPAync(PlayerData playerdata, long aigroupuid, SpawnedPlayerData spawnedPlayerData, Action<bool> callback = null, bool bStart = true)
	{
		InventoryItem characterItem = playerdata.GetMainCharacter(CharacterGroup.PVP);
		if (characterItem.iteminfo.type != ItemInfo.ItemType.Character)
		{
			Debug.LogError("This is not character item.");
			return;
		}
		string charID = characterItem.iteminfo.guid;
		CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(charID);
		string prefabPath = playerdata.GetCharacterPrefabPath(characterItem);
		GameObject newCharacter = null;

		string assetsName = characterInfo.prefabName;
		if (string.IsNullOrEmpty(assetsName))
			assetsName = prefabPath.AssetPathToAssetName();

		// A null placeholder marks the spawn in progress; Channel_Not_UseItem may replace it with
		// an action before the prefab arrives.
		spawningCharacter.Remove(characterItem.uid);
		spawningCharacter.Add(characterItem.uid, null);

		StartCoroutine(ObjectPoolManager.instance.CoPop(PoolObjectKey.Type.PrefabObject, prefabPath, assetsName, delegate (GameObject obj)
		{
			newCharacter = obj;
			if (newCharacter == null)
			{
				Debug.LogError("there is no character prefab. ID : " + charID);
				return;
			}

			newCharacter.transform.parent = characterRoot;
			PoolObjectEvent.InitPlayObject(newCharacter.gameObject);
			DungeonAddress dungeonAddress = null;
			bool isMyTeam = playerdata.groupuid != aigroupuid;
			if (bStart || playerdata.address == null)
			{
				if (isMyTeam)
				{
					dungeonAddress = new DungeonAddress(dungeon.guid, CurrentStageGuid, startPosition, startPosition.x < 0f);
				}
				else
				{
					dungeonAddress = new DungeonAddress(dungeon.guid, CurrentStageGuid, pvp_startPosition, pvp_startPosition.x < 0f);
				}
				playerdata.address = dungeonAddress;
			}
			else
            {
				dungeonAddress = playerdata.address;
			}

			newCharacter.transform.localPosition = GetInCollisionPos(dungeonAddress.Position);
			Controller_AI controller_AI = newCharacter.GetComponent<Controller_AI>();
			if (controller_AI == null)
			{
				controller_AI = newCharacter.AddComponent<Controller_AI>();
			}
			controller_AI.enabled = true;
			controller_AI.target = "Player";

			Character character = InitCharacter(playerdata, newCharacter, characterItem, characterInfo, spawnedPlayerData, isMyTeam);
			Controller_User daem = character.GetComponent<Controller_User>();
			if (daem != null)
			{
				daem.enabled = false;
			}

			// The snapshot's position is replaced with the computed spawn position before use, so
			// only its facing is taken from it.
			if (spawnedPlayerData != null)
            {
				spawnedPlayerData.position = character.position;
				character.FlipToRight(spawnedPlayerData.lookRight);
				character.SetPositionForce((Vector3) spawnedPlayerData.position);
			}
			else
			{
				character.SetPositionForce(character.position);
				character.FlipToRight(dungeonAddress.LookRight);
			}
			character.destroyOnDie = false;
			character.level = characterItem.Level;
			// Auto-hunting starts 4 seconds after a match-start spawn and 0.1 seconds after a
			// respawn or character change.
			float autoDelaySec = 0.1f;
			if (bStart)
			{
				autoDelaySec = 4f;
			}
			if (isMyTeam)
			{
				character.team = 1;
				controller_AI.targetTeam = TargetTeam.MyTeam;
			}
			else
			{
				character.team = 0;
				controller_AI.targetTeam = TargetTeam.OtherTeam;
			}
			Controller_User component = character.GetComponent<Controller_User>();
			if (component != null)
			{
				component.enabled = false;
			}
			StartCoroutine(SetAutoAfterWhile(autoDelaySec, character));
			SetAboveHeadInfo(playerdata, newCharacter, characterInfo);
			RegistPlayerCharacter(playerdata.groupuid, character);
			GameManager.instance.EventSpawnCharacterPVP(character, characterItem);

			PoolObjectEvent.PostInit(newCharacter.gameObject);
			
			DoActionQueued(character);

			if (callback != null)
				callback(true);

		}, false));
	}

	/// <summary>
	/// Waits a frame so the AI component is set up, then waits the delay and switches it to auto
	/// hunting.
	/// </summary>
	private IEnumerator SetAutoAfterWhile(float time, Character character)
	{
		yield return null;
		Controller_AI ai = character.GetComponent<Controller_AI>();
		if (ai == null)
		{
			yield break;
		}
		yield return new WaitForSeconds(time);
		ai.HuntAuto(true);
		ai.autoPlayData = new AutoPlayData
		{
			type = AutoPlayType.Hunt
		};
	}

	private void UseSKillEvent(Character character, int skillid)
	{
		character.Show();
	}
	
	/// <summary>
	/// Only BossStageClear is handled: clearing a boss stage promotes the state to Win, the one
	/// step the latch allows from StageCleared.
	/// </summary>
	private void CheckWin()
	{
		switch (enemyPatternGroup.winCondition)
		{
		case EnemyPatternGroup.WinCondition.BossStageClear:
			if (currentStage.bossStage && state == State.StageCleared)
			{
				Win();
			}
			break;
		}
	}

	private void Win()
	{
		state = State.Win;
	}

	/// <summary>
	/// Counts living characters on the Enemy layer; InitMergedStage uses this to wait until a block
	/// is cleared.
	/// </summary>
	private int GetEnemyCount()
	{
		int num = 0;
		using (UnitsFindResult unitsFindResult = base.FindUnitsByLayer("Enemy"))
		{
			foreach (Unit unit in unitsFindResult.units)
			{
				Character character = unit as Character;
				if (character == null)
				{
					continue;
				}
				if (character.IsDie)
				{
					continue;
				}
				num++;
			}
		}
		return num;
	}

	/// <summary>
	/// Streams all groups of a merged pattern onto one background. It queues blockCount × repeat
	/// random patterns per group, then for each group waits until the player is within a screen
	/// width of the field's right edge, spawns the block repeat times and removes fields behind the
	/// player. It waits for a clear after the last group and after any group set to waitForClear.
	/// GameManager.character must exist.
	/// </summary>
	private IEnumerator InitMergedStage()
	{
		List<EnemyGroup> groups = enemyPatternGroup.stages;
		string backgroundPath = enemyPatternGroup.backgroundPath.AssetPathToResourcePath();
		GameObject background = Resources.Load<GameObject>(backgroundPath);
		SetBackground(background);
		currentStage = groups.Back();
		for (int j = 0; j < 2; j++)
		{
			bg.AddRandomField();
		}
		float screenWidth = UnityUtil.GetScreenWorldSpaceRect(UnityUtil.mainCamera).width;
		List<EnemyPattern> patterns = new List<EnemyPattern>();
		foreach (EnemyGroup group in groups)
		{
			for (int j = 0; j < group.blockCount * group.repeat; j++)
			{
				EnemyPattern randomPattern = group.RandomPattern;
				patterns.Add(randomPattern);
			}
		}
		foreach (EnemyGroup group2 in groups)
		{
			Vector3 pos = GameManager.character.position;
			if (group2.seedForBackground > 0)
			{
				bg.SetRandomSeed(group2.seedForBackground);
			}
			// Example: screen width 20, field xMax 100 and player x 85 give 15 < 20, so the next
			// group spawns.
			yield return new WaitUntil2(() => Mathf.Abs(bg.fieldRect.xMax - GameManager.character.position.x) < screenWidth, 0.5f);
			int repeat = 0;
			while (repeat < group2.repeat)
			{
				yield return InitGroupForStage(group2, patterns, group2 == groups.Back());
				bg.RemoveBehindField(pos);
				if (group2 == groups.Back() || group2.waitForClear)
				{
					yield return new WaitUntil2(() => GetEnemyCount() == 0, 0.5f);
				}
				repeat++;
			}
		}
		InitCameraConfig();
	}

	/// <summary>
	/// An empty name or an already loaded scene marks the GUI loaded at once; otherwise the scene
	/// is loaded additively and marked loaded 0.5 real-time seconds later.
	/// </summary>
	private IEnumerator LoadGUIScene(string guiScene)
	{
		if (string.IsNullOrEmpty(guiScene))
		{
			isGUILoaded = true;
			yield break;
		}
		UnityEngine.SceneManagement.Scene sceneByName = UnityEngine.SceneManagement.SceneManager.GetSceneByName(guiScene);
		if (sceneByName.IsValid())
		{
			isGUILoaded = true;
			yield break;
		}
		yield return StartCoroutine(CoLoadGUIScene(guiScene));
	}

	private IEnumerator CoLoadGUIScene(string guiScene)
	{
		UnityEngine.SceneManagement.SceneManager.LoadScene(guiScene, UnityEngine.SceneManagement.LoadSceneMode.Additive);
		yield return new WaitForSecondsRealtime(0.5f);
		isGUILoaded = true;
	}

	/// <summary>
	/// Enemies whose prefab path starts with Assets/Prefab/Object/ are not spawned. Otherwise the
	/// first position per guid is recorded for respawns and a champion id is assigned before
	/// instantiation.
	/// </summary>
	private void SpawnEnemy(EnemyData data, Vector3 pos, Action<GameObject> callback = null)
	{
		if (data.prefabPath.StartsWith("Assets/Prefab/Object/") && data.prefabPath.IndexOf('/', 20) > 0)
		{
			return;
		}
		if (!respawnDatas.Exists((RespawnData r) => r.data.guid == data.guid))
		{
			respawnDatas.Add(new RespawnData(data, pos));
		}
		
		data.championMonsterID = GetChampionChampionMonster(data.guid, data.ID);
		InstantiateUnit(data, pos, null, callback);
	}

	/// <summary>
	/// Spawns an enemy at the rule's level, snapped to the path graph. The AI runs only where the
	/// character is local. Server data and the rule's saved HP/MP are applied, and m_npcdatas is
	/// updated. The dedicated server broadcasts the spawn, while a client attaches the stage's
	/// condition checker.
	/// </summary>
	public void InstantiateUnit(EnemyData data, Vector3 pos, CharacterSyncData serverdata = null, Action<GameObject> callback = null)
	{
		int lv = gameRule.GetMonsterLevel(data.Level);
		pos = GetInCollisionPos(pos);
		StartCoroutine(enemyMgr.SpawnEnemy(data, pos, lv, delegate (GameObject obj)
		{
			GameObject gameObject = obj;
			if (gameObject == null)
			{
				return;
			}

			Unit unit = gameObject.GetComponent<Unit>();
			Character character = unit as Character;
			if (character != null)
			{
				Controller_AI component = gameObject.GetComponent<Controller_AI>();
				if (component != null)
				{
					component.enabled = character.IsLocal;
					if (!character.IsLocal)
					{
						component.StopAllCoroutines();
					}
				}

				bool repawn = false;
				NPCUnitData d;
				if (m_npcdatas.TryGetValue(data.guid, out d) && d.gameobject == gameObject)
				{
					repawn = true;
				}
				if (repawn)
				{
					Debug.Log("Regist respawn callback");
					// A pooled object reused for the same enemy may still carry the handler, so it
					// is removed before adding to avoid a double death report.
					character.OnDie -= Enemy_OnDie;
				}
				character.OnDie += Enemy_OnDie;


				if (serverdata != null)
				{
					character.status.CurrentHealth = serverdata.hp;
					character.status.CurrentMP = serverdata.mp;
					character.MoveTo(serverdata.move_position);
				}
				
				float healthRatio = 1f;
				float mpRatio = 1f;

				// Ratios saved by the rule override the server's absolute values applied just
				// above.
				if (gameRule.GetMonsterHPMP(data.guid, ref healthRatio, ref mpRatio))
				{
					character.status.CurrentHealthRatio = healthRatio;
					character.status.CurrentMPRatio = mpRatio;
				}
			}

			NPCUnitData npc;
			if (!m_npcdatas.TryGetValue(data.guid, out npc))
			{
				npc = new NPCUnitData();
				npc.enemydata = data;
				npc.character = character;
				npc.gameobject = gameObject;
				m_npcdatas.Add(data.guid, npc);
			}
			else
			{
				// A different old object for the same guid is returned to the pool, so each enemy
				// data has at most one live object.
				if (npc.gameobject != null && npc.gameobject != gameObject)
				{
					ObjectPoolManager.DestroyPoolObject(npc.gameobject);
				}
				npc.character = character;
				npc.gameobject = gameObject;
			}
			if(GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			{
				ChannelServer.Proxy.Not_SpawnEnemy(channelGroupID, CommonUtil.CompressReliableSend, channeluid, npc.GetSpawnedEnemyData());
			}
			else if (unit != null)
			{
				UnitConditionData unitConditionData = currentStage.FindUnitConditionData(unit.guid);
				GameStateChecker gameStateChecker = gameObject.GetComponent<GameStateChecker>();
				if (gameStateChecker == null)
				{
					gameStateChecker = gameObject.AddComponent<GameStateChecker>();
				}
				gameStateChecker.SetConditionData(unitConditionData);
			}
			if (callback != null)
			{
				callback(gameObject);
			}
		}));
	}

	/// <summary>
	/// Dedicated server only. It sends every enemy that still has an object to one remote so a late
	/// joiner sees the current enemies.
	/// </summary>
	public void SendNPCDatas(HostID remote)
	{
		if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
		{
			return;
		}
		foreach (var npc in m_npcdatas.Values)
		{
			if (npc.gameobject == null)
			{
				continue;
			}
			ChannelServer.Proxy.Not_SpawnEnemy(remote, CommonUtil.CompressReliableSend, channeluid, npc.GetSpawnedEnemyData());
		}
	}

	/// <summary>
	/// Creates a door from its prefab, synchronously for /Resources/ paths and by coroutine
	/// otherwise. The callback is not invoked when the prefab is missing.
	/// </summary>
	private void SpawnDoor(DoorData data, Action<GameObject> callback)
	{
		if (string.IsNullOrEmpty(data.prefabPath))
		{
			Debug.LogError("prefabPath is null");
			return;
		}

		if (data.prefabPath.Contains("/Resources/"))
		{
			GameObject obj = ObjectPoolManager.instance.Pop(data.prefabPath);

			if (obj == null)
			{
				Debug.LogError("there is no door asset at this path : " + data.prefabPath);
				return;
			}
			this.SetDoorData(ref obj, data);

			callback(obj);
		}
		else
		{
			StartCoroutine(ObjectPoolManager.instance.CoPop(PoolObjectKey.Type.PrefabObject, data.prefabPath, data.prefabName, delegate(GameObject _obj)
			{
				if (_obj == null)
				{
					Debug.LogError("there is no door asset at this path : " + data.prefabPath);
					return;
				}
				
				this.SetDoorData(ref _obj, data);

				callback(_obj);

			}));
		}
	}

	/// <summary>
	/// Parents the door under the background and copies its identity. On a client it adds overhead
	/// info that is returned to the pool when the door is destroyed.
	/// </summary>
	private void SetDoorData(ref GameObject obj, DoorData data)
	{
		obj.transform.parent = backgroundRoot;
		PoolObjectEvent.InitPlayObject(obj);
		NPC_Door door = obj.GetComponent<NPC_Door>();
		door.guid = data.guid;
		door.ID = data.ID;
		door.uid = data.uid;
		door.doorDirection = data.doorDirection;
        PoolObjectEvent.PostInit(obj);
		if (GameManager.clientmode == GameManager.ClientMode.Client)
		{
			ObjectPoolManager.instance.PopAync("Assets/Prefab/ETC/AboveHeadInfo.prefab", delegate (GameObject aboveHeadInfo)
			{
				aboveHeadInfo.transform.SetParent(door.transform, false);
				door.UnitDestroyed += delegate (Unit u)
				{
					ObjectPoolManager.DestroyPoolObject(aboveHeadInfo);
				};
				aboveHeadInfo.transform.localPosition = door.Height.localPosition;
				GUI_InfoAboveHead component = aboveHeadInfo.GetComponent<GUI_InfoAboveHead>();
				component.SetDoor(door, data);
				StickToObject componentInChildren = aboveHeadInfo.GetComponent<StickToObject>();
				if (componentInChildren != null)
				{
					componentInChildren.target = door.gameObject;
				}
			}, true);
		}
	}

	/// <summary>
	/// Reports the death and clears the enemy's npc record. Clients using a channel server stop
	/// there; the authority then schedules a respawn in non-wave stages and reports the kill. A
	/// champion's death restarts the champion cooldown.
	/// </summary>
	private void Enemy_OnDie(Character enemy, Character lastAttacker)
	{
		if (enemy != null)
		{
			enemy.OnDie -= Enemy_OnDie;
		}
		GameManager.OccurMonsterDie(enemy, lastAttacker);
		foreach (KeyValuePair<string, NPCUnitData> item in m_npcdatas)
		{
			if (item.Value.character == enemy)
			{
				item.Value.character = null;
				item.Value.gameobject = null;
			}
		}

		if (useChannelServer && GameManager.clientmode != GameManager.ClientMode.DedicateServer)
		{
			return;	
		}

		if (!currentStage.waveStage)
		{
			RespawnData d = respawnDatas.Find((RespawnData r) => r.data.guid == enemy.guid);
			if (d == null)
			{
				return;
			}
			int num = d.data.respawnSeconds;
			// With more than two players the delay shrinks by one second per extra player, but
			// never below a third of the base. Example: 30 seconds with 5 players gives 27; with
			// 40 players it is held at 10.
			if (num > 0)
			{
				if (m_playerPlayDatas.Count > 2)
				{
					int min = num / 3;
					num -= (m_playerPlayDatas.Count - 2);
					if (num < min)
						num = min;
				}
				respawnCoroutines.Add(StartCoroutine(RespawnEnemy(d.data, d.position, num)));
			}
		}

		if (useChannelServer)
		{
			if(GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			{
				ChannelServer.Proxy.Not_KillMonster(HostID.HostID_Server, RmiContext.ReliableSend, channeluid, enemy.uid, enemy.guid, enemy.status.m_attackers, enemy.position, enemy.championMonsterID);
			}
		}
		else
		{
			GameServer.Proxy.Req_KillMonster(HostID.HostID_Server, RmiContext.ReliableSend, enemy.guid, enemy.position, enemy.championMonsterID);
		}

		if (enemy.IsChampionMonster)
		{
			OnCoolChampionMonster();
		}
	}

	/// <summary>
	/// Respawns at the recorded position; SpawnEnemy re-rolls the champion, which keeps the same id
	/// if this guid still holds the slot.
	/// </summary>
	private IEnumerator RespawnEnemy(EnemyData data, Vector3 pos, float delay)
	{
		yield return new WaitForSeconds(delay);
		SpawnEnemy(data, pos, null);
	}

	/// <summary>
	/// A client on a channel server spawns only doors, since enemies arrive from the server through
	/// Not_SpawnEnemy. The dedicated server or a standalone client spawns both.
	/// </summary>
	private IEnumerator InitGroupForStage(EnemyGroup group, List<EnemyPattern> patternQuene = null, bool endBlock = true)
	{
		if (GameManager.clientmode == GameManager.ClientMode.Client && useChannelServer)
		{
			yield return CoInitGroupForStage(this.bg, group, null, this.SpawnDoor, patternQuene, endBlock, this.bg_localScale.x);
			yield break;
		}
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer || !useChannelServer)
		{
			yield return CoInitGroupForStage(this.bg, group, delegate (EnemyData enemy, Vector3 pos, Action<GameObject> callback)
			{
				this.SpawnEnemy(enemy, pos, callback);
			}, delegate (DoorData door, Action<GameObject> callback)
			{
				this.SpawnDoor(door, callback);
			}, patternQuene, endBlock, this.bg_localScale.x);
			yield break;
		}
		yield break;
	}

	/// <summary>
	/// Spawns one randomly chosen pattern of the group, yielding a frame after each object.
	/// Fixed-position enemies are filtered to the current wave in wave stages; doors without a
	/// prefab path are skipped.
	/// </summary>
	private IEnumerator CoInitGroupForStage(Background bg, EnemyGroup group, Action<EnemyData, Vector3, Action<GameObject>> enemyGenerator, Action<DoorData, Action<GameObject>> doorGenerator, List<EnemyPattern> patternQuene = null, bool endBlock = true, float scale = 1f)
	{
		int lastBlockIndex = group.frontSpace + group.blockCount + group.behindSpace;
		EnemyPattern pattern = group.RandomPattern;
		if (enemyGenerator != null && group.batchType == EnemyGroup.EnemyBatchType.FixedPosition)
		{
			using (List<EnemyData>.Enumerator enumerator = pattern.enemys.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					EnemyData enemy = enumerator.Current;
					if (group.waveStage && currWave != enemy.respawnWave)
					{
						continue;
					}
					float hp = 1f;
					float mp = 1f;
					// An enemy with rule-saved HP/MP is added to both the spawned and the killed
					// counter, and one with no health left is not spawned at all.
					if(gameRule.GetMonsterHPMP(enemy.guid, ref hp, ref mp))
					{
						MonsterCount++;
						MonsterDieCount++;
						if (hp <= 0f)
							continue;
					}
					enemyGenerator(enemy, enemy.position * scale, delegate (GameObject obj)
					{
						SetGameStateChecker(pattern, obj, enemy.guid);
					});
					yield return null;
				}
			}
		}
		if (doorGenerator != null)
		{
			using (List<DoorData>.Enumerator enumerator = pattern.doors.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					DoorData door = enumerator.Current;
					if (string.IsNullOrEmpty(door.prefabPath))
					{
						continue;
					}
					doorGenerator(door, delegate (GameObject obj)
					{
						Vector3 vector = door.position * scale;
						// z is set equal to y, so depth follows the vertical position.
						obj.transform.localPosition = new Vector3(vector.x, vector.y, vector.y);
						NPC_Door nPC_Door = obj.GetComponent<NPC_Door>();
						nPC_Door.guid = door.guid;
						nPC_Door.ID = door.ID;
						nPC_Door.target = door.target;
						nPC_Door.doorDirection = door.doorDirection;
						EnemyGroup group2 = door.parent.parent;
						string dungeonGuid = group2.parent.dungeonGuid;
						nPC_Door.myAddress = new DungeonAddress(dungeonGuid, group2.guid, door.guid);
						// An invalid door gets no condition data attached.
						if(!nPC_Door.CheckValid())
                        {
							return;
						}
						SetGameStateChecker(pattern, obj, door.guid);
					});
					yield return null;
				}
			}
		}
		yield return null;
	}

	/// <summary>
	/// Synchronous editor counterpart using generators that return objects directly; it applies no
	/// wave filter and no saved HP/MP.
	/// </summary>
	public static void InitGroupForStageForEditor(Background bg, EnemyGroup group, Func<EnemyData, Vector3, GameObject> enemyGenerator, Func<DoorData, GameObject> doorGenerator, List<EnemyPattern> patternQuene = null, bool endBlock = true, float scale = 1f)
	{
		int num = group.frontSpace + group.blockCount + group.behindSpace;
		int num2 = 0;
		EnemyPattern randomPattern = group.RandomPattern;
		if (enemyGenerator != null && group.batchType == EnemyGroup.EnemyBatchType.FixedPosition)
		{
			foreach (EnemyData enemyData in randomPattern.enemys)
			{
				GameObject obj = enemyGenerator(enemyData, enemyData.position * scale);
				SetGameStateChecker(randomPattern, obj, enemyData.guid);
			}
		}
		if (doorGenerator != null)
		{
			foreach (DoorData doorData in randomPattern.doors)
			{
				if (string.IsNullOrEmpty(doorData.prefabPath))
				{
					continue;
				}
				GameObject gameObject = doorGenerator(doorData);
				Vector2 vector = doorData.position * scale;
				gameObject.transform.localPosition = new Vector3(vector.x, vector.y, vector.y);
				NPC_Door component = gameObject.GetComponent<NPC_Door>();
				component.guid = doorData.guid;
				component.ID = doorData.ID;
				component.target = doorData.target;
				component.doorDirection = doorData.doorDirection;
				EnemyGroup group2 = doorData.parent.parent;
				string dungeonGuid = group2.parent.dungeonGuid;
				component.myAddress = new DungeonAddress(dungeonGuid, group2.guid, doorData.guid);
				SetGameStateChecker(randomPattern, gameObject, doorData.guid);
			}
		}
	}

	/// <summary>
	/// Looks up the pattern's condition for this guid. Without a valid one the checker is disabled
	/// and activated immediately; with one it stays enabled to evaluate it.
	/// </summary>
	private static void SetGameStateChecker(EnemyPattern pattern, GameObject gameObject, string guid)
	{
		if (gameObject == null)
		{
			return;
		}
		GameStateChecker component = gameObject.GetComponent<GameStateChecker>();
		if (component == null)
		{
			return;
		}
		UnitConditionData unitConditionData = pattern.conditions.Find((UnitConditionData r) => r.targetGuid == guid);
		component.SetConditionData(unitConditionData);
		if (unitConditionData == null || !unitConditionData.IsValid)
		{
			component.enabled = false;
			component.Active();
		}
		else
		{
			component.enabled = true;
		}
	}

	/// <summary>
	/// The remaining public queries defer to the active rule, so they need CoLoadingStage to have
	/// created it.
	/// </summary>
	public void StageResultFromServer(bool clear, bool fail)
	{
		gameRule.StageResultFromServer(clear, fail);
	}

	public bool IsEnableRevival()
	{
		return gameRule.IsEnableRevival();
	}

	public bool IsAutoNextStageAI()
	{
		return gameRule.IsAutoNextStageAI();
	}

	public bool IsGhostObserver()
	{
		return gameRule.IsGhostObserver();
	}

	private EnemyGroup _currentStage;

	private EnemyManager enemyMgr;

	/// <summary>
	/// Defaults to Invalid until Start assigns Playing.
	/// </summary>
	private State _state;

	private int currWave;

	private int maxWave;

	/// <summary>
	/// Start of the loading timeout window; IsLoading sets it to infinity once the timeout has been
	/// reported.
	/// </summary>
	private float loadingBeginTime;

	/// <summary>
	/// The enemy data and position used to respawn an enemy.
	/// </summary>
	private class RespawnData
	{
		public EnemyData data;

		public Vector3 position;

		public RespawnData(EnemyData _data, Vector3 _pos)
		{
			data = _data;
			position = _pos;
		}
	}

	/// <summary>
	/// Per-group state: the player's data, the live character and the snapshot that is sent to
	/// other channel members.
	/// </summary>
	private class PlayerPlayData
	{
		public PlayerData playerData;

		public Character character;

		public SpawnedPlayerData syncGroupData;

		/// <summary>
		/// Creates the snapshot objects on first use and copies the group's identity and address;
		/// repeated calls keep the existing objects.
		/// </summary>
		public void InitSpawnedPlayerData()
		{
			if (syncGroupData == null)
			{
				syncGroupData = new SpawnedPlayerData();
			}
			if (syncGroupData.groupData == null)
			{
				syncGroupData.groupData = new Packet.GroupData();
			}
			syncGroupData.groupData.groupuid = playerData.groupuid;
			syncGroupData.groupData.nickname = playerData.user_name;
			syncGroupData.groupData.currentAddress = playerData.address;
		}

		/// <summary>
		/// Rebuilds the snapshot's inventory and equipment from the live character. It includes the
		/// group item, the character item, equipped items that need player sync and the main
		/// character slot, then adds sync-needed items equipped inside those items. It needs
		/// character to be set.
		/// </summary>
		public void UpdateSpawnedPlayerData()
		{
			syncGroupData.groupData.inventory.Clear();
			syncGroupData.groupData.inventory.Add(playerData.GroupItem);
			InventoryItem charItem = playerData.inventory.Get(character.uid);
			syncGroupData.groupData.inventory.Add(charItem);

			List<Equipment> syncEquipData = character.equipments.FindAll((Equipment r) => r.item != null && r.item.iteminfo.isNeedPlayerSync);
			List<InventoryItem> equiped = syncEquipData.ConvertAll((Equipment r) => r.item);
			syncGroupData.groupData.inventory.AddRange(equiped);
			syncGroupData.groupData.equipments = syncEquipData.ConvertAll((Equipment r) => new Packet.Equipment
			{
				owneruid = r.parent.ownerUid,
				characteruid = charItem.uid,
				slot_name = r.slotname,
				slot_type = r.slotType,
				itemuid = r.inventory_item_uid,
			});
			syncGroupData.groupData.equipments.Add(new Packet.Equipment
			{
				owneruid = syncGroupData.groupData.groupuid,
				characteruid = charItem.uid,
				slot_name = "main",
				slot_type = "character",
				itemuid = charItem.uid
			});
			syncGroupData.groupData.buffs = playerData.buffs;
			syncGroupData.groupData.characterDatas.Clear();
			syncGroupData.groupData.characterDatas.Add(new CharacterData
			{
				itemuid = character.uid,
				health = character.status.CurrentHealthRatio,
				mana = character.status.CurrentMPRatio
			});
			syncGroupData.position = character.position;
			CharacterSaveData charData = playerData.GetCharacter(character.uid);
			syncGroupData.statistic = charData.statistic;

			foreach (InventoryItem equip in equiped)
			{
				EquipmentContainer container;
				if (!playerData.itemEquipments.TryGetValue(equip.uid, out container))
				{
					continue;
				}
				container.Equipments.ForEach(delegate (Equipment r)
				{
					if (r.item == null || !r.item.iteminfo.isNeedPlayerSync)
					{
						return;
					}
					syncGroupData.groupData.equipments.Add(new Packet.Equipment
					{
						owneruid = r.parent.ownerUid,
						characteruid = charItem.uid,
						slot_name = r.slotname,
						slot_type = r.slotType,
						itemuid = r.inventory_item_uid
					});
					syncGroupData.groupData.inventory.Add(r.item);
				});
			}
		}

		/// <summary>
		/// Works out which parts of a change other players must see and updates the snapshot to
		/// match. An entry counts when its owner is the character or an item on the character in an
		/// Equipment-position slot. Unequips of synced slots and equips of sync-needed items are
		/// forwarded, as are updates and removals of items already in the snapshot. It returns null
		/// when nothing needs forwarding.
		/// </summary>
		public ItemChangeData ApplyItemChange(ItemChangeData itemChangeData)
		{
			ItemChangeData itemChangeData2 = null;
			foreach (Packet.Equipment equipment in itemChangeData.equipments)
			{
				if (equipment.owneruid != character.uid)
				{
					ItemSlotInfo itemSlotInfoByName = ItemManager.instance.GetItemSlotInfoByName(equipment.slot_name);
					if (itemSlotInfoByName.position == ItemSlotInfo.SlotPosition.Equipment)
					{
						if (character.equipments.Find((Equipment r) => r.inventory_item_uid == equipment.owneruid) == null)
						{
							continue;
						}
					}
					else
					{
						continue;
					}
				}
				// Slots are matched by slot name only.
				Packet.Equipment equipment2 = syncGroupData.groupData.equipments.Find((Packet.Equipment r) => r.slot_name == equipment.slot_name);
				if (equipment2 != null && equipment.itemuid == 0L)
				{
					if (itemChangeData2 == null)
					{
						itemChangeData2 = new ItemChangeData();
					}
					itemChangeData2.equipments.Add(equipment);
					syncGroupData.groupData.equipments.Remove(equipment2);
				}
				else if (equipment.itemuid != 0L)
				{
					InventoryItem item = playerData.inventory.Get(equipment.itemuid);
					if (item != null && item.iteminfo.isNeedPlayerSync)
					{
						if (itemChangeData2 == null)
						{
							itemChangeData2 = new ItemChangeData();
						}
						itemChangeData2.equipments.Add(equipment);
						if (!syncGroupData.groupData.inventory.Exists((InventoryItem r) => r.uid == item.uid))
						{
							itemChangeData2.inventoryItems.Add(item);
							syncGroupData.groupData.inventory.Add(item);
						}
						syncGroupData.groupData.equipments.Add(equipment);
					}
				}
			}
			foreach (InventoryItem item2 in itemChangeData.inventoryItems)
			{
				if (syncGroupData.groupData.inventory.Exists((InventoryItem r) => r.uid == item2.uid))
				{
					if (itemChangeData2 == null)
					{
						itemChangeData2 = new ItemChangeData();
					}
					if (!itemChangeData2.inventoryItems.Contains(item2))
					{
						itemChangeData2.inventoryItems.Add(item2);
					}
				}
			}
			foreach (long remove in itemChangeData.removeItemUID)
			{
				InventoryItem inventoryItem = syncGroupData.groupData.inventory.Find((InventoryItem r) => r.uid == remove);
				if (inventoryItem != null)
				{
					if (itemChangeData2 == null)
					{
						itemChangeData2 = new ItemChangeData();
					}
					itemChangeData2.removeItemUID.Add(remove);
					syncGroupData.groupData.inventory.Remove(inventoryItem);
				}
			}
			return itemChangeData2;
		}
	}

	private class NPCUnitData
	{
		public EnemyData enemydata;

		public Character character;

		public GameObject gameobject;

		/// <summary>
		/// Packs an enemy for remote spawning. gameobject must be set; live character values are
		/// included only when a character exists.
		/// </summary>
		public SpawnedEnemyData GetSpawnedEnemyData()
		{
			SpawnedEnemyData spawnedEnemyData = new SpawnedEnemyData();
			spawnedEnemyData.enemyGuid = enemydata.guid;
			spawnedEnemyData.championMonsterID = enemydata.championMonsterID;
			spawnedEnemyData.current_position = gameobject.transform.localPosition;
			if (character != null)
			{
				spawnedEnemyData.character_sync = new CharacterSyncData
				{
					move_position = character.move_position,
					hp = character.status.CurrentHealth,
					mp = character.status.CurrentMP
				};
			}
			return spawnedEnemyData;
		}
	}

	/// <summary>
	/// StageCleared, StageFailed and Win are latched by the state setter, and Playing and Lose are
	/// not.
	/// </summary>
	public enum State
	{
		Invalid,
		Playing,
		StageCleared,
		StageFailed,
		Win,
		Lose
	}

	/// <summary>
	/// Replays another player's item use. If the character has not spawned yet, only the latest
	/// action per uid is kept for DoActionQueued; otherwise facing, targeting point and position
	/// are synced first, and the item is used only if it is in the character's inventory.
	/// </summary>
	public void Channel_Not_UseItem(long character_uid, long item_uid, ItemEffect.ECharacterTiming timing, Vector3 targetingPoint, Vector3 position, bool isRight)
	{
		Character character = FindUnitByUID(character_uid) as Character;

		if (character == null)
        {
			CharacterAction_UseItem action = new CharacterAction_UseItem() { item_uid = item_uid, timing = timing
				, targetingPoint = targetingPoint, position = position, isRight = isRight};
			if (!spawningCharacter.ContainsKey(character_uid))
				spawningCharacter.Add(character_uid, action);
			else
				spawningCharacter[character_uid] = action;
			return;
        }

		character.FlipToRight(isRight);
		character.SetTargetingPointWithoutSync(targetingPoint);
		character.SetPositionForce(position);

		var item = character.inventory.Get(item_uid);
		if(item != null)
			character.DoUseItem(item, timing, isRight);
	}

	/// <summary>
	/// Spawns an enemy announced by the server at its reported position and state; a guid not found
	/// in the current stage's pattern is ignored.
	/// </summary>
	public void Not_SpawnEnemy(SpawnedEnemyData data)
	{
		EnemyData enemyData = GetEnemyDataByGuid(data.enemyGuid);
		if(enemyData == null)
        {
			return;
        }
		enemyData.championMonsterID = data.championMonsterID;
		InstantiateUnit(enemyData, data.current_position, data.character_sync, null);
	}

	/// <summary>
	/// Linear search over the current stage's pattern; it returns null without a stage or a match.
	/// </summary>
	private EnemyData GetEnemyDataByGuid(string guid)
	{
		if(currentStage == null)
        {
			return null;
        }

		for(int i = 0; i < currentStage.pattern.enemys.Count; ++i)
        {
			EnemyData enemyData = currentStage.pattern.enemys[i];
			if(enemyData.guid == guid)
            {
				return enemyData;
            }
		}
		return null;
	}
}
