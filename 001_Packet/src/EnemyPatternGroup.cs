/*
 * Defines the leaf records of a stage. EnemyData describes a spawn entry with stats, position and
 * respawn settings. DoorData links to a DungeonAddress target and carries gating fields.
 * GameStateCondition and UnitConditionData hold conditions attached to units through targetGuid,
 * and EnemyGroup's quest lookup reads them.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class EnemyData : ICloneable<EnemyData>
{
	public long uid;
	
	public string guid = Guid.NewGuid().ToString();
	public string prefabPath;  
	public string name = String.Empty;
	public string ID;
	public int count = 1;
	public float CriticalSpec;
	public Vector3 scale = Vector3.one;
	public float healthSpec = 1;
	public float StrengthSpec = 1;
	public float AgilitySpec = 1;
	public bool headUpGauge = true;
	public float exp;
	public bool isBoss;
	public bool isDefense;
	public int Level = 1;

	public Vector3 position; 
	public bool isStartPosition;

	public int respawnWave;   
	public int respawnSeconds = 10;

	public bool defenceUnit;

	public int championMonsterID;


	/// <summary>
	/// A null prefab clears prefabPath and then throws. Spec stats and exp are copied only when the
	/// prefab has a Status component; otherwise the earlier values stay.
	/// </summary>
	public void SetPrefabWithSpec(GameObject _prefab, string prefabID_, string _path)
	{
		if (_prefab == null) { prefabPath = null; throw new UnityException("prefab is null"); }

		prefabPath = _path;
		ID = prefabID_;
		name = _prefab.name;
		Status status = _prefab.GetComponent<Status>();
		if(status == null)
			return;

		StrengthSpec = status.StrengthSpec;
		healthSpec = status.HealthSpec;
		AgilitySpec = status.AgilitySpec;
		CriticalSpec = status.CriticalSpec;
		exp = status.exp;

	}

	/// <summary>
	/// The clone gets a new guid and copies only the listed stats and position. Every other field
	/// keeps its default.
	/// </summary>
	public EnemyData Clone()
	{
		var newData = new EnemyData
		{
			count = count,
			Level = Level,
			healthSpec = healthSpec,
			StrengthSpec = StrengthSpec,
			AgilitySpec = AgilitySpec,
			CriticalSpec = CriticalSpec,
			exp = exp,
			position = position,
		};
		return newData;
	}
}


[Serializable]
public class DoorData : ICloneable<DoorData>
{
	public enum EDoorType
	{
		Normal,
		WarpZone,
	}

	[NonSerialized]
	public EnemyPattern parent;

	public long uid;
	public string guid = Guid.NewGuid().ToString();
	public string ID = string.Empty;

	public string prefabPath;
	public string prefabName;

	[DungeonAddressDoor]
	public DungeonAddress target;

	public EDoorType doortype = EDoorType.Normal;

	public Vector3 position;
	[ItemGuidAttribute]
	public string itemGuid;
	[QuestGuidAttribute]
	public string questGuid;
	public int levelLimit;
	public EDoorDirection doorDirection;


	[NonSerialized]
	public bool portal;

	/// <summary>
	/// The clone gets a new guid, and target is not copied, so the clone starts with no target.
	/// </summary>
	public DoorData Clone()
	{
		return new DoorData
		{
			parent = parent,
			prefabPath = prefabPath,
			prefabName = prefabName,
			position = position,
			doorDirection = doorDirection,
		};
	}

	public void ResetTarget()
	{
		target = null;
	}
}


[Serializable]
public class GameStateCondition
{
	public Category category;
	[QuestGuidAttribute]
	public string questGuid;
	[ItemGuidAttribute]
	public string itemGuid;
	public int levelLimit;

	public UserType usertype;

	public bool reverse;
	

	public enum Category
	{
		None,
		HasQuest,
		HasItem,
		Level,
		QuestCompleted,
		Quest_Acceptable,
		Quest_BeforeAcceptToCompleted,
		UserType,
		StageClear
	}

	/// <summary>
	/// Categories that need a quest guid, an item guid or a positive level must have one; for
	/// example, Level with levelLimit 0 is invalid. Every other category is valid.
	/// </summary>
	public bool IsValid
	{
		get
		{
			switch (category)
			{
				case Category.HasItem:
					return !string.IsNullOrEmpty(itemGuid);
				case Category.HasQuest:
				case Category.QuestCompleted:
				case Category.Quest_Acceptable:
				case Category.Quest_BeforeAcceptToCompleted:
					return !string.IsNullOrEmpty(questGuid);
				case Category.Level:
					return levelLimit>0;
			}
			return true;
		}
	}
}

[Serializable]
public class UnitConditionData
{
	public enum ConditionCheckType
	{
		OneOfConditions,
		AllConditions,
	}

	[HideInInspector]
	public string guid = Guid.NewGuid().ToString();
	[HideInInspector]
	public string targetGuid;
	public ConditionCheckType checktype;

	public List<GameStateCondition> conditions = new List<GameStateCondition>();

	public bool IsValid
	{
		get
		{
			// Valid when at least one condition is valid, so an empty list is invalid.
			return conditions.Exists(r => r.IsValid);
		}
	}

	public bool reverse;
}
