/*
 * Client-side quest manager that keeps the player's quest states as the game server reports them
 * and turns game events into quest progress. Game events such as talking, kills, stage entry, item
 * use and quest changes are wrapped in a QuestTriggerKey and passed through CheckQuest. CheckQuest
 * runs quest events, then accept triggers, then auto completion, then completion triggers, and
 * sends accept or complete requests to the server over ProudNet RMI. Spawned units are classified
 * into marker categories, and pooled marker objects are attached or detached through the static
 * guide events. The class also handles quest tracking, quest auto play, board quests and a cache
 * of items that unfinished quests still need. ReLoadData must run first; CheckQuest ignores
 * triggers until ApplyServerData is called with initialize set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Starter;
using API = Starter.API;
using System.Linq;
using DoozyUI;
using Nettention.Proud;

/// <summary>
/// Scene-persistent singleton reached through the static instance property; the events below are
/// static, so subscribers outside the class stay attached when the instance is replaced.
/// </summary>
public class QuestAcceptor : MonoBehaviour
{
	public QuestDataManager questDataManager;
	public QuestStateData questStateData;

	/// <summary>
	/// Marker category of a unit. GetCategoryMarkPool maps each value except None and Board to a
	/// pool, so Board units and None units get no attached mark.
	/// </summary>
	public enum UnitCategory
	{
		None,
		Subject,
		Request,
		Wait,
		Complete,
		Board,
        Lock,
	}
	/// <summary>
	/// Pairs a spawned unit with the category last computed for it, so CheckUnitData can tell when
	/// the category changes and fire stop and start guide events.
	/// </summary>
	public class QuestUnitData
	{
		public UnitCategory category;
		public Unit unit;
	}

	GameObject questUnitMark;
	GameObject acceptableMark;
	GameObject cantCompleteMark;
	GameObject completableMark;
	GameObject boardMark;
    GameObject lockMark;

	[PrefabPath]
	public string questUnitMarkPath;
	[PrefabPath]
	public string acceptableMarkPath;
	[PrefabPath]
	public string cantCompleteMarkPath;
	[PrefabPath]
	public string completableMarkPath;
	[PrefabPath]
	public string boardMarkPath;
    [PrefabPath]
    public string lockMarkPath;

	/// <summary>
	/// Moves the OnKill and OnDie handlers from the old character to the new one, so only the
	/// current owner's death raises the Death trigger; OnDestroy sets null to detach them.
	/// </summary>
	public Character Owner
	{
		get { return this.owner; }
		set
		{
			if (owner != null)
			{
				owner.OnKill -= Owner_OnKill;
				owner.OnDie -= Owner_OnDie;
			}

			owner = value;

			if (owner != null)
			{
				owner.OnKill += Owner_OnKill;
				owner.OnDie += Owner_OnDie;
			}
		}
	}

	Character owner;
	GameObjectPool questMarkPool;
	GameObjectPool acceptableMarkPool;
	GameObjectPool cantCompleteMarkPool;
	GameObjectPool completableMarkPool;
	GameObjectPool boardMarkPool;
    GameObjectPool lockMarkPool;

    /// <summary>
    /// Every unit reported by OnUnitSpawn; entries leave on OnUnitDestroy or when CheckUnitDatas
    /// finds the Unity object destroyed.
    /// </summary>
    List<QuestUnitData> unitDatas = new List<QuestUnitData>();
	/// <summary>
	/// Remembers the pool a mark was popped from, so DetachMark and OnMarkTargetMissing push it
	/// back into that same pool.
	/// </summary>
	public class QuestMarkData
	{
		public Unit unit;
		public GameObject mark;
		public GameObjectPool pool;
	}
	List<QuestMarkData> markDatas = new List<QuestMarkData>();
	/// <summary>
	/// Set only by ApplyServerData with initialize true; until then CheckQuest returns false
	/// without doing anything.
	/// </summary>
	bool initialized;

	public bool isAutoPlay;
	public string autoPlayQuestGuid;
	Coroutine proccessAutoQuest;

    /// <summary>
    /// Quest guids that CheckAutoCompleteQuests has already requested, so each auto-complete quest
    /// is requested at most once; ForceClearAllQuest and ResetCompleted clear entries.
    /// </summary>
    HashSet<string> autoCompleted = new HashSet<string>();

	/// <summary>
	/// Non-repeat quests that are neither completed nor held, rebuilt by UpdateRemainQuests;
	/// CheckAutoAcceptQuest reads this list.
	/// </summary>
	List<QuestInfo> remainQuests = new List<QuestInfo>();
    /// <summary>
    /// Subset of remainQuests whose accept trigger is not None, whose previous quest is done and
    /// that show the accept UI; CheckAcceptTrigger scans it.
    /// </summary>
    List<QuestInfo> remainQuests_AcceptByClient = new List<QuestInfo>();
    /// <summary>
    /// Subset of remainQuests with a Talk accept trigger and a completed previous quest, whatever
    /// showAcceptUI says; IsQuestAcceptTriggerUnit scans it for Request and Lock marks.
    /// </summary>
    List<QuestInfo> remainQuests_AcceptByTalk = new List<QuestInfo>();

    public static event Action<QuestAcceptor> OnChanged;
	public static event Action<QuestState> OnQuestComplete;
	public static event Action<QuestState> OnQuestCompleted;
	public static event Action<QuestState> OnQuestCompleted_BeforeRemoved;
	public static event Action<QuestState> OnRequestComplete;
	public static event Action<QuestState, SubQuestState> OnSubQuestComplete;
	public static event Action<QuestState, SubQuestState> OnSubQuestChanged;
	public static event Action<QuestState> OnQuestAccept;
	public static event Action<QuestState> OnQuestForgive;
	public static event Action<QuestState, QuestInfo> OnQuestTracking;
	public static event Action<QuestInfo> OnExistAutoAcceptQuest;

	public static event Action<Unit, UnitCategory, QuestInfo> OnStartGuideUnit;
	public static event Action<Unit, UnitCategory> OnStopGuideUnit;

	static QuestAcceptor questAcceptor;

	private string DataPath
	{
		get
		{
			return Application.persistentDataPath + "/QData.dat";
		}
	}

	public static QuestAcceptor instance
	{
		get
		{
			return questAcceptor;
		}
	}

	/// <summary>
	/// Dedicated-server builds drop this component at once. Otherwise the newest instance wins: an
	/// older one is destroyed, and its OnDestroy removes its own handlers before this instance
	/// subscribes.
	/// </summary>
	void Awake()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			Destroy(this.gameObject);
			return;
		}

		if (questAcceptor == null)
		{
			questAcceptor = this;
			DontDestroyOnLoad(this.gameObject);
		}
		else if (questAcceptor != this)
		{
			Destroy(questAcceptor.gameObject);
			questAcceptor = this;
			DontDestroyOnLoad(this.gameObject);
		}
		else
		{
			// Awake running again on the current instance returns here so the static events below
			// are not subscribed twice.
			return;
		}


		// Each subscription here has a matching removal in OnDestroy; because the events are
		// static, a missed removal would keep a destroyed instance receiving game events.
		GameManager.OnBuyItem += GameManager_OnBuyItem;
		GameManager.OnUseItem += GameManager_OnUseItem;
		GameManager.OnUpgradeItem += GameManager_OnUpgradeItem;
		GameManager.OnDungeonStart += GameManager_OnStageStart;
		GameManager.OnDungeonClear += GameManager_OnStageClear;
		GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;
		GameManager.OnDungeonStageStart += CheckQuestMark_OnDungeonStageStart;
		GameManager.OnMonsterDie += GameManager_OnMonsterDie;
		GameManager.OnDungeonStart += GameManager_OnDungeonStart;
		GameManager.OnTalk += GameManager_OnTalk;

		GameManager.OnUnitSpawn += GameManager_OnUnitSpawn;
		GameManager.OnUnitDestroy += Unit_OnUnitDestroy;
		GameManager.OnPlayerGroupLevelUp += GameManager_OnPlayerGroupLevelUp;

		// The acceptor listens to its own quest events so that accepting or completing one quest
		// becomes a QuestAccepted, QuestComplete or QuestCompleted trigger for other quests.
		OnQuestCompleted_BeforeRemoved += QuestAcceptor_OnQuestCompleted;
		OnQuestComplete += QuestAcceptor_OnQuestComplete;
		OnQuestComplete += AchievementNotify_OnQuestComplete;
		OnQuestAccept += QuestAcceptor_OnQuestAccept;
		OnQuestAccept += QuestTracking_OnQuestAccept;
		OnChanged += QuestAcceptor_OnChanged;

		OnQuestForgive += CheckQuestMark_QuestForgive;
		OnStartGuideUnit += QuestAcceptor_OnStartGuideUnit;
		OnStopGuideUnit += QuestAcceptor_OnStopGuideUnit;
	}

	void Start()
	{
	}

	/// <summary>
	/// Order matters: the quest data asset must be loaded and indexed before InitializeData,
	/// because UpdateRemainQuests leaves every remain list empty while questDataManager is null.
	/// InitializeData also replaces questStateData, discarding held and completed quests until the
	/// server data is applied again.
	/// </summary>
	public IEnumerator ReLoadData()
	{
		yield return StartCoroutine(GameManager.instance.LoadAssetAndReturnData<QuestDataManager>("QuestData", "Assets/Data/QuestData.asset",
			(obj) =>
			{
				questDataManager = QuestDataManager.instance = obj;
			}));

		questDataManager.InitLoopUp();

		// Registers the daily board quest allowance from the quest data with the play-count
		// manager, when one exists.
		if (GameSaveData.instance.playCountManager != null)
			GameSaveData.instance.playCountManager.SetTypeInfo(
				PlayCountInfo.Type.BoardQuest,
				questDataManager.boardQuestData.questPerformPerDay,
				0,
				0,
				0
			);

		InitializeData();

		yield return LoadObject();
	}

	/// <summary>
	/// Loads the six mark prefabs one after another. A pool is created only for a prefab that
	/// loaded, so a missing prefab leaves its pool null, and GetUnitCategory skips the categories
	/// whose pool it checks.
	/// </summary>
	IEnumerator LoadObject()
	{
		yield return GameManager.instance.LoadObject(questUnitMarkPath, (r) => questUnitMark = r);
		yield return GameManager.instance.LoadObject(acceptableMarkPath, (r) => acceptableMark = r);
		yield return GameManager.instance.LoadObject(cantCompleteMarkPath, (r) => cantCompleteMark = r);
		yield return GameManager.instance.LoadObject(completableMarkPath, (r) => completableMark = r);
		yield return GameManager.instance.LoadObject(boardMarkPath, (r) => boardMark = r);
        yield return GameManager.instance.LoadObject(lockMarkPath, (r) => lockMark = r);

		if (questUnitMark != null)
			questMarkPool = new GameObjectPool(questUnitMark, 20, this.gameObject);

		if (acceptableMark != null)
			acceptableMarkPool = new GameObjectPool(acceptableMark, 3, this.gameObject);

		if (cantCompleteMark != null)
			cantCompleteMarkPool = new GameObjectPool(cantCompleteMark, 3, this.gameObject);

		if (completableMark != null)
			completableMarkPool = new GameObjectPool(completableMark, 3, this.gameObject);

		if (boardMark != null)
			boardMarkPool = new GameObjectPool(boardMark, 1, this.gameObject);

        if (lockMark != null)
            lockMarkPool = new GameObjectPool(lockMark, 2, this.gameObject);
    }

    /// <summary>
    /// Clearing Owner first detaches the character handlers; the removals mirror Awake so the
    /// static events hold no handler of this destroyed instance.
    /// </summary>
    void OnDestroy()
	{
		Owner = null;

		GameManager.OnBuyItem -= GameManager_OnBuyItem;
		GameManager.OnUseItem -= GameManager_OnUseItem;
		GameManager.OnUpgradeItem -= GameManager_OnUpgradeItem;
		GameManager.OnDungeonStart -= GameManager_OnStageStart;
		GameManager.OnDungeonClear -= GameManager_OnStageClear;
		GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;
		GameManager.OnDungeonStageStart -= CheckQuestMark_OnDungeonStageStart;
		GameManager.OnMonsterDie -= GameManager_OnMonsterDie;
		GameManager.OnDungeonStart -= GameManager_OnDungeonStart;
		GameManager.OnTalk -= GameManager_OnTalk;

		GameManager.OnUnitSpawn -= GameManager_OnUnitSpawn;
		GameManager.OnUnitDestroy -= Unit_OnUnitDestroy;
		GameManager.OnPlayerGroupLevelUp -= GameManager_OnPlayerGroupLevelUp;

		OnQuestCompleted_BeforeRemoved -= QuestAcceptor_OnQuestCompleted;
		OnQuestComplete -= QuestAcceptor_OnQuestComplete;
		OnQuestComplete -= AchievementNotify_OnQuestComplete;
		OnQuestAccept -= QuestTracking_OnQuestAccept;
		OnQuestAccept -= QuestAcceptor_OnQuestAccept;
		OnQuestAccept -= CheckQuestMark_QuestAccept;
		OnChanged -= QuestAcceptor_OnChanged;

		OnQuestComplete -= CheckQuestMark_QuestComplete;
		OnQuestCompleted -= CheckQuestMark_QuestCompleted;
		OnSubQuestComplete -= CheckQuestMark_SubQuestComplete;
		OnQuestForgive -= CheckQuestMark_QuestForgive;
		OnStartGuideUnit -= QuestAcceptor_OnStartGuideUnit;
		OnStopGuideUnit -= QuestAcceptor_OnStopGuideUnit;

		if (questMarkPool != null)
            questMarkPool.Destory();

		if (acceptableMarkPool != null)
            acceptableMarkPool.Destory();

		if (cantCompleteMarkPool != null)
            cantCompleteMarkPool.Destory();

		if (completableMarkPool != null)
            completableMarkPool.Destory();

		if (boardMarkPool != null)
            boardMarkPool.Destory();
	}

	

	/// <summary>
	/// Save only raises OnChanged, so pausing or quitting notifies listeners rather than writing
	/// anything here.
	/// </summary>
	void OnApplicationPause(bool pause)
	{
		if (pause)
			Save();
	}

	void OnApplicationQuit()
	{
		Save();
	}

    /// <summary>
    /// A fresh QuestStateData has no held or completed quests, so the remain lists rebuilt right
    /// after list every non-repeat quest.
    /// </summary>
    void InitializeData()
    {
        questStateData = new QuestStateData();
        UpdateRemainQuests();
    }

    /// <summary>
    /// Merges a server batch in three passes: progress for quests already held, addition of quests
    /// not yet held, then completed guids. The remain lists are rebuilt before accept events fire,
    /// so handlers see the new state. With initialize true, new quests are added silently,
    /// CheckQuest is enabled and tracking is refreshed. Unit marks are rechecked when a subquest
    /// reached its target or a quest was accepted, and OnChanged fires when anything changed.
    /// </summary>
    public void ApplyServerData(List<QuestState> quests, List<string> completedQuests = null, bool initialize = false)
    {
        // Never changed, so completed below simply records whether any subquest of the quest
        // reached its target in this batch.
        var occurComplete = true;

        // 서버로부터 퀘스트 명령을 수행한 경우에만 한다. 퀘스트가 파일 로딩 형태로 추가되었을 때는 하지 않는다.
        if ((quests == null || quests.Count <= 0) && (completedQuests == null || completedQuests.Count <= 0))
            return;

        // Only completedQuests was sent; an empty list lets both loops run without special cases.
        if (quests == null)
            quests = new List<QuestState>();

        var occurSomethingHappen = false;
        var occurQuestComplete = false;

        // 서버로부터 받은 모든 퀘스트 정보를 업데이트한다.
        for (int i = 0; i < quests.Count; i++)
        {
            var questState = quests[i];

            // 퀘스트의 서브퀘스트 정보를 업데이트 한다.
            var quest = questStateData.GetQuestStateByUid(questState.uid);
            // Quests not held yet are skipped here and added by the second loop, so their counts
            // are not checked for completion in this call.
            if (quest == null)
                continue;

            var completed = false;
            for (int j = 0; j < questState.subQuests.Count; j++)
            {
                var serverSubQuest = questState.subQuests[j];
                var subquest = quest.subQuests.Find(FindHelper.FindSubQuestUidFromSubQuestState(serverSubQuest.uid));
                if (subquest == null)
                {
                    Debug.LogError("subquest list is not matched with serverdata");
                    continue;
                }

                // 현재 갯수를 확인한다. 계산은 서버에서 한다.
                subquest.count = serverSubQuest.count;
                OccurSubQuestChanged(quest, subquest);

                // Uses >=, so a subquest already at its target fires OnSubQuestComplete again
                // whenever the server resends it. Example: target 5 and server count 5 fires
                // changed, then complete; if another subquest is 3 of 4, quest.IsComplete is false
                // and no quest completion fires.
                if (subquest.count >= subquest.subQuestInfo.count)
                {
                    OccurSubQuestCompleted(quest, subquest);
                    completed |= occurComplete;
                    occurQuestComplete = true;
                }

                occurSomethingHappen = true;
            }

            // A quest completion event fires only when this batch pushed a subquest to its target
            // and every subquest of the quest is now done.
            if (completed && quest.IsComplete())
            {
                OccurQuestComplete(quest);
                occurQuestComplete = true;
            }
        }

        List<QuestState> acceptedQuests = null;

        for (int i = 0; i < quests.Count; i++)
        {
            var state = quests[i];

            if (state.questInfo == null)
            {
                Debug.LogErrorFormat("There is no questInfo. (questguid:{0})", state.questGuid);
                continue;
            }

            var oldstate = questStateData.GetQuestStateByUid(state.uid);
            // Uids already held were handled by the first loop; only unknown uids are added here.
            if (oldstate != null)
                continue;

            // Server states arrive without local definitions, so each subquest is linked to its
            // SubQuestInfo by guid, and its trigger is taken from that info when found.
            foreach (var subquest in state.subQuests)
            {
                var questInfo = state.questInfo;
                System.Predicate<SubQuestInfo> findSubQuestInfo = FindHelper.FindSubQuestGuidFromSubQuestInfo(subquest.subQuestGuid);
                subquest.subQuestInfo = questInfo.subQuests.Find(findSubQuestInfo);
                if (subquest.subQuestInfo != null)
                    subquest.trigger = subquest.subQuestInfo.key;
            }

            // 없는 퀘스트는 추가한다.
            questStateData.AddQuestState(state);
            occurSomethingHappen = true;

            if (acceptedQuests == null)
                acceptedQuests = new List<QuestState>();

            acceptedQuests.Add(state);
        }

        if (completedQuests != null)
        {
            for (int i = 0; i < completedQuests.Count; i++)
                questStateData.AddComplete(completedQuests[i]);

            occurSomethingHappen = true;
        }

        UpdateRemainQuests();

        if (acceptedQuests != null)
        {
            for (int i = 0; i < acceptedQuests.Count; i++)
            {
                var accepted = acceptedQuests[i];

                // During the initial load, added quests raise no accept event, so no analytics,
                // QuestAccepted trigger or tracking request happens for them.
                if (!initialize)
                {
                    OccurQuestAccepted(accepted);
                    occurQuestComplete = true;
                }
            }
        }

        // Enables CheckQuest from now on, then picks or announces a tracked quest.
        if (initialize)
        {
            initialized = true;
            RefreshTracking();
        }

        if (occurQuestComplete)
        {
            CheckUnitDatas();
        }

        if (occurSomethingHappen && OnChanged != null) OnChanged.Invoke(this);
    }

	internal void RefreshQuestUID(List<QuestUIDUpdateData> changeDatas)
	{
		questStateData.RefreshQuestUID(changeDatas);
	}

	/// <summary>
	/// Subscribers include QuestAcceptor_OnQuestAccept, which raises the QuestAccepted trigger, and
	/// QuestTracking_OnQuestAccept, which requests tracking.
	/// </summary>
	static void OccurQuestAccepted(QuestState added)
	{
		Analytics.Quest_Accept(added);

		if (OnQuestAccept != null)
		{
			OnQuestAccept(added);
		}
	}

	static void OccurQuestComplete(QuestState origin)
	{
		if (OnQuestComplete != null)
		{
			OnQuestComplete(origin);
		}
	}

	static void OccurQuestCompleted(QuestState questState)
	{
		Analytics.Quest_Completed(questState);

		if (OnQuestCompleted != null)
		{
			OnQuestCompleted(questState);
		}
	}

	static void OccurSubQuestCompleted(QuestState origin, SubQuestState originsub)
	{
		if (OnSubQuestComplete != null)
			OnSubQuestComplete(origin, originsub);
	}

	/// <summary>
	/// Without a current player group item, neither analytics nor OnSubQuestChanged receives the
	/// change.
	/// </summary>
	static void OccurSubQuestChanged(QuestState origin, SubQuestState originsub)
	{
		if (API.Game.CurrentGroupItem == null)
			return;

		Analytics.Quest_SubQuestChanged(origin, originsub);

		if (OnSubQuestChanged != null)
			OnSubQuestChanged(origin, originsub);
	}

	/// <summary>
	/// Moves a held quest into the completed set by uid. It raises no completion events and no
	/// OnChanged, but stops auto play on that quest and refreshes tracking.
	/// </summary>
	public void ApplyServerCompletedQuest(long questuid)
	{
		var questState = questStateData.GetQuestStateByUid(questuid);

		if(questState == null)
		{
			Debug.LogError("there is no quest to complete");
			return;
		}
		
		questStateData.RemoveQuestState(questState);
		questStateData.AddComplete(questState.questGuid);

		UpdateRemainQuests();

		if (questState.questGuid == autoPlayQuestGuid)
			StopAutoPlay();

		RefreshTracking();
	}
    
    /// <summary>
    /// Rebuilds the three remain lists from scratch. Example: quest A needs prevQuestGuid B and B
    /// is not completed, so A lands only in remainQuests. A Talk-trigger quest with a done
    /// prerequisite and showAcceptUI true lands in all three lists.
    /// </summary>
    void UpdateRemainQuests()
    {
		remainQuests.Clear();
        remainQuests_AcceptByClient.Clear();
        remainQuests_AcceptByTalk.Clear();

		if (questDataManager == null)
			return;

        var nonRepeatquests = questDataManager.GetNonRepeatQuests();
        for (int i = 0; i < nonRepeatquests.Count; i++)
        {
            var quest = nonRepeatquests[i];
            if (IsCompleted(quest.guid))
                continue;

            if (HasQuest(quest.guid))
                continue;

            remainQuests.Add(quest);

            // Quests with no accept trigger stay only in remainQuests.
            if (quest.acceptTrigger.type == EQuestTrigger.None)
                continue;

            if (!IsPrevQuestCompleted(quest))
                continue;
            
            if(quest.acceptTrigger.type == EQuestTrigger.Talk)
                remainQuests_AcceptByTalk.Add(quest);

            if (!quest.showAcceptUI)
                continue;

            remainQuests_AcceptByClient.Add(quest);
        }
	}

	void ClearMarks()
	{
		this.questMarkPool.ForcePushAll();
		this.acceptableMarkPool.ForcePushAll();
		this.cantCompleteMarkPool.ForcePushAll();
		this.completableMarkPool.ForcePushAll();
		this.boardMarkPool.ForcePushAll();
	}

	void CheckQuestMark_QuestAccept(QuestState obj)
	{
		CheckUnitDatas();
	}

	void CheckQuestMark_QuestComplete(QuestState obj)
	{
		CheckUnitDatas();
	}

	void CheckQuestMark_QuestCompleted(QuestState obj)
	{
		CheckUnitDatas();
	}

	void CheckQuestMark_SubQuestComplete(QuestState arg1, SubQuestState arg2)
	{
		CheckUnitDatas();
	}

	void CheckQuestMark_OnDungeonStageStart(DungeonAddress obj)
	{
		CheckUnitDatas();
	}

	/// <summary>
	/// The Lock category compares the group level with a quest's required level, so a level-up can
	/// change unit marks.
	/// </summary>
	void GameManager_OnPlayerGroupLevelUp(int obj)
	{
		CheckUnitDatas();
	}

	void CheckQuestMark_QuestForgive(QuestState obj)
	{
		CheckUnitDatas();
	}

	/// <summary>
	/// Drops entries whose unit was destroyed, which compares equal to null in Unity, before
	/// recomputing each remaining unit's category.
	/// </summary>
	void CheckUnitDatas()
	{
		unitDatas.RemoveAll(r => r.unit == null);

		foreach (var data in unitDatas)
		{
			CheckUnitData(data);
		}
	}

	public void RefreshUnitQuestMark(Unit unit)
	{
		var data = unitDatas.Find(r => r.unit == unit);
		CheckUnitData(data);
	}

	/// <summary>
	/// FindAll returns a separate list, so removing from unitDatas inside the loop is fine; the
	/// stop event also detaches the unit's mark.
	/// </summary>
	void Unit_OnUnitDestroy(Unit unit)
	{
		var datas = unitDatas.FindAll(r => r.unit == unit);
		foreach (var data in datas)
		{
			if (data != null)
			{
                if (data.category != UnitCategory.None && OnStopGuideUnit != null)
                    OnStopGuideUnit(data.unit, data.category);

				unitDatas.Remove(data);
			}
		}
	}

	/// <summary>
	/// The category is computed before the entry is added; since a new entry starts at None, any
	/// other category raises OnStartGuideUnit for the new unit.
	/// </summary>
	void GameManager_OnUnitSpawn(Unit unit)
	{
		var data = new QuestUnitData();
		data.unit = unit;
		
		CheckUnitData(data);

		unitDatas.Add(data);
	}

	/// <summary>
	/// Priority works out as Complete, Request, Subject, Board, Lock, Wait, then None: Lock
	/// overrides Wait, and Subject or Board override both. The unit can veto the result through
	/// CheckQuestMark. questInfo comes from the complete or accept lookup for those categories,
	/// from IsQuestUnit for Subject, and stays null for Board.
	/// </summary>
	UnitCategory GetUnitCategory(Unit unit, ref QuestInfo questInfo)
	{
		questInfo = null;

		UnitCategory category = UnitCategory.None;

		// 유닛이 퀘스트 완료대상인지 검사한다.
		QuestInfo complateQuestInfo = null;
		bool complete = false;
		// complete tells ready-to-turn-in (Complete) from turn-in target with unfinished work
		// (Wait).
		if (completableMarkPool != null && IsQuestCompleteTriggerUnit(unit, ref complete, out complateQuestInfo))
		{
			if (complete)
				category = UnitCategory.Complete;
			else
				category = UnitCategory.Wait;
		}

        // 유닛이 퀘스트 수락대상인지 검사한다.
        QuestInfo acceptQuestInfo = null;
        if (category != UnitCategory.Complete)
        {
            if (acceptableMarkPool != null && IsQuestAcceptTriggerUnit(unit, out acceptQuestInfo))
            {
                // Example: a quest locked by level that needs level 10 with the group at level 8
                // gives Lock; at level 10 or above it gives Request.
                if (acceptQuestInfo.bLockByLevel && Starter.API.Game.CurrentGroupItem.Level < acceptQuestInfo.level)
                    category = UnitCategory.Lock;
                else
                    category = UnitCategory.Request;
            }

            // 유닛이 퀘스트 대상 유닛인지 검사한다
            if (category != UnitCategory.Request)
            {
                // IsQuestUnit sets questInfo whether or not it matches, so a Board result leaves
                // questInfo null.
                if (questMarkPool != null && IsQuestUnit(unit, out questInfo))
                {
                    category = UnitCategory.Subject;
                }
                else if (boardMarkPool != null && IsBoardQuestNPC(unit))
                {
                    category = UnitCategory.Board;
                }
            }
        }

        // The unit itself may refuse the category; then no mark is shown and no quest is reported.
        if (!unit.CheckQuestMark(category))
		{
			questInfo = null;
			return UnitCategory.None;
		}

		// 완료대상 또는 대기 대상 UI일 경우, 완료 또는 대기 대상 퀘스트 정보를 얻는다.
		if (category == UnitCategory.Complete || category == UnitCategory.Wait)
		{
			questInfo = complateQuestInfo;
		}
		// 수락대상 또는 잠금 UI일 경우, 수락 대상 퀘스트 정보를 얻는다.
		else if (category == UnitCategory.Request || category == UnitCategory.Lock)
		{
			questInfo = acceptQuestInfo;
		}
		// 대상자 혹은 게시판 퀘스트 NPC는 뒤에서 처리한다.

		return category;
	}

	/// <summary>
	/// Stores the new category on both the entry and the unit. Guide events fire only when the
	/// category changes, so a unit staying in one category with a different quest keeps its old
	/// mark.
	/// </summary>
	void CheckUnitData(QuestUnitData data)
	{
        QuestInfo relatedQuest = null;
		var before = data.category;
		var current = GetUnitCategory(data.unit, ref relatedQuest);
		
		data.category = current;
		data.unit.questCategory = current;

		if (before != current)
		{
			if (before != UnitCategory.None && OnStopGuideUnit != null)
				OnStopGuideUnit(data.unit, before);

			if (current != UnitCategory.None && OnStartGuideUnit != null)
			{
                // 유닛이 활성화된 경우나 완료 가능 상태면 가이드를 보여준다.
				if (data.unit.gameObject.activeSelf || current == UnitCategory.Complete || (relatedQuest != null && relatedQuest.eQuestType == EQuestType.Epic && current != UnitCategory.Subject))
					OnStartGuideUnit(data.unit, current, relatedQuest);
			}
		}
	}

	void QuestAcceptor_OnStopGuideUnit(Unit unit, UnitCategory arg2)
	{
		DetachMark(unit);
	}

	/// <summary>
	/// Finds the first mark recorded for the unit and returns it to the pool it came from; a unit
	/// without a mark is left alone.
	/// </summary>
	void DetachMark(Unit unit)
	{
		var data = markDatas.Find(r => r.unit == unit);
		if (data != null)
		{
			Debug.LogFormat("Mark Detached from {0}", unit.name);
			data.pool.Push(data.mark);
			markDatas.Remove(data);
		}
	}

	/// <summary>
	/// Detaching first keeps this path from leaving two marks on one unit when its category
	/// changes.
	/// </summary>
	void QuestAcceptor_OnStartGuideUnit(Unit unit, UnitCategory category, QuestInfo questInfo)
	{
		DetachMark(unit);
		AttachMark(unit, category, questInfo);
	}

	/// <summary>
	/// Board, None or an unloaded pool yields no pool, so those categories attach nothing. A
	/// GUIData_Quest component on the mark receives the quest so the mark can show it.
	/// </summary>
	void AttachMark(Unit unit, UnitCategory category, QuestInfo questInfo)
	{
		if (unit == null)
			return;

		var pool = GetCategoryMarkPool(category);

		if (pool != null)
		{
			Debug.LogFormat("Mark {0} Attached to {1}", category, unit.name);
			var newMarkData = new QuestMarkData();
			newMarkData.unit = unit;
			newMarkData.pool = pool;
			newMarkData.mark = pool.Pop();

			var guiQuest = newMarkData.mark.GetComponent<GUIData_Quest>();
			if (guiQuest != null)
				guiQuest.questInfo = questInfo;

			SetMarkToUnit(unit, newMarkData.mark);

			markDatas.Add(newMarkData);
		}
	}

	/// <summary>
	/// Board has no case here and falls through to null together with None.
	/// </summary>
	GameObjectPool GetCategoryMarkPool(UnitCategory category)
	{
		switch (category)
		{
			case UnitCategory.Request:
				return acceptableMarkPool;
			case UnitCategory.Wait:
				return cantCompleteMarkPool;
			case UnitCategory.Complete:
				return completableMarkPool;
			case UnitCategory.Subject:
				return questMarkPool;
			case UnitCategory.Lock:
                return lockMarkPool;
		}

		return null;
	}

	void SetMarkToUnit(Unit unit, GameObject mark)
	{
		// Removing before adding keeps a reused pooled mark from holding the handler twice; the
		// mark then follows the unit's game object.
		var stickToObject = mark.GetComponent<StickToObject>();
		if (stickToObject != null)
		{
			stickToObject.OnTargetMissing -= OnMarkTargetMissing;
			stickToObject.OnTargetMissing += OnMarkTargetMissing;
			stickToObject.target = unit.gameObject;
		}
		else
		{
			this.questMarkPool.Push(mark);
		}
	}

	/// <summary>
	/// Called when a mark loses its target: the handler is removed so the pooled object can be
	/// reused cleanly, and the mark goes back to its pool if it is still recorded.
	/// </summary>
	void OnMarkTargetMissing(StickToObject markObject)
	{
		Debug.LogFormat("Mark target is missing");

		markObject.OnTargetMissing -= OnMarkTargetMissing;
		markObject.target = null;

		var markdata = markDatas.Find(r => r.mark == markObject.gameObject);
		if (markdata == null)
			return;
		markdata.pool.Push(markdata.mark);
		markDatas.Remove(markdata);
	}

	/// <summary>
	/// Shares GameManager.OnDungeonStart with GameManager_OnStageStart, which Awake subscribed
	/// first, so the BeginGame trigger is checked before auto-accepted Epic quests are requested.
	/// </summary>
	void GameManager_OnDungeonStart(string obj)
	{
		CheckAutoAcceptQuest();
	}

	/// <summary>
	/// True when any subquest of any held quest is satisfied by a Talk at the unit's address,
	/// finished subquests included, since IsMatchedQuestState does not look at counts.
	/// </summary>
	public bool IsTalkQuestExist(Unit target)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.Talk;
		key.address = target.address;

		return IsMatchedQuestState(key);
	}

	/// <summary>
	/// Applies the same filter as CheckEvent for Talk at this unit, but only reports whether a
	/// BeginDialog event would run, without running it or marking it as occurred.
	/// </summary>
	public bool IsTalkEventExist(Unit target)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.Talk;
		key.address = target.address;

		var questStates = questStateData.GetQuestStateList();
		for (int i = 0; i < questStates.Count; i++)
		{
			var state = questStates[i];
			for (int j = 0; j < state.questInfo.events.Count; j++)
			{
				var eventInfo = state.questInfo.events[j];
				if (eventInfo.trigger != key)
					continue;

				if (!eventInfo.bRepeat && state.occuredEvents.Contains(eventInfo.guid))
					continue;

				if (eventInfo.eAction == QuestEventInfo.EAction.BeginDialog)
					return true;
			}
		}

		return false;
	}

	public bool IsAttackSuccessExist(Unit target)
	{
		return questStateData.IsAttackSuccessExist();
	}

	/// <summary>
	/// only_one_quest limits a talk to one completion request; afterwards the NPC's board quest
	/// window opens if it has board quests.
	/// </summary>
	void GameManager_OnTalk(DungeonAddress address)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.Talk;
		key.address = address;
		CheckQuest(key, true);

		CheckBoardQuestOpen(address.ObjectGuid);
	}

	void QuestAcceptor_OnQuestAccept(QuestState questState)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.QuestAccepted;
		key.strParam = questState.questGuid;

		CheckQuest(key);
	}

	void QuestAcceptor_OnQuestCompleted(QuestState questState)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.QuestCompleted;
		key.strParam = questState.questGuid;

		CheckQuest(key);
	}

	void QuestAcceptor_OnQuestComplete(QuestState questState)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.QuestComplete;
		key.strParam = questState.questGuid;

		CheckQuest(key);
	}

	/// <summary>
	/// Kill triggers carry the dead unit's ID so KillMonster subquests can match a specific
	/// monster.
	/// </summary>
	void GameManager_OnMonsterDie(Character unit, Character attacker)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.KillMonster;
		key.strParam = unit.ID;

		CheckQuest(key);
	}

	void GameManager_OnDungeonStageStart(DungeonAddress address)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.EnterStage;
		key.address = address;

		CheckQuest(key);
	}

	/// <summary>
	/// BeginGame carries no parameter, so it matches any quest keyed on BeginGame alone.
	/// </summary>
	void GameManager_OnStageStart(string dungeonGuid)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.BeginGame;
		
		CheckQuest(key);
	}

	void GameManager_OnStageClear(DungeonClearData obj)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.ClearStage;
		key.strParam = obj.dungeon_guid;

		CheckQuest(key);
	}

	void GameManager_OnBuyItem(Character character, string itemid)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.BuyItem;
		key.strParam = itemid;

		CheckQuest(key);
	}

	void GameManager_OnUpgradeItem(InventoryItem invenItem)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.ItemLevelUp;
		key.strParam = invenItem.item_guid;
		// The item's level after the upgrade goes into iParam for level threshold checks.
		key.iParam = invenItem.Level;

		CheckQuest(key);
	}

	void GameManager_OnUseItem(Character character, ItemInfo iteminfo)
	{
		// Skill items raise UseSkill; every other item type raises UseItem, both keyed by the item
		// guid.
		if (iteminfo.type == ItemInfo.ItemType.Skill)
		{
			var key = new QuestTriggerKey();
			key.type = EQuestTrigger.UseSkill;
			key.strParam = iteminfo.guid;

			CheckQuest(key);
		}
		else
		{
			var key = new QuestTriggerKey();
			key.type = EQuestTrigger.UseItem;
			key.strParam = iteminfo.guid;

			CheckQuest(key);
		}
	}

	void Owner_OnKill(Character attacker, Character killed)
	{

	}

	/// <summary>
	/// Raised through the Owner subscription, only for the current owner's death.
	/// </summary>
	void Owner_OnDie(Character character, Character lastAttacker)
	{
		var key = new QuestTriggerKey();
		key.type = EQuestTrigger.Death;
		CheckQuest(key);
	}

	public void CompleteQuest(string questGuid)
	{
		CompleteQuest(GetQuestState(questGuid));
	}

	/// <summary>
	/// 퀘스트 완료 클라이언트가 요청할 때 사용한다. 보상 수령 버튼 같은 것
	/// </summary>
	void CompleteQuest(QuestState questState)
	{
		// Sends a completion request only for a held quest that is ready and not yet in the
		// completed set; this method itself changes no local state.
		if (questState == null)
			return;

		if (!IsComplete(questState))
			return;

		string questGuid = questState.questInfo.guid;

		if (IsCompleted(questGuid))
			return;

		Starter.Servers.GameServer.Proxy.Req_CompleteQuest(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, questState.uid);
	}

	/// <summary>
	/// 개발용 명령. 클라에서 완료가능상태로 간주하고 서버에 요청을 보낸다. 다만 인벤토리 상태와 돈 아이템 변화는 서버에서도 한번 체크한다.
	/// 단, 모든 퀘스트 보상이나 모든 완료 조건 체크까지는 하지 않는다.
	/// </summary>
	public void Dev_ForceCompleteQuest(string questguid)
	{
		// Unlike CompleteQuest, this skips the readiness check and sends the held quest's uid to
		// the development completion request.
		QuestState questState = GetQuestState(questguid);
		if (questState == null)
		{
			Debug.LogError("There is no queststate.");
			return;
		}

		Starter.Servers.GameServer.Proxy.Dev_Req_QuestComplete(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, questState.uid);
	}

	/// <summary>
	/// 개발용 명령. 클라는 수락상태로 간주하고 서버에 요청을 보낸다.
	/// </summary>
	public void Dev_RejectQuest(string questguid)
	{
		QuestState questState = GetQuestState(questguid);
		if (questState == null)
		{
			Debug.LogError("There is no queststate.");
			return;
		}

		Starter.Servers.GameServer.Proxy.Dev_Req_RejectQuest(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, questState.uid);
	}

	/// <summary>
	/// 개발용 명령. 클라는 수락상태로 간주하고 서버에 요청을 보낸다.
	/// </summary>
	public void Dev_SetUncompleted(string questguid)
	{
		// Sends the guid itself, so it works for quests that are not held.
		Starter.Servers.GameServer.Proxy.Dev_Req_SetQuestUncompleted(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, questguid);
	}

	public void ForceCompleteQuest(string questGuid)
	{
		ForceCompleteQuest(GetQuestState(questGuid));
	}

	public void ForceCompleteQuest(long completedquestuid)
	{
		ForceCompleteQuest(GetQuestState(completedquestuid));
	}

	/// <summary>
	/// Applies a completion locally. OnQuestCompleted_BeforeRemoved fires while the quest is still
	/// held, so the QuestCompleted trigger is checked with it present. The quest is then marked
	/// completed and removed, board entries with the same guid get questState 1, and the remain
	/// lists are rebuilt after removal, because the rebuild inside SetCompleted ran while the quest
	/// was still held. Finally the completed event fires, marks are rechecked, listeners are
	/// notified and tracking is refreshed.
	/// </summary>
	public void ForceCompleteQuest(QuestState questState)
	{
		var questGuid = questState.questInfo.guid;

		if (OnQuestCompleted_BeforeRemoved != null)
			OnQuestCompleted_BeforeRemoved(questState);

		this.SetCompleted(questGuid);
		questStateData.RemoveQuestState(questState);

		// A board quest guid may be listed under several NPCs; every matching entry is updated.
		foreach (var pair in this.boardQuests)
		{
			pair.Value.ForEach(r =>
			{
				if (r.questguid == questState.questGuid)
					r.questState = 1;
			});
		}

		this.UpdateRemainQuests();

		OccurQuestCompleted(questState);

		this.CheckUnitDatas();

		Debug.LogFormat("Complete Quest : {0}", questState.questInfo.name);

		Save();
		RefreshTracking();

	
	}

	/// <summary>
	/// Idempotent: a guid already completed changes nothing and does not stop auto play.
	/// </summary>
	public void SetCompleted(string guid)
    {
        if (!this.questStateData.IsComplete(guid))
        {
            this.questStateData.AddComplete(guid);
            this.UpdateRemainQuests();

            if (guid == this.autoPlayQuestGuid)
                StopAutoPlay();
        }
    }

	/// <summary>
	/// 서버에 퀘스트의 완료가 되었다고 서버에 통지한다. 또는 퀘스트가 완료된 상태로 복구한다. 퀘스트가 이미 존재할 경우 실행하면 안된다.
	/// </summary>
	public void Dev_SetCompleted(string questguid)
	{
		Starter.Servers.GameServer.Proxy.Dev_Req_SetQuestCompleted(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, questguid);
	}

	/// <summary>
	/// True when a quest of the given type is visible in the quest list and ready to be turned in.
	/// </summary>
	public bool IsCompleteNotify(EQuestType questType)
	{
		var questStateList = this.questStateData.GetQuestStateList();
		for (int i = 0; i < questStateList.Count; i++)
		{
			var quest = questStateList[i];

			if (quest.questInfo.hideOnQuestList)
				continue;

			if (quest.questInfo.eQuestType != questType)
				continue;

			if (IsComplete(quest))
				return true;
		}

		return false;
	}

	public bool IsComplete(string guid)
	{
		var questState = GetQuestState(guid);
		if (questState == null)
			return false;

		return IsComplete(questState);
	}

	/// <summary>
	/// Ready to complete means held, not yet in the completed set, and every subquest done
	/// according to QuestState.IsComplete.
	/// </summary>
	public bool IsComplete(QuestState questState)
	{
		if (questState == null)
			return false;

		if (IsCompleted(questState.questInfo.guid))
			return false;

		return questState.IsComplete();
	}

	/// <summary>
	/// Unlike IsComplete, this does not consult the completed set: any held quest with unfinished
	/// subquests counts.
	/// </summary>
	public bool IsProcessing(string guid)
	{
		var questState = questStateData.GetQuestStateByGuid(guid);
		return (questState != null) && (!questState.IsComplete());
	}

	/// <summary>
	/// A quest without a previous quest always passes.
	/// </summary>
	bool IsPrevQuestCompleted(QuestInfo quest)
	{
		if (string.IsNullOrEmpty(quest.prevQuestGuid))
			return true;

		return IsCompleted(quest.prevQuestGuid);
	}

	public bool IsCompleted(string guid)
	{
		return this.questStateData.IsComplete(guid);
	}

	public bool HasCompletable()
	{
		List<QuestState> states = this.questStateData.GetQuestStateList();
		for (int i = 0; i < states.Count; i++)
		{
			if (this.IsComplete(states[i]))
				return true;
		}

		return false;
	}

	public QuestInfo GetQuestInfo(string questGuid)
	{
		return this.questDataManager.GetQuestInfoByGuid(questGuid);
	}

	public bool HasQuest(string questGuid)
	{
		return questStateData.GetQuestStateByGuid(questGuid) != null;
	}

	public bool HasQuest(long questuid)
	{
		return questStateData.GetQuestStateByUid(questuid) != null;
	}

	public QuestState GetQuestState(string questGuid)
	{
		return questStateData.GetQuestStateByGuid(questGuid);
	}

	QuestState GetQuestState(long questuid)
	{
		return questStateData.GetQuestStateByUid(questuid);
	}

	/// <summary>
	/// 해당 퀘스트를 습득했는지 가져옵니다. 퀘스트를 습득한 상태가 아니라면 반드시 습득한 후에 질문을 받아 계산하도록 한다. (임시 데이터 삽입 문제 방지)
	/// </summary>
	public QuestState GetQuestStateWithCreate(string guid)
	{
		// An unknown guid gives null.
		QuestInfo condition = GetQuestInfo(guid);
		if (condition == null)
			return null;

		bool autoSave = false;
		return GetQuestStateWithCreate(condition, ref autoSave);
	}

	QuestState GetQuestStateWithCreate(QuestInfo quest, ref bool save)
	{
		// When the quest is not held, AcceptQuest only sends a request, so the null lookup result
		// is what comes back and save is set.
		QuestState result = questStateData.GetQuestStateByGuid(quest.guid);
		if (result == null)
		{
			AcceptQuest(quest);
			save = true;
		}

		return result;
	}

	public void RequestQuest(string questGuid)
	{
		// A guid not in the quest data gives null, which RequestQuest logs and ignores.
		var quest = questDataManager.quests.Find(FindHelper.FindQuestGuidFromQuestInfo(questGuid));
		RequestQuest(quest);
	}

	/// <summary>
	/// 퀘스트를 요청한다. 이미 완료되었거나 존재하는 퀘스트의 경우 문제가 발생한다.
	/// </summary>
	public void RequestQuest(QuestInfo quest)
	{
		// With the accept UI enabled and a listener present, the quest goes to the UI through
		// OnExistAutoAcceptQuest; otherwise it is accepted directly.
		if (quest == null)
		{
			Debug.LogError("quest info is null");
			return;
		}

		if (quest.showAcceptUI && OnExistAutoAcceptQuest != null)
		{
			// Talk-triggered quests do not open the UI while the party dungeon processor blocks
			// other actions; the request is dropped.
			if (quest.acceptTrigger.type == EQuestTrigger.Talk && IsEnableAcceptCompleteUI() == false)
				return;

			OnExistAutoAcceptQuest(quest);
		}
		else
		{
			AcceptQuest(quest);
		}
	}

	public void AcceptQuest(string questGuid)
	{
		// Unlike RequestQuest(string), an unknown guid throws instead of logging.
		var quest = questDataManager.quests.Find(FindHelper.FindQuestGuidFromQuestInfo(questGuid));
		if (quest == null)
		{
			throw new UnityException("there is no quest that guid is " + questGuid);
		}

		AcceptQuest(quest);
	}

	/// <summary>
	/// 퀘스트를 수락한다.
	/// </summary>
	public void AcceptQuest(QuestInfo quest)
	{
		// Completed and held quests are ignored, so duplicate requests never reach the server; the
		// state itself arrives later through ApplyServerData.
		if (questStateData.IsComplete(quest.guid))
		{
			Debug.Log("Already completed quest is accepted : " + quest.name);
			return;
		}

		if (HasQuest(quest.guid))
			return;

		Debug.LogFormat("AcceptQuest : {0}", quest.name);

		Starter.Servers.GameServer.Proxy.Req_AcceptQuest(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, quest.guid);
	}

	/// <summary>
	/// 서버에서만 사용한다. 다른 코드는 AcceptQuest를 사용할 것.
	/// </summary>
	public void Dev_AcceptQuest(string questguid)
	{
		// Only the held check applies here, not the completed check that AcceptQuest makes.
		if (HasQuest(questguid))
			return;

		Starter.Servers.GameServer.Proxy.Dev_Req_AcceptQuest(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, questguid);
	}

	/// <summary>
	/// 개발 중일 때만 사용한다. 서버에서 업데이트되었을 때는 서버 데이터를 기준으로 처리해야 한다.
	/// </summary>
	public void ForceClearAllQuest()
	{
		// Clears held and completed quests and the auto-complete record locally, without telling
		// the server.
		questStateData.Clear();
		autoCompleted.Clear();
		UpdateRemainQuests();
		RefreshTracking();

		if (OnChanged != null) OnChanged(this);


	}

	/// <summary>
	/// 해당 퀘스트의 완료 사실을 삭제한다. 개발 중일 때만 사용할 것.
	/// </summary>
	public void ResetCompleted(string questGuid)
	{
		// Clearing autoCompleted as well lets the quest be auto-completed again once it is done.
		questStateData.RemoveComplete(questGuid);
		autoCompleted.Remove(questGuid);
		UpdateRemainQuests();
	}

	/// <summary>
	/// 퀘스트를 취소한다. 수락했던 퀘스트를 원래대로 돌릴 때 호출된다.
	/// </summary>
	/// <param name="questGuid">퀘스트 고유 id</param>
	public void RejectQuest(string questGuid)
	{
		// Drops the state locally only; no server request is made.
		QuestState state = this.GetQuestState(questGuid);
		if (state != null)
		{
			questStateData.RemoveQuestState(state);
			UpdateRemainQuests();

			if (OnChanged != null) OnChanged(this);
		}
	}

	/// <summary>
	/// The order matters: events first, then accept triggers, then auto completion, then completion
	/// triggers. Returns true only when only_one_quest is set and a completion was requested,
	/// because CheckCompleteTriggers returns null in every other case.
	/// </summary>
	bool CheckQuest(QuestTriggerKey key, bool only_one_quest = false)
	{
		if (!initialized)
		{
			Debug.Log("QuestAcceptor is not initialized!");
			return false;
		}

		CheckEvent(key);

		CheckAcceptTrigger(key);

		CheckAutoCompleteQuests(key);

		if (CheckCompleteTriggers(key, only_one_quest) != null)
			return true;

		return false;
	}

	/// <summary>
	/// 이 함수에서는 퀘스트 정보들만 바꾸고 완료조건등은 체크하지 않는다. 새 퀘스트가 완료조건이 될 수 있기 때문에 안정성 보장을 위함.
	/// </summary>
    void CheckAcceptTrigger(QuestTriggerKey key)
    {
        // Quests whose accept trigger equals the key are requested, and so are Auto quests on any
        // trigger at all. IsAcceptable keeps out repeatable, held, blocked or completed quests.
        for (int i = 0; i < remainQuests_AcceptByClient.Count; i++)
        {
            var quest = remainQuests_AcceptByClient[i];
            if (quest.showAcceptUI == false)
                continue;

            if (quest.acceptTrigger.type != EQuestTrigger.None && quest.acceptTrigger == key)
            {
                if (IsAcceptable(quest))
                    RequestQuest(quest);
            }
            else if (quest.acceptTrigger.type == EQuestTrigger.Auto)
            {
                if (IsAcceptable(quest))
                    RequestQuest(quest);
            }
        }
    }

	public bool IsAcceptable(QuestInfo r)
	{
		// Repeatable quests are never acceptable here; the remaining checks require the quest to
		// be unheld, uncompleted and past its previous quest.
		return !r.IsRepeatable && !HasQuest(r.guid) && IsPrevQuestCompleted(r) && !IsCompleted(r.guid);
	}

	public bool IsAcceptable(string questguid)
	{
		var info = GetQuestInfo(questguid);
		if (info == null)
		{
			Debug.LogError("There is no questinfo.");
			return false;
		}

		return IsAcceptable(info);
	}

	/// <summary>
	/// 서버에 퀘스트 완료를 요청한다. 보상 받기까지 끝남.
	/// </summary>
	QuestState CheckCompleteTriggers(QuestTriggerKey key, bool only_one_quest)
	{
		// Requests completion for every ready quest whose completion trigger equals the key; with
		// only_one_quest it stops at the first and returns it, otherwise it returns null.
		List<QuestState> states = this.questStateData.GetQuestStateList();

		for (int i = 0; i < states.Count; i++)
		{
			QuestState state = states[i];

			if (IsComplete(state) && state.questInfo.completeTrigger == key)
			{
				RequestComplete(state);
				if (only_one_quest)
					return state;
			}
		}

		return null;
    }

	/// <summary>
	/// 완료해도 될 것 같은 퀘스트는 완료를 요청하고 UI를 띄운다. 사용자가 보상 버튼 등을 누르면 완료가 되어 보상을 받게 된다.
	/// </summary>
	void RequestComplete(QuestState state)
	{
        // Quests that show a completion UI, and every Chapter quest, go to the UI through
        // OnRequestComplete when a listener exists; other quests send the completion request
        // directly. Talk-triggered completions are dropped while the party dungeon processor
        // blocks other actions.
        if ((state.questInfo.bShowCompleteUI || state.questInfo.eQuestType == EQuestType.Chapter) && OnRequestComplete != null)
            {
                if (state.questInfo.completeTrigger.type == EQuestTrigger.Talk && IsEnableAcceptCompleteUI() == false)
                    return;

                OnRequestComplete(state);
            }
		else
            CompleteQuest(state);
			
	}

	/// <summary>
	/// Requests every remaining Epic quest with an Auto accept trigger that is not held;
	/// RequestQuest then chooses between the accept UI and a direct request.
	/// </summary>
	void CheckAutoAcceptQuest()
	{
		for (int i = 0; i < remainQuests.Count; i++)
		{
			var remainQuest = remainQuests[i];

			if (remainQuest.eQuestType != EQuestType.Epic)
				continue;

			if (HasQuest(remainQuest.guid))
				continue;

			if (remainQuest.acceptTrigger.type != EQuestTrigger.Auto)
				continue;

			if (remainQuest.eQuestType == EQuestType.Proficiency)
				continue;

			RequestQuest(remainQuest);
		}
	}

	/// <summary>
	/// Checks all held quests on every trigger, whatever the key; each ready Auto-complete quest is
	/// requested once, because its guid is recorded before the request.
	/// </summary>
	void CheckAutoCompleteQuests(QuestTriggerKey key)
	{
		List<QuestState> states = this.questStateData.GetQuestStateList();
		for (int i = 0; i < states.Count; i++)
		{
			QuestState state = states[i];

			if (IsComplete(state) && state.questInfo.completeTrigger.type == EQuestTrigger.Auto && !autoCompleted.Contains(state.questGuid))
			{
				autoCompleted.Add(state.questGuid);
				RequestComplete(state);
			}
		}
	}

    /// <summary>
    /// Runs the actions of events whose trigger equals the key. A non-repeat event is recorded in
    /// the quest state's occuredEvents and never runs again for that state; a BeginGuide skipped by
    /// CheckCompletedQuestTypeGuide is still recorded. Returns whether any event matched.
    /// </summary>
    bool CheckEvent(QuestTriggerKey key)
    {
        int occurcnt = 0;

        List<QuestState> states = this.questStateData.GetQuestStateList();

        for (int i = 0; i < states.Count; i++)
        {
            QuestState state = states[i];

            for (int j = 0; j < state.questInfo.events.Count; j++)
            {
                QuestEventInfo eventInfo = state.questInfo.events[j];

                if (eventInfo.trigger != key)
                    continue;

                if (!eventInfo.bRepeat && state.occuredEvents.Contains(eventInfo.guid))
                    continue;

                switch(eventInfo.eAction)
                {
                    case QuestEventInfo.EAction.BeginDialog:
                        string dialogGuid = eventInfo.strActionParam;
                        GameManager.instance.ShowDialog(dialogGuid);
                        break;

                    case QuestEventInfo.EAction.ShowCBT_Done:
                        DoozyUI.UIManager.SendGameEvent("ShowAllQuestCompleted");
                        break;

                    case QuestEventInfo.EAction.BeginGuide:
                        if (CheckCompletedQuestTypeGuide(state.questInfo))
                            break;

                        Guide_UI.ShowByGuid(eventInfo.strActionParam);
                        break;
                }

                if (!eventInfo.bRepeat)
                    state.occuredEvents.Add(eventInfo.guid);

                occurcnt++;
            }
        }

        return occurcnt > 0;

    }

    /// <summary>
    /// Looks at the CompletedQuestType subquests and checks whether any held quest has the quest
    /// type stored in the key's iParam. Each such subquest overwrites the result, so the last one
    /// decides: if the first matches and the second does not, the result is false.
    /// </summary>
    bool CheckCompletedQuestTypeGuide(QuestInfo questInfo)
    {
        var result = false;

        foreach(var subQuest in questInfo.subQuests)
        {
            if (subQuest == null || subQuest.key == null)
                continue;

            if (subQuest.key.type != EQuestTrigger.CompletedQuestType)
                continue;

            var questStateList = questStateData.GetQuestStateList();
            if (questStateList == null)
                continue;

            var findComplete = questStateList.Find(r => (int)r.questInfo.eQuestType == subQuest.key.iParam);
            result = findComplete != null;
        }

        return result;
    }

    /// <summary>
    /// Matches the key against every subquest definition of every held quest through
    /// CheckSatisfaction, ignoring progress.
    /// </summary>
    bool IsMatchedQuestState(QuestTriggerKey key)
{
    var questStateList = this.questStateData.GetQuestStateList();
    for (int i = 0; i < questStateList.Count; i++)
    {
        var questState = questStateList[i];

        for (int j = 0; j < questState.questInfo.subQuests.Count; j++)
        {
            var subQuestInfo = questState.questInfo.subQuests[j];
            if (subQuestInfo.key.CheckSatisfaction(key))
                return true;
        }
    }

    return false;
}

/// <summary>
/// Only notifies OnChanged listeners, which also invalidates the quest state cache.
/// </summary>
public void Save()
{
    if (OnChanged != null) OnChanged(this);
}



/// <summary>
/// Does nothing before quest data is loaded. Otherwise held and completed quests are cleared,
/// listeners are told, the state container is replaced and tracking is recalculated.
/// </summary>
public void Reset()
{
    if (null == this.questDataManager)
        return;

    questStateData.Clear();
    Save();

    InitializeData();
    RefreshTracking();
}

/// <summary>
/// Returns the first Talk-accept quest whose trigger address is the unit's, so the list order
/// decides when several quests start at one NPC.
/// </summary>
public bool IsQuestAcceptTriggerUnit(Unit unit, out QuestInfo questInfo)
{
    questInfo = null;

    for (int i = 0; i < remainQuests_AcceptByTalk.Count; i++)
    {
        var quest = remainQuests_AcceptByTalk[i];

        if (IsQuestUnit(quest.acceptTrigger, unit))
        {
            questInfo = quest;
            return true;
        }
    }

    return false;
}


/// <summary>
/// The first held quest whose completion trigger targets the unit decides both the quest reported
/// and the complete flag.
/// </summary>
public bool IsQuestCompleteTriggerUnit(Unit unit, ref bool complete, out QuestInfo questInfo)
{
    questInfo = null;

    List<QuestState> questStateList = this.questStateData.GetQuestStateList();

    for (int i = 0; i < questStateList.Count; i++)
    {
        QuestState questState = questStateList[i];

        if (IsQuestUnit(questState.questInfo.completeTrigger, unit))
        {
            complete = IsComplete(questState);
            questInfo = questState.questInfo;
            return true;
        }
    }

    return false;
}

public bool IsBoardQuestNPC(Unit unit)
{
    var questList = questDataManager.GetBoardQuest(unit.guid);

    if (questList == null || questList.IsEmpty())
        return false;

    return true;
}

/// <summary>
/// Achievement quests never mark units. A quest ready to complete marks its completion target; an
/// unfinished one marks the targets of its unfinished subquests. A quest already in the completed
/// set is treated as unfinished, because IsComplete(string) returns false for it.
/// </summary>
public bool IsQuestUnit(Unit unit, out QuestInfo questInfo)
{
    List<QuestState> questStateList = this.questStateData.GetQuestStateList();

    for (int i = 0; i < questStateList.Count; i++)
    {
        QuestState questState = questStateList[i];

        if (questState.questInfo.eQuestType == EQuestType.Achievement)
            continue;

        if (IsComplete(questState.questGuid))
        {
            if (IsQuestUnit(questState.questInfo.completeTrigger, unit))
            {
                questInfo = questState.questInfo;
                return true;
            }
        }
        else
        {
            foreach (SubQuestState subQuest in questState.subQuests)
            {
                if (subQuest.subQuestInfo == null)
                    continue;

                // Subquests that reached their target no longer make their target a quest unit.
                if (subQuest.count >= subQuest.subQuestInfo.count)
                    continue;

                QuestTriggerKey key = subQuest.trigger;
                if (IsQuestUnit(key, unit))
                {
                    questInfo = questState.questInfo;
                    return true;
                }
            }
        }
    }

    questInfo = null;
    return false;
}

/// <summary>
/// Tests one trigger against one unit: kill triggers match the unit ID, Talk matches the address of
/// a unit with a guid, item triggers match units whose drop table contains the item or item type,
/// and CompletedQuestType matches any board quest NPC.
/// </summary>
public bool IsQuestUnit(QuestTriggerKey trigger, Unit unit)
{
    if (trigger.type == EQuestTrigger.KillMonster || trigger.type == EQuestTrigger.KillBossMonster)
    {
        if (!string.IsNullOrEmpty(trigger.strParam) && trigger.strParam == unit.ID)
        {
            return true;
        }
    }

    if (trigger.type == EQuestTrigger.Talk && !string.IsNullOrEmpty(unit.guid))
    {
        if (trigger.address == unit.address)
        {
            return true;
        }
    }

    if (trigger.type == EQuestTrigger.CollectItem || trigger.type == EQuestTrigger.HasItem)
    {
        if (RewardManager.dropSetting != null && RewardManager.dropSetting.HasDropItem(unit.ID, trigger.strParam))
        {
            return true;
        }
    }

    if (trigger.type == EQuestTrigger.HasItemType)
    {
        if (RewardManager.dropSetting != null && RewardManager.dropSetting.HasDropItem(unit.ID, null, trigger.iParam))
        {
            return true;
        }
    }

    if(trigger.type == EQuestTrigger.CompletedQuestType)
    {
        if(IsBoardQuestNPC(unit))
        {
            return true;
        }
    }

    return false;
}

/// <summary>
/// Returns the marked unit closest to the player's character by squared 2D distance; units farther
/// than 1000 units, a squared distance of 1,000,000, are never chosen. On equal distances the later
/// entry wins, and with no marks the result is null.
/// </summary>
public Unit GetQuestMarkUnit()
{
    Unit result = null;
    float distance = 1000000.0f;
    for (int i = 0; i < markDatas.Count; i++)
    {
        QuestMarkData data = markDatas[i];
        if (data.unit == null)
            continue;

        float tempDistance = ((Vector2)(GameManager.character.position - data.unit.position)).SqrMagnitude();

        if (distance < tempDistance)
            continue;

        result = data.unit;
        distance = tempDistance;
    }

    return result;
}

/// <summary>
/// True when the unit currently has a mark recorded.
/// </summary>
public bool GetQuestMarkUnit(Unit unit)
{
    QuestMarkData questUnit = markDatas.Find(r => r.unit == unit);
    if (questUnit == null)
        return false;
    return true;
}

/// <summary>
/// The guid is cleared even when auto play is already off; the coroutine stop and character reset
/// only happen while it is on.
/// </summary>
public void StopAutoPlay()
{
    this.autoPlayQuestGuid = string.Empty;

    if (isAutoPlay == false)
        return;

    this.isAutoPlay = false;

    if (proccessAutoQuest != null)
        StopCoroutine(proccessAutoQuest);

    Character currentCharacter = GameManager.myPlayerData.character;

    if (null != currentCharacter)
        SetAutoPlayCharacter(currentCharacter, false);
}

/// <summary>
/// Before toggling, the unfinished subquests of a held, unfinished quest are scanned in order. Many
/// trigger types open the matching screen and return false instead of toggling auto play. A
/// KillMonster subquest with no address and no monster ID starts hunting and returns true. Only
/// when no subquest sends the player elsewhere does the flag flip and the auto play data get saved.
/// </summary>
public bool ToggleAutoPlay(string questGuid)
{
    Character currentCharacter = GameManager.myPlayerData.character;

    // A dead character blocks auto play; a missing character passes this check.
    if (null != currentCharacter && currentCharacter.IsDie)
        return false;

    var questState = this.GetQuestState(questGuid);
    if (questState != null && !questState.IsComplete())
    {
        foreach (var sub in questState.subQuests)
        {
            if (sub.IsComplete())
                continue;

            // If the AI is already auto-manufacturing, that is stopped instead of opening the
            // making screen.
            if (sub.subQuestInfo.key.type == EQuestTrigger.ItemManufacture)
            {
                var controller = currentCharacter.GetComponent<Controller_AI>();
                if(controller.isManufactureAuto)
                {
                    GameManager.instance.StopHuntAuto();
                    return false;
                }

                // The count is the remaining amount, for example target 10 with 4 done asks for 6.
                GUISceneManager.instance.StartCommand(new GUI_CommandData() { sceneName = "GUI_Making", guid = sub.subQuestInfo.key.strParam, count = sub.subQuestInfo.count - sub.count });
                return false;
            }
            else if (sub.subQuestInfo.key.type == EQuestTrigger.ItemLevelUpType)
			{
				// The item type stored in iParam chooses the screen: Card, Equipment, or Character
				// and Skill.
				var type = (ItemInfo.ItemType)sub.subQuestInfo.key.iParam;
				if (type == ItemInfo.ItemType.Card)
				{
					GUISceneManager.instance.OpenWindow("GUI_CardManagement");
				}
				else if (type == ItemInfo.ItemType.Equipment)
				{
					GUISceneManager.instance.OpenWindow("GUI_Inventory");
				}
				else if (type == ItemInfo.ItemType.Character || type == ItemInfo.ItemType.Skill)
				{
					GUISceneManager.instance.StartCommand(new GUI_CommandData() { sceneName = "GUI_CharacterManagement", id1 = (int)type });
				}

				return false;
			}
            else if (sub.subQuestInfo.key.type == EQuestTrigger.ItemLevelUp)
            {
                var iteminfo = Starter.API.Item.FindItemInfo(sub.subQuestInfo.key.strParam);
                if (iteminfo.type == ItemInfo.ItemType.Character)
                {
                    GUISceneManager.instance.StartCommand(new GUI_CommandData() { sceneName = "GUI_CharacterManagement", guid = sub.subQuestInfo.key.strParam });
                }
                else
                {
                    var inven = Starter.API.Inventory.inventory.GetByItemGuid(sub.subQuestInfo.key.strParam);
                    long inventoryuid = 0;
                    if (inven != null)
                        inventoryuid = inven.uid;

                    GUISceneManager.instance.StartCommand(new GUI_CommandData() { sceneName = "GUI_Inventory", uid = inventoryuid, guid = sub.subQuestInfo.key.strParam });
                }

                return false;
            }
            else if (sub.subQuestInfo.key.type == EQuestTrigger.CollectItem || sub.subQuestInfo.key.type == EQuestTrigger.HasItem)
            {
                ItemInfo iteminfo = ItemManager.instance.GetItemInfoByGuid(sub.subQuestInfo.key.strParam);

                if (iteminfo == null)
                {
                    Debug.LogError("Collect ItemInfo is null");
                }

                else if(iteminfo.manufactureType != ItemInfo.ManufactureType.None && iteminfo.manufactureType != ItemInfo.ManufactureType.None)
                {
                    string iteminfoguid = sub.subQuestInfo.key.strParam;
                    int itemcount = GameSaveData.instance.playerData.inventory.GetItemAllCountByGuid(iteminfoguid);

                    if (itemcount < sub.subQuestInfo.count)
                    {
                        var controller = currentCharacter.GetComponent<Controller_AI>();
                        if (controller.isManufactureAuto)
                        {
                            GameManager.instance.StopHuntAuto();
                            return false;
                        }
                        GUISceneManager.instance.StartCommand(new GUI_CommandData() { sceneName = "GUI_Making", guid = sub.subQuestInfo.key.strParam, count = sub.subQuestInfo.count - sub.count });
                        return false;
                    }
                }
            }

			// Subquests not returned on by the chain above also go through this chain.
			if (sub.subQuestInfo.key.type == EQuestTrigger.PVPPlay || sub.subQuestInfo.key.type == EQuestTrigger.PVPWin || sub.subQuestInfo.key.type == EQuestTrigger.PVPLose)
			{
				GUISceneManager.instance.OpenWindow("GUI_PVP");
				return false;
			}
            else if (sub.subQuestInfo.key.type == EQuestTrigger.ClearDungeonType)
            {
                GUISceneManager.instance.StartCommand(new GUI_CommandData() { sceneName = "GUI_InstanceDungeon", id3 = sub.subQuestInfo.key.iParam });
                return false;
            }
            else if (sub.subQuestInfo.key.type == EQuestTrigger.SpendItem || sub.subQuestInfo.key.type == EQuestTrigger.CardUpgrade)
            {
                return false;
            }
			else if (sub.subQuestInfo.key.type == EQuestTrigger.CompletedQuestType && sub.subQuestInfo.key.iParam == (int)EQuestType.PVP)
			{
				return false;
			}
            else if (sub.subQuestInfo.key.type == EQuestTrigger.KillMonster && sub.subQuestInfo.key.address.IsValid() == false && string.IsNullOrEmpty(sub.subQuestInfo.key.strParam))
            {
                GameManager.instance.HuntAuto();
                return true;
            }
            else if (sub.subQuestInfo.key.address.dungeonData != null)
			{
                // A subquest in another dungeon opens the instance dungeon screen for the first
                // stage of that dungeon; if no stage matches, the scan moves on to the next
                // subquest.
                if (sub.subQuestInfo.key.address.DungeonGuid != GameManager.CurrentDungeonGuid)
                {
                    for (int i = 0; i < InstanceDungeonInfoManager.instance.dungeons.Count; i++)
                    {
                        var di = InstanceDungeonInfoManager.instance.dungeons[i];

                        for (int j = 0; j < di.stages.Count; j++)
                        {
                            var ds = di.stages[j];

                            if (ds.address.DungeonGuid == sub.subQuestInfo.key.address.DungeonGuid)
                            {
                                GUISceneManager.instance.StartCommand(new GUI_CommandData() { sceneName = "GUI_InstanceDungeon", id1 = di.id, id2 = ds.id });
                                return false;
                            }
                        }
                    }
                }

            }
        }
    }


    // This is a toggle, so calling it while auto play is on turns it off but still records this
    // quest guid and writes new auto play data.
    isAutoPlay = !isAutoPlay;
    autoPlayQuestGuid = questGuid;

    AutoPlayData data = new AutoPlayData();
    data.type = AutoPlayType.Quest;
    data.questguid = questGuid;

    GameSaveData.instance.playerData.autoPlayData = data;

    GameManager.character.RefreshAutoPlay();
    return true;
}

void SetAutoPlayCharacter(Character character, bool active)
{
    if (character == null)
        return;

    character.playerData.autoPlayData = null;
    character.RefreshAutoPlay();
}

/// <summary>
/// Reapplies the auto play setting each time the player's character object is replaced, and stops
/// after a replacement once isAutoPlay is false.
/// </summary>
IEnumerator CoProccessAutoQuest()
{
    var character = GameManager.myPlayerData.character;

    while (true)
    {
        yield return null;

        if (character != null)
            SetAutoPlayCharacter(character, true);

        yield return new WaitUntil(() =>
        {
            return GameManager.myPlayerData.character != character;
        });

        if (isAutoPlay == false)
            yield break;

        character = GameManager.myPlayerData.character;
    }
}

/// <summary>
/// Removes the quest locally by uid; OnQuestForgive then makes CheckQuestMark_QuestForgive recheck
/// every unit mark.
/// </summary>
public void ForgiveQuest(long uid)
{
    QuestState questState = questStateData.GetQuestStateByUid(uid);
    if (questState == null)
        return;

    questStateData.RemoveQuestState(questState);
    UpdateRemainQuests();
    RefreshTracking();

    if (OnQuestForgive != null)
        OnQuestForgive(questState);

    if (OnChanged != null) OnChanged(this);
}

public void SetQuestTracking(long uid, bool tracking)
{
    // Only one quest is tracked at a time, so every flag is cleared first.
    var allStates = questStateData.GetQuestStateList();
    for (int i = 0; i < allStates.Count; i++)
        allStates[i].tracking = false;

    QuestState questState = questStateData.GetQuestStateByUid(uid);
    QuestInfo questInfo = null;
    if (questState != null)
    {
        questState.tracking = tracking;
        questInfo = questState.questInfo;
    }
        // tracking을 끄면 다음 이벤트 부터 찾아준다.
    else
    {
        // An unknown uid falls back to the next Epic quest, whose state may be null.
        questInfo = GetNextEpicQuest(ref questState);
    }

    if (OnQuestTracking != null)
        OnQuestTracking(questState, questInfo);

    // Tracking a different quest than the auto-played one stops auto play.
    if (questInfo != null && questInfo.guid != autoPlayQuestGuid)
        StopAutoPlay();
}

/// <summary>
/// Removing guids from the completed set lets those quests reappear in the remain lists.
/// </summary>
public void RemoveCompleteQuest(List<QuestState> quests)
{
    for (int i = 0; i < quests.Count; i++)
    {
        questStateData.RemoveComplete(quests[i].questGuid);
    }

    UpdateRemainQuests();
}

 void CheckBoardQuestOpen(string npcguid)
{
    // NPCs without board quests change nothing; otherwise the NPC guid is kept in the static field
    // for the board window.
    var questList = this.questDataManager.GetBoardQuest(npcguid);
    if (questList == null || questList.IsEmpty())
        return;

    boardQuestNPCguid = npcguid;
    GUISceneManager.instance.OpenWindow("GUI_QuestBoard");
}

/// <summary>
/// Remove before Add replaces an existing list, since Dictionary.Add throws on a duplicate key.
/// </summary>
public void RefreshBoardQuestList(string npcguid, List<BoardQuest> boardQuests)
{
    this.boardQuests.Remove(npcguid);
    this.boardQuests.Add(npcguid, boardQuests);
}

/// <summary>
/// Board quest lists from the server, keyed by NPC guid; ForceCompleteQuest updates entries in
/// them.
/// </summary>
Dictionary<string, List<BoardQuest>> boardQuests = new Dictionary<string, List<BoardQuest>>();
public static string boardQuestNPCguid = string.Empty;

/// <summary>
/// Counts held quests of type Repeat.
/// </summary>
public int GetBoardQuestCount()
{
    var datas = questStateData.GetQuestStateList();
    return datas.Count(r => r.questInfo.eQuestType == EQuestType.Repeat);
}

public List<BoardQuest> GetBoardQuestList(string npcguid)
{
    List<BoardQuest> list = null;
    this.boardQuests.TryGetValue(npcguid, out list);

    return list;
}

public bool IsQuesting(long questuid)
{
    return this.questStateData.GetQuestStateByUid(questuid) != null;
}
public bool IsQuesting(string questguid)
{
    return this.questStateData.GetQuestStateByGuid(questguid) != null;
}

/// <summary>
/// Requests server tracking for a newly accepted Epic, Repeat or Proficiency quest; a state with
/// uid 0 is skipped.
/// </summary>
void QuestTracking_OnQuestAccept(QuestState questState)
{
    if (questState == null || questState.uid == 0)
        return;

    if (questState.questInfo.eQuestType != EQuestType.Epic
        && questState.questInfo.eQuestType != EQuestType.Repeat
        && questState.questInfo.eQuestType != EQuestType.Proficiency)
        return;

    Starter.Servers.GameServer.Proxy.Req_QuestTracking(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
                                questState.uid, true);
}

/// <summary>
/// The first visible quest with its tracking flag set, or null.
/// </summary>
public QuestState GetTrackingQuest()
{
    var states = questStateData.GetQuestStateList();
    return states.Find(r => r.questInfo.hideOnQuestList == false && r.tracking == true);
}

/// <summary>
/// 어떤 트리거가 실행되었을 때 에픽 퀘스트와 일일 퀘스트중에서 에픽 퀘스트를 선호하여 트래킹을 결정한다.
/// </summary>
public void RefreshTracking()
{
    // With a tracked quest, listeners are told about it. Otherwise the first visible Epic quest,
    // or failing that the first visible Repeat quest, is sent to the server as the tracking
    // request. With neither, the next Epic quest is announced, possibly with a null state.
    var state = GetTrackingQuest();
    if (state == null)
    {
        QuestState epicState = null;

        var states = questStateData.GetQuestStateList();
        for (int i = 0; i < states.Count; i++)
        {
            var tmpState = states[i];
            if (tmpState.questInfo.hideOnQuestList)
                continue;

            if (tmpState.questInfo.eQuestType == EQuestType.Epic)
            {
                epicState = tmpState;
                break;
            }
            if (epicState == null && tmpState.questInfo.eQuestType == EQuestType.Repeat)
                epicState = tmpState;
        }
            
        if (epicState != null)
            Starter.Servers.GameServer.Proxy.Req_QuestTracking(HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
            epicState.uid, true);
        else
        {
            QuestState dummy = null;
            // tracking을 끄면 다음 이벤트 부터 찾아준다.
            QuestInfo questInfo = GetNextEpicQuest(ref dummy);
            if (OnQuestTracking != null)
                OnQuestTracking(dummy, questInfo);
        }
    }
    else
    {
        if (OnQuestTracking != null)
            OnQuestTracking(state, state.questInfo);
    }
}

/// <summary>
/// Any OnChanged marks the cache stale, so the next GetQuestStateCache rebuilds it.
/// </summary>
void QuestAcceptor_OnChanged(QuestAcceptor obj)
{
    if(questStateCache != null)
    {
        questStateCache.isValid = false;
    }
}

QuestStateCache questStateCache;
/// <summary>
/// Items needed by unfinished Collect, HasItem and ItemManufacture subquests of unfinished held
/// quests; rebuilt lazily while isValid is false.
/// </summary>
public class QuestStateCache
{
    public bool isValid;
    public List<ItemInfo> collectingItems = new List<ItemInfo>();
}

public QuestStateCache GetQuestStateCache()
{
    if(questStateCache == null)
    {
        questStateCache = new QuestStateCache();
    }

    // isValid is set before the rebuild; item guids unknown to ItemManager are skipped.
    if(questStateCache.isValid == false)
    {
        questStateCache.isValid = true;
        questStateCache.collectingItems.Clear();

        var questStates = this.questStateData.GetQuestStateList();
        foreach (var questState in questStates)
        {
            if (questState.IsComplete())
                continue;

            foreach (var subQuest in questState.subQuests)
            {
                if (subQuest.IsComplete())
                    continue;

                if(subQuest.trigger.type == EQuestTrigger.CollectItem || subQuest.trigger.type == EQuestTrigger.HasItem || subQuest.trigger.type == EQuestTrigger.ItemManufacture)
                {
                    ItemInfo iteminfo = ItemManager.instance.GetItemInfoByGuid(subQuest.trigger.strParam);
                    if (iteminfo == null)
                        continue;
                    questStateCache.collectingItems.Add(iteminfo);
                }
            }
        }
    }

    return questStateCache;
}

/// <summary>
/// Proficiency items count as questing when any collected item shares their manufacture type; other
/// items must match by guid.
/// </summary>
public bool IsQuestingItem(ItemInfo iteminfo)
{
    QuestStateCache cache = GetQuestStateCache();
    if (cache == null)
        return false;

    if (iteminfo.type == ItemInfo.ItemType.Proficiency)
        return cache.collectingItems.Exists(r => r.manufactureType == iteminfo.manufactureType);

    return cache.collectingItems.Exists(r => r.guid == iteminfo.guid);
}

/// <summary>
/// True when any item needed by an unfinished quest has a manufacture type other than None.
/// </summary>
public bool IsManufactureQuesting()
{
    QuestStateCache cache = GetQuestStateCache();
    if (cache == null)
        return false;      
    return cache.collectingItems.Exists(r => r.manufactureType != ItemInfo.ManufactureType.None && r.manufactureType != ItemInfo.ManufactureType.None);
}

/// <summary>
/// True when any held quest is of type Proficiency.
/// </summary>
public bool CheckProficiencyQuesting()
{
    var questStates = this.questStateData.GetQuestStateList();
    return questStates.Exists(r => r.questInfo.eQuestType == EQuestType.Proficiency);
}

/// <summary>
/// Returns the first visible Epic quest that is held, together with its state. Otherwise it returns
/// the first Epic not yet completed, hidden ones included, with a null state, but null if that is
/// the first Epic in the list. Example: for E1, E2, E3 with none held, E1 completed gives E2, and
/// nothing completed gives null.
/// </summary>
public QuestInfo GetNextEpicQuest(ref QuestState questState)
{
    var epicQuestInfoList = QuestDataManager.instance.GetEpicQuestList();
    QuestInfo firstEpic = epicQuestInfoList.FirstOrDefault();

    QuestState nextEpicState = null;
    var nextEpic = epicQuestInfoList.Find(r =>
    {
        if (r.hideOnQuestList)
            return false;
            
        nextEpicState = GetQuestState(r.guid);
        if(nextEpicState == null)
            return false;

        return true;
    });

    if (nextEpic == null)
    {
        nextEpic = epicQuestInfoList.Find(r =>
        {
            if (IsCompleted(r.guid) == false)
                return true;
            return false;
        });

        if(nextEpic != null && nextEpic.guid == firstEpic.guid)
            nextEpic = null;
    }

    questState = nextEpicState;
    return nextEpic;
}

/// <summary>
/// Shows a localized achievement message for visible Achievement quests when they complete.
/// </summary>
void AchievementNotify_OnQuestComplete(QuestState questState)
{
    if (questState.questInfo.eQuestType != EQuestType.Achievement)
        return;

    if (questState.questInfo.hideOnQuestList)
        return;

    API.UI.AchievementMessageBox.ShowForFewSecend(string.Format(I2.Loc.ScriptLocalization.Get("AchievementComplete")), questState.questInfo.Name);
}

/// <summary>
/// Talk-triggered accept and completion UIs are blocked while the party dungeon processor blocks
/// other actions.
/// </summary>
bool IsEnableAcceptCompleteUI()
{
    if (GameSaveData.instance.partyDungeonProcessor.IsBlockOtherAction())
        return false;

    return true;
}
}
