/*
 * Defines the quest data model and the ScriptableObject that serves it. QuestTriggerKey compares a
 * fired trigger with a configured one, using rules that depend on the trigger type. QuestInfo,
 * with its sub-quests, rewards and events, is one configured quest. QuestDataManager keeps the
 * quest list and builds lookup caches in InitLoopUp on first use, and every getter relies on them.
 * Its OnEnable makes guids unique, which the guid dictionary built in InitLoopUp depends on.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using UnityEngine;

using Packet;

[Serializable]
public class QuestTriggerKey
{
	public EQuestTrigger type;
	public DungeonAddress address;		// EnterStage, Use Item in stage, etc...
	public int iParam = -1;				// CollectItem count, etc...
	public string strParam = string.Empty;	// KillMonster monster guid, ClearStage stageAddress, etc...

	public bool CheckSatisfaction(QuestTriggerKey key)
	{
		// Goes through the overloaded != with this key on the left, so this key's empty strParam
		// or zero iParam acts as a wildcard for the types that allow one, and a null key is never
		// satisfied.
		if (this != key)
			return false;

		return true;
	}

	public static bool operator ==(QuestTriggerKey lhs, QuestTriggerKey rhs)
	{
		return OperatorEqual(lhs, rhs);
	}
	public static bool operator !=(QuestTriggerKey lhs, QuestTriggerKey rhs)
	{
		return !OperatorEqual(lhs, rhs);
	}
	public override bool Equals(object obj)
	{
		return OperatorEqual(this, obj as QuestTriggerKey);
	}
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}

	static bool OperatorEqual(QuestTriggerKey lhs, QuestTriggerKey rhs)
	{
		// The same reference, including both null, is equal; exactly one null is not.
		if (System.Object.ReferenceEquals(lhs, rhs))
			return true;
		if (System.Object.ReferenceEquals(lhs, null) || System.Object.ReferenceEquals(rhs, null))
			return false;

		if (lhs.type != rhs.type)
			return false;

		// The wildcard cases are asymmetric: only lhs is checked for an empty value. A configured
		// KillMonster key with an empty strParam therefore matches a trigger for any monster, but
		// a trigger with an empty strParam does not match a configured key naming a monster.
		switch (lhs.type)
		{
			case EQuestTrigger.BeginGame:
			case EQuestTrigger.AttackSuccess:
				return true;

			case EQuestTrigger.ClearStage:
			case EQuestTrigger.Event:
				return lhs.strParam == rhs.strParam;

			case EQuestTrigger.KillMonster:
			case EQuestTrigger.KillBossMonster:
				if (string.IsNullOrEmpty(lhs.strParam))
					return true;
				return lhs.strParam == rhs.strParam;

			case EQuestTrigger.UseSkill:
				return lhs.strParam == rhs.strParam;

			case EQuestTrigger.Death:
			case EQuestTrigger.PVPWin:
			case EQuestTrigger.PVPLose:
			case EQuestTrigger.JoinGuild:
			case EQuestTrigger.PVPPlay:
				return true;

			case EQuestTrigger.EnterStage:
			case EQuestTrigger.Talk:
				return lhs.address == rhs.address;

			case EQuestTrigger.SubQuestCount:
				return lhs.strParam == rhs.strParam && lhs.iParam == rhs.iParam;

			case EQuestTrigger.QuestAccepted:
			case EQuestTrigger.QuestComplete:
			case EQuestTrigger.SubQuestComplete:
			case EQuestTrigger.QuestCompleted:
				return lhs.strParam == rhs.strParam;

			case EQuestTrigger.UseItem:
			case EQuestTrigger.BuyItem:
			case EQuestTrigger.ItemLevelUp:
			case EQuestTrigger.CollectItem:
			case EQuestTrigger.CardUpgrade:
			case EQuestTrigger.ItemManufacture:
			case EQuestTrigger.HasItem:
			case EQuestTrigger.CollectItemAccum:
			case EQuestTrigger.ItemGradeUp:
			case EQuestTrigger.SpendItem:
				if (string.IsNullOrEmpty(lhs.strParam))
					return true;
				return lhs.strParam == rhs.strParam;

			case EQuestTrigger.CompletedQuestType:
			case EQuestTrigger.HasItemType:
				return lhs.iParam == rhs.iParam;
			// A left-hand iParam of 0 matches any dungeon type; for example, a key with iParam 0
			// is satisfied by a trigger with iParam 3.
			case EQuestTrigger.ClearDungeonType:
				if (lhs.iParam == 0)	// 0은 EDungeonType.None
					return true;
				return lhs.iParam == rhs.iParam;

			case EQuestTrigger.ItemLevelUpType:
			case EQuestTrigger.ItemLevelUpTypeMaxLevel:
				return lhs.iParam == rhs.iParam;
		}
		// Trigger types without a case never match, even against a key with identical fields.
		return false;
	}
}

[Serializable]
public class SubQuestInfo
{
	/// <summary>
	/// Localized text is looked up by guid, so the name field can be nulled at runtime without
	/// changing what is shown.
	/// </summary>
	public string Name { get { return I2.Loc.ScriptLocalization.Get("Quest/SubQuestName/" + guid); } }
	public string name;
	public string guid = Guid.NewGuid().ToString();
	public QuestTriggerKey key = new QuestTriggerKey();
	public int count = 1;
}

[Serializable]
public class QuestRewardInfo
{
	public enum ERewardType
	{
		Item,
		Exp,
		AchievementPoint,
	}

	public QuestRewardInfo.ERewardType type;
	public ItemSimple item;
	[ItemGuid]
	public string itemguid;
	public int exp;
	public string guid = Guid.NewGuid().ToString();
	public ItemInfo iteminfo
	{
		get
		{
			// Reads through item, so item must be set before this is used.
			return item.iteminfo;
		}
	}
}

[Serializable]
public class QuestEventInfo
{
	public enum EAction
	{
		None,
		BeginDialog,	// iActionParam = DialogAddress, strActionParam = QuestEventScript Guid
		MakeItem,		// iActionParam = amount, strActionParam = makeItemGuid
		ShowCBT_Done,
		BeginGuide,		// strActionParam = StageGuid
		EventPopup,		// iActionParam = Event index, strActionParam = PopupGuid
	}

	public EAction eAction;
	public int iActionParam;
	public string strActionParam;
	public bool bRepeat;
	public string strActionParam2;
	public string guid = Guid.NewGuid().ToString();

	public QuestTriggerKey trigger = new QuestTriggerKey();
}

[Serializable]
public class QuestInfo
{
	public int level;
	public bool hideOnQuestList;

	public EventActionType eventActionType;

	public string Name { get { return I2.Loc.ScriptLocalization.Get("Quest/Name/" + guid); } }

	[NonSerialized]
	string key_AcceptNpcName;
	/// <summary>
	/// The localization key is built from guid once and cached in a non-serialized field; the text
	/// itself is looked up on every access. The other localized properties below follow the same
	/// pattern.
	/// </summary>
	public string AcceptNpcName { get { if (string.IsNullOrEmpty(key_AcceptNpcName)) key_AcceptNpcName = string.Format("Quest/NpcName/{0}", guid); return I2.Loc.ScriptLocalization.Get(key_AcceptNpcName); } }
	
	[NonSerialized]
	string key_Description;
	public string Description { get { if (string.IsNullOrEmpty(key_Description)) key_Description = string.Format("Quest/Description/{0}", guid); return I2.Loc.ScriptLocalization.Get(key_Description); } }
	

	[NonSerialized]
	UnityEngine.Sprite _portrait;
	public string portraitPath;
	public UnityEngine.Sprite portrait
	{
		get
		{
			if (string.IsNullOrEmpty(portraitPath))
				return null;
			// Cached after the first load, but reloaded on every access in the editor, so edits to
			// portraitPath take effect on the next read.
			if (_portrait == null || UnityEngine.Application.isEditor)
				_portrait = UnityUtil.LoadSprite(portraitPath);
			return _portrait;
		}
	}

	public bool useCompleteNpc;
	[NonSerialized]
	string key_CompleteNpcName;
	public string CompleteNpcName { get { if (string.IsNullOrEmpty(key_CompleteNpcName)) key_CompleteNpcName = string.Format("Quest/CompleteNpcName/{0}", guid); return I2.Loc.ScriptLocalization.Get(key_CompleteNpcName); } }
	
	[NonSerialized]
	string key_CompleteDescription;
	public string CompleteDescription { get { if (string.IsNullOrEmpty(key_CompleteDescription)) key_CompleteDescription = string.Format("Quest/CompleteDescription/{0}", guid); return I2.Loc.ScriptLocalization.Get(key_CompleteDescription); } }
	
	[NonSerialized]
	UnityEngine.Sprite _completeNpcPortrait;
	public string completeNpcPortraitPath;
	public UnityEngine.Sprite completeNpcPortrait
	{
		get
		{
			if (string.IsNullOrEmpty(completeNpcPortraitPath))
				return null;
			// Same caching rule as portrait.
			if (_completeNpcPortrait == null || UnityEngine.Application.isEditor)
				_completeNpcPortrait = UnityUtil.LoadSprite(completeNpcPortraitPath);
			return _completeNpcPortrait;
		}
	}
	
	public bool bLockByLevel = false;
	[QuestGuid]
	public string prevQuestGuid;
	[QuestGuid]
	public string linkQuestGuid;

	public QuestTriggerKey acceptTrigger;
	public QuestTriggerKey completeTrigger;

	/// <summary>
	/// 필터 설정용
	/// </summary>
	public EQuestType eQuestType = EQuestType.Normal;
	public string guid = Guid.NewGuid().ToString();
	public string id = string.Empty;
	public string name = "new Quest";

	public string acceptNpcName = string.Empty;
	[TextArea]
	public string description = "no description";

	public string completeNpcName = string.Empty;
	[TextArea]
	public string completeDescription = string.Empty;

	public bool showAcceptUI = true;
	public bool bShowCompleteUI = true;
	public bool showProgressUI = true;

	public List<SubQuestInfo> subQuests = new List<SubQuestInfo>();
	/// <summary>
	/// Daily quests count as repeatable here, while the manager's repeat list holds only Repeat
	/// quests.
	/// </summary>
	public bool IsRepeatable { get { return eQuestType == EQuestType.Repeat || eQuestType == EQuestType.Daily; } }
	public List<QuestRewardInfo> rewards = new List<QuestRewardInfo>();
	public List<QuestEventInfo> events = new List<QuestEventInfo>();

}
[Serializable]
public class BoardQuestInfo
{
	public int questAcceptAtOnce = 5;
	public int questShowList = 10;
	public int questPerformPerDay = 30;
}

public class QuestDataManager : ScriptableObject
{
	public List<QuestInfo> quests = new List<QuestInfo>();
	public BoardQuestInfo boardQuestData = new BoardQuestInfo();

	public static QuestDataManager instance { get; set; }

	/// <summary>
	/// Lookup caches are left out of serialization and are all built together by InitLoopUp.
	/// </summary>
	[NonSerialized]
	Dictionary<string, QuestInfo> questInfoByGuid;
	[NonSerialized]
	List<QuestInfo> dailyQuests;
	[NonSerialized]
	List<QuestInfo> repeatQuests;
	[NonSerialized]
	List<QuestInfo> nonRepeatQuests;
	[NonSerialized]
	List<QuestInfo> proficiencyQuests;
	[NonSerialized]
	Dictionary<string, List<QuestInfo>> boardQuest;
	[NonSerialized]
	List<QuestInfo> epicQuestList;
	[NonSerialized]
	Dictionary<EQuestTrigger, List<QuestInfo>> questInfosByAcceptKey;	// Talk, UseItem등..새로운걸 받을경우 검색

	public void InitLoopUp()
	{
		// Rebuilds only when one of these four caches is null; all caches are assigned together in
		// this block, so non-null values here mean the rest exist as well.
		if (questInfoByGuid == null || dailyQuests == null || repeatQuests == null || nonRepeatQuests == null)
		{
			// ToDictionary throws on a duplicate key, and the guid repair in OnEnable is what
			// keeps quest guids distinct.
			questInfoByGuid = quests.ToDictionary(r => r.guid);
			dailyQuests = quests.FindAll(r => r.eQuestType == EQuestType.Daily);
			repeatQuests = quests.FindAll(r => r.eQuestType == EQuestType.Repeat);
			// Holds everything except Repeat, so Daily, Epic and Proficiency quests are all in
			// this list.
			nonRepeatQuests = quests.FindAll(r => r.eQuestType != EQuestType.Repeat);
			proficiencyQuests = quests.FindAll(r => r.eQuestType == EQuestType.Proficiency);

			boardQuest = new Dictionary<string, List<QuestInfo>>();
			// Groups Repeat quests accepted by talking under the ObjectGuid of their accept
			// trigger's address; every Repeat quest needs a non-null acceptTrigger at this point.
			repeatQuests.ForEach(r =>
			{
				if (r.acceptTrigger.type != EQuestTrigger.Talk)
					return;

				var key = r.acceptTrigger.address.ObjectGuid;
				List<QuestInfo> list;
				if (!boardQuest.TryGetValue(key, out list))
				{
					list = new List<QuestInfo>();
					boardQuest.Add(key, list);
				}
				list.Add(r);
			});

			epicQuestList = new List<QuestInfo>();
			// Builds a single epic chain. It starts from the first Epic quest that has a link and
			// walks back through any quest whose linkQuestGuid points at the current one to find
			// the head. It then walks forward along linkQuestGuid and adds each quest. For A→B→C,
			// starting at B finds A, and the list becomes A, B, C.
			var epic = quests.Find(r => r.eQuestType == EQuestType.Epic && !string.IsNullOrEmpty(r.linkQuestGuid));
			if(epic != null)
			{
				QuestInfo link;
				while ((link = quests.Find(r => r.linkQuestGuid == epic.guid)) != null)
				{
					epic = link;
				}

				epicQuestList.Add(epic);
				while((link = quests.Find(r=> r.guid == epic.linkQuestGuid)) != null)
				{
					epic = link;
					epicQuestList.Add(epic);
				}
			}


			// Accept
			questInfosByAcceptKey = new Dictionary<EQuestTrigger, List<QuestInfo>>();
			// Indexes quests that are neither Repeat nor shown with the accept UI by their accept
			// trigger type, so quests with the accept UI turned off can be found by trigger type.
			quests.ForEach(r =>
			{
				if (r.eQuestType == EQuestType.Repeat || r.showAcceptUI == true)
					return ;

				List<QuestInfo> list;
				if (!questInfosByAcceptKey.TryGetValue(r.acceptTrigger.type, out list))
				{
					list = new List<QuestInfo>();
					questInfosByAcceptKey.Add(r.acceptTrigger.type, list);
				}
				list.Add(r);
			});
		}
		// Runs on every call, even when the caches already exist.
		RemoveUnuseData();
	}

	void RemoveUnuseData()
	{
		// In the editor the text fields stay intact. In a build they are set to null, and
		// displayed text comes from the guid-keyed localization properties instead.
		if (UnityEngine.Application.isEditor)
			return;

		quests.ForEach(r =>
		{
			r.name = null;
			r.acceptNpcName = null;
			r.completeNpcName = null;
			r.description = null;
			r.completeDescription = null;
			r.subQuests.ForEach(s => s.name = null);
		});
	}


	public List<QuestInfo> GetEpicQuestList()
	{
		// Each getter builds all caches on first use and returns the cached list itself, so
		// changes made by callers persist.
		if (epicQuestList == null)
			InitLoopUp();
		return epicQuestList;
	}



	public List<QuestInfo> GetDailyQuests()
	{
		if (dailyQuests == null)
			InitLoopUp();
		return dailyQuests;
	}

	public List<QuestInfo> GetRepeatQuests()
	{
		if (repeatQuests == null)
			InitLoopUp();
		return repeatQuests;
	}

	public List<QuestInfo> GetNonRepeatQuests()
	{
		if (nonRepeatQuests == null)
			InitLoopUp();
		return nonRepeatQuests;
	}

	public QuestInfo GetQuestInfoByGuid(string guid)
	{
		if (questInfoByGuid == null)
			InitLoopUp();

		QuestInfo result;
		// Returns null for an unknown guid.
		questInfoByGuid.TryGetValue(guid, out result);
		return result;
	}

	public List<QuestInfo> GetBoardQuest(string npcguid)
	{
		if (boardQuest == null)
			InitLoopUp();
		List<QuestInfo> result = null;
		// Null when the NPC has no board quests.
		boardQuest.TryGetValue(npcguid, out result);
		return result;
	}

	public List<QuestInfo> GetProficiencyQuests()
	{
		if (proficiencyQuests == null)
			InitLoopUp();
		return proficiencyQuests;
	}

	public List<QuestInfo> GetQuestInfosByAcceptKey(EQuestTrigger key)
	{
		if (questInfosByAcceptKey == null)
			InitLoopUp();

		List<QuestInfo> result = null;
		questInfosByAcceptKey.TryGetValue(key, out result);
		return result;
	}


	void OnEnable()
	{
		// One set covers quests, sub-quests, events and rewards, so a guid must be unique across
		// all of them. The first holder keeps a guid, and later duplicates or empty guids get a
		// fresh one.
		var set = new HashSet<string>();
		foreach (var q in quests)
		{
			if (string.IsNullOrEmpty(q.guid) || set.Contains(q.guid))
				q.guid = System.Guid.NewGuid().ToString();
			set.Add(q.guid);

			foreach (var sq in q.subQuests)
			{
				if (string.IsNullOrEmpty(sq.guid) || set.Contains(sq.guid))
					sq.guid = System.Guid.NewGuid().ToString();
				set.Add(sq.guid);
			}

			foreach(var e in q.events)
			{
				if (string.IsNullOrEmpty(e.guid) || set.Contains(e.guid))
					e.guid = System.Guid.NewGuid().ToString();
				set.Add(e.guid);
			}

			foreach (var r in q.rewards)
			{
				if (string.IsNullOrEmpty(r.guid) || set.Contains(r.guid))
					r.guid = System.Guid.NewGuid().ToString();
				set.Add(r.guid);
			}
		}
	}
}

/// <summary>
/// Marks string fields that hold quest guids, such as prevQuestGuid and linkQuestGuid.
/// </summary>
public class QuestGuidAttribute : PropertyAttribute
{
}
