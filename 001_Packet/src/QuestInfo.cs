/*
 * Holds a player's runtime quest progress, linked to configured quests by guid, plus records of
 * uid changes and board quests. SubQuestState counts progress against its SubQuestInfo, and
 * QuestState is complete once every sub-quest is.
 */
using Packet;
using System;
using System.Collections.Generic;
using UnityEngine;
using Newtonsoft.Json;

[Serializable]
public class UIDChange
{
	public long before;
	public long after;
}

// Uid Change Log Data
[Serializable]
public class QuestUIDUpdateData
{
	public UIDChange questuid;
	public List<UIDChange> subQuestUid = new List<UIDChange>();
}

[Serializable]
public class SubQuestState
{
	public long uid;
	public string subQuestGuid;
	[NonSerialized, JsonIgnore]
	public SubQuestInfo subQuestInfo;
	public QuestTriggerKey trigger;
	/// <summary>
	/// Both Unity and Json.NET serialize the count through this field, while the count property is
	/// JsonIgnore, so the value is written once.
	/// </summary>
	[SerializeField, JsonProperty]
	int _count;
	[NonSerialized]
	public int db_count;

	[JsonIgnore]
	public int count
	{
		get { return _count; }
		set { _count = value; }
	}

	public SubQuestState()
	{
	}

	public SubQuestState(SubQuestInfo info)
	{
		this.subQuestInfo = info;
		this.subQuestGuid = info.guid;
		this.trigger = info.key;
	}

	public bool IsComplete()
	{
		// subQuestInfo is not serialized, so after loading IsComplete returns false until
		// subQuestInfo is set again.
		if (subQuestInfo == null)
			return false;

		return count >= subQuestInfo.count;
	}
}

[Serializable]
public class QuestState
{
	[NonSerialized, JsonIgnore]
	QuestInfo _questInfo;
	[JsonIgnore]
	public QuestInfo questInfo
	{
		get
		{
			// Resolved through QuestDataManager.instance by questGuid; an unknown guid gives null,
			// and the lookup is retried on the next read.
			if (_questInfo == null)
				_questInfo = QuestDataManager.instance.GetQuestInfoByGuid(questGuid);
			return _questInfo;
		}
	}
	public long uid;
	public string questGuid;
	public bool tracking;
	public List<SubQuestState> subQuests = new List<SubQuestState>();
	public List<string> occuredEvents = new List<string>();
	
	public bool IsComplete()
	{
		// With no sub-quests this returns true.
		for(int i = 0; i < subQuests.Count; i++)
			if (subQuests[i].IsComplete() == false)
				return false;
		return true;
	}
}

[Serializable]
public class BoardQuest
{
	public long uid;
	public string questguid;
	public byte questState;
}
