/*
 * Models the stage graph inside a dungeon. An EnemyPatternGroup holds stages (EnemyGroup), each
 * stage holds patterns (EnemyPattern), and each pattern holds enemies, doors, waves and unit
 * conditions. OnEnable must run before any path search: it restores parent links, gives missing or
 * duplicate guids new values, and builds dicMoveEnableStage from the doors of each stage's first
 * pattern. FindPath_NextDoor and FindPath_Count run a breadth-first search over those maps and
 * cross into other dungeons through DungeonData. Clone methods produce copies whose guids are
 * freshly generated by the field initializers.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class EnemyPatternGroup : ScriptableObject, ICloneable<EnemyPatternGroup>
{
	public string guid;
	public string dungeonGuid;
	public WinCondition winCondition = WinCondition.None;
	public BackgroundType backgroundType = new BackgroundType();
	public string backgroundPath;
	public List<EnemyGroup> stages;
	public string startGroupGuid;
	/// <summary>
	/// Maps a stage guid to the door targets of that stage's first pattern. It is filled only by
	/// OnEnable and is read by NextFindAddress during path searches.
	/// </summary>
	public Dictionary<string, List<DungeonAddress>> dicMoveEnableStage = new Dictionary<string, List<DungeonAddress>>();
	[NonSerialized]
	EnemyGroup _startState;//cache
	public ReviveOption reviveOption;

	/// <summary>
	/// Returns null when there are no stages. Otherwise it uses the stage matching startGroupGuid,
	/// falling back to the first stage when the guid is empty or unmatched, and caches the result
	/// in _startState.
	/// </summary>
	public EnemyGroup startStage
	{
		get
		{
			if (stages.Count == 0)
				return null;

			if (_startState == null)
			{
				if (string.IsNullOrEmpty(startGroupGuid))
				{
					_startState = stages[0];
				}
				else
					_startState = stages.Find(r => r.guid == startGroupGuid);
				if (_startState == null)
					_startState = stages[0];
			}
			return _startState;
		}
	}

	public enum WinCondition
	{
		None,
		AllStageClear,
		BossStageClear,
	}

	[Serializable]
	public enum BackgroundType
	{
		Merged,
		Seperated,
	}

	/// <summary>
	/// Each value is a separate bit, so options combine; for example, Place | Entrance is 5.
	/// </summary>
	[Flags]
	public enum ReviveOption
	{
		Place = 0x1,
		Town = 0x2,
		Entrance = 0x4,
	}

	/// <summary>
	/// Each cloned stage gets a new guid, so startGroupGuid is pointed at the clone of the stage
	/// that matched the old start guid. Each clone is re-parented to the new group.
	/// </summary>
	public EnemyPatternGroup Clone()
	{
		EnemyPatternGroup newPG = new EnemyPatternGroup();
		newPG.backgroundType = backgroundType;
		newPG.stages = new List<EnemyGroup>();
		foreach (var r in stages)
		{
			EnemyGroup newEG = r.Clone();
			if (r.guid == startGroupGuid)
			{
				newPG.startGroupGuid = newEG.guid;
			}
			newEG.parent = newPG;
			newPG.stages.Add(newEG);
		}
		return newPG;
	}

	public EnemyGroup FindGroup(string guid)
	{
		return stages.Find(r=>r.guid == guid);
	}

	/// <summary>
	/// Searches only the doors of the group's first pattern, the same doors that feed the link map.
	/// </summary>
	public DoorData FindDoor(string groupGuid, string doorGuid)
	{
		var group = FindGroup(groupGuid);
		if (group == null)
			return null;
		if (group.patterns.Count == 0)
			return null;
		return group.patterns[0].doors.Find(r => r.guid == doorGuid);
	}


	public DoorData FindDoor(EnemyGroup group, string doorGuid)
	{
		if (group.patterns.Count == 0)
			return null;
		return group.patterns[0].doors.Find(r => r.guid == doorGuid);
	}

	/// <summary>
	/// Scans stages in list order and returns the first door whose guid matches.
	/// </summary>
	public DoorData FindDoor(string doorGuid)
	{
		foreach (EnemyGroup group in stages)
		{
			DoorData door = FindDoor(group, doorGuid);
			if (door != null)
				return door;
		}

		return null;
	}

	/// <summary>
	/// Scales each stored windowRect by zoom, as GetWindowRect does, before the hit test. When
	/// rectangles overlap, the earliest stage in the list wins.
	/// </summary>
	public EnemyGroup FindGroupInPosition(Vector2 pos, float zoom)
	{
		foreach (var r in stages)
		{
			var rect = new Rect(r.windowRect);
			rect.position *= zoom;
			rect.size *= zoom;

			if (rect.Contains(pos))
			{
				return r;
			}
		}
		return null;
	}

	public int GetNewID()
	{
		int maxID = 0;
		stages.ForEach(r =>
		{
			if (r.stageid > maxID)
				maxID = r.stageid;
		});
		return maxID + 1;
	}

	/// <summary>
	/// Must run before path searches and before any code that relies on parent links.
	/// </summary>
	public void OnEnable()
	{
		if (stages == null)
		{
			stages = new List<EnemyGroup>();
		}
		List<string> guidList = new List<string>();
		dicMoveEnableStage.Clear();
		foreach (var stageGroup in stages)
		{
			stageGroup.parent = this;
			// guidList records the guids already seen in this pass. A stage with an empty guid, or
			// one repeating an earlier stage's guid (say two stages both "A"), gets a new guid, so
			// only the second "A" changes.
			if (string.IsNullOrEmpty(stageGroup.guid) || guidList.Exists(r => r == stageGroup.guid))
			{
				stageGroup.guid = Guid.NewGuid().ToString();
			}
			if (!guidList.Exists(r => r == stageGroup.guid))
			{
				guidList.Add(stageGroup.guid);
			}
			if (stageGroup.patterns == null)
			{
				stageGroup.patterns = new List<EnemyPattern>();
			}

			foreach (var pattern in stageGroup.patterns)
			{
				pattern.parent = stageGroup;
				if (string.IsNullOrEmpty(pattern.guid))
				{
					pattern.guid = Guid.NewGuid().ToString();
				}
				if (pattern.enemys == null)
				{
					pattern.enemys = new List<EnemyData>();
				}

				foreach (var enemy in pattern.enemys)
				{
					if (string.IsNullOrEmpty(enemy.guid))
					{
						enemy.guid = Guid.NewGuid().ToString();
					}
				}

				foreach (var door in pattern.doors)
				{
					door.parent = pattern;
					if (string.IsNullOrEmpty(door.guid))
						door.guid = Guid.NewGuid().ToString();
				}
			}

			// Only the first pattern's doors become links, matching FindDoor and both path
			// searches.
			if (!CommonUtil.IsEmpty(stageGroup.patterns))
			{
				List<DungeonAddress> listStage = new List<DungeonAddress>();
				foreach (var door in stageGroup.patterns[0].doors)
				{
					listStage.Add(door.target);
				}
				dicMoveEnableStage[stageGroup.guid] = listStage;
			}
		}
	}

	/// <summary>
	/// A multi-source breadth-first search: each door of the start stage's first pattern, plus an
	/// optional portal, is a root with its own frontier. The result is the root door whose frontier
	/// reaches the end stage first. The end is rebuilt from its dungeon and stage guids alone, so
	/// any further parts of end do not affect matching.
	/// </summary>
	public DoorData FindPath_NextDoor(DungeonData dungeonData, DungeonAddress start, DungeonAddress end, DungeonAddress portal)
	{
		EnemyGroup startGroup = stages.Find(r => r.guid == start.StageGuid);
		if (startGroup == null || CommonUtil.IsEmpty(startGroup.patterns))
			return null;

		DungeonAddress endAddress = new DungeonAddress(end.DungeonGuid, end.StageGuid);
		

		var searchingDataList = new List<FindPathData>();
		HashSet<string> closedGroupList = new HashSet<string>();
		foreach (var r in startGroup.patterns[0].doors)
		{
			if (endAddress.DungeonGuid == r.target.DungeonGuid && endAddress.StageGuid == r.target.StageGuid)
			{
				return r;
			}
			FindPathData newData  = new FindPathData();
			newData.door = r;
			newData.listNextFind = new List<NextFindAddress>();
			newData.listNextFind.Add(new NextFindAddress(dungeonData, r.target.DungeonGuid, r.target.StageGuid));
			searchingDataList.Add(newData);
			// Visited keys join the dungeon guid and stage guid, and the set is shared by all
			// roots. A stage reached by an earlier root is not expanded by later ones, so ties go
			// to the earlier door in list order.
			closedGroupList.Add(r.target.DungeonGuid + r.target.StageGuid);
		}

		if (portal != null && portal.IsValid())
		{
			// The portal becomes a temporary door flagged portal, so it competes like any real
			// door and may be returned itself.
			var portalDoor = new DoorData();
			portalDoor.portal = true;
			portalDoor.target = portal;

			if (endAddress.DungeonGuid == portalDoor.target.DungeonGuid && endAddress.StageGuid == portalDoor.target.StageGuid)
			{
				return portalDoor;
			}
			FindPathData newData = new FindPathData();
			newData.door = portalDoor;
			newData.listNextFind = new List<NextFindAddress>();
			newData.listNextFind.Add(new NextFindAddress(dungeonData, portalDoor.target.DungeonGuid, portalDoor.target.StageGuid));
			searchingDataList.Add(newData);
			closedGroupList.Add(portalDoor.target.DungeonGuid + portalDoor.target.StageGuid);
		}

		// Runs at most 100 rounds, each pushing every root's frontier one hop further. If none
		// reaches the end, the result is null.
		for (int i = 0; i < 100; i++)
		{
			for (int j = 0; j < searchingDataList.Count; j++)
			{
				FindPathData searchingData = searchingDataList[j];
				if (CommonUtil.IsEmpty(searchingData.listNextFind))
					continue;

				var newList = new List<NextFindAddress>();
				foreach (var r1 in searchingData.listNextFind)
				{
					// Looks up links in whichever dungeon the address names, which lets the search
					// cross dungeon boundaries.
					var addressList = r1.LinkAddressList;
					if (addressList == null)
						continue;

					foreach (var r in addressList)
					{
						if (endAddress.DungeonGuid == r.DungeonGuid && endAddress.StageGuid == r.StageGuid)
						{
							return searchingData.door;
						}
						else
						{
							string groupKey = r.DungeonGuid + r.StageGuid;
							if (closedGroupList.Contains(groupKey))
								continue;
							newList.Add(new NextFindAddress(dungeonData, r.DungeonGuid, r.StageGuid));
							closedGroupList.Add(groupKey);
						}
					}
				}

				searchingData.listNextFind = newList;
			}
		}
			

		return null;
	}

	/// <summary>
	/// Returns null for an unknown start stage or when start equals end. Otherwise it returns the
	/// first door whose target stage guid differs from the end's stage guid, comparing only stage
	/// guids.
	/// </summary>
	public DoorData FindPath_NextDungeon(DungeonAddress start, DungeonAddress end)
	{
		EnemyGroup startGroup = stages.Find(r => r.guid == start.StageGuid);
		if (startGroup == null || CommonUtil.IsEmpty(startGroup.patterns))
			return null;

		if (start == end)
			return null;

		DungeonAddress endAddress = new DungeonAddress(end.DungeonGuid, end.StageGuid);

		foreach (var r in startGroup.patterns[0].doors)
		{
			if (endAddress.StageGuid == r.target.StageGuid)
				continue;

			return r;
		}

		return null;
	}

	/// <summary>
	/// Runs the same search as FindPath_NextDoor but without a portal, and returns the hop count
	/// instead of a door. Example: a door into S1, where S1 links to the end, returns 2 in the
	/// first round. A direct door returns 1. No route within 100 rounds returns 0.
	/// </summary>
	public int FindPath_Count(DungeonData dungeonData, DungeonAddress start, DungeonAddress end)
	{
		EnemyGroup startGroup = stages.Find(r => r.guid == start.StageGuid);
		if (startGroup == null || CommonUtil.IsEmpty(startGroup.patterns))
			return 0;
		
		DungeonAddress endAddress = new DungeonAddress(end.DungeonGuid, end.StageGuid);

		var searchingDataList = new List<FindPathData>();
		HashSet<string> closedGroupList = new HashSet<string>();
		foreach (var r in startGroup.patterns[0].doors)
		{
			if (endAddress.DungeonGuid == r.target.DungeonGuid && endAddress.StageGuid == r.target.StageGuid)
			{
				return 1; //count
			}
			FindPathData newData = new FindPathData();
			newData.door = r;
			newData.listNextFind = new List<NextFindAddress>();
			newData.listNextFind.Add(new NextFindAddress(dungeonData, r.target.DungeonGuid, r.target.StageGuid));
			searchingDataList.Add(newData);
			closedGroupList.Add(r.target.DungeonGuid + r.target.StageGuid);
		}

		int isFindCount = 1;
		for (int i = 0; i < 100; i++)
		{
			isFindCount++;
			for (int j = 0; j < searchingDataList.Count; j++)
			{
				FindPathData searchingData = searchingDataList[j];
				if (CommonUtil.IsEmpty(searchingData.listNextFind))
					continue;

				var newList = new List<NextFindAddress>();
				foreach (var r1 in searchingData.listNextFind)
				{
					var addressList = r1.LinkAddressList;
					if (addressList == null)
						continue;

					foreach (var r in addressList)
					{
						if (endAddress.DungeonGuid == r.DungeonGuid && endAddress.StageGuid == r.StageGuid)
						{
							return isFindCount;
						}
						else
						{
							string groupKey = r.DungeonGuid + r.StageGuid;
							if (closedGroupList.Contains(groupKey))
								continue;
							newList.Add(new NextFindAddress(dungeonData, r.DungeonGuid, r.StageGuid));
							closedGroupList.Add(groupKey);
						}
					}
				}

				searchingData.listNextFind = newList;
			}
		}

		return 0;
	}

	/// <summary>
	/// One frontier node of the search, a stage named by dungeon guid and stage guid.
	/// </summary>
	class NextFindAddress
	{
		public DungeonData data;
		public string dungeonGuid;
		public string stageGuid;
		List<DungeonAddress> _linkAddressList;//cache

		public NextFindAddress(DungeonData data_, string dungeonGuid_, string stageGuid_)
		{
			data = data_;
			dungeonGuid = dungeonGuid_;
			stageGuid = stageGuid_;
		}

		/// <summary>
		/// Equal when both dungeon and stage guids match; the data field is ignored.
		/// </summary>
		public static bool operator ==(NextFindAddress r1, NextFindAddress r2)
		{
			return r1.dungeonGuid == r2.dungeonGuid && r1.stageGuid == r2.stageGuid;
		}
		public static bool operator !=(NextFindAddress r1, NextFindAddress r2)
		{
			return !(r1 == r2);
		}

		public List<DungeonAddress> LinkAddressList
		{
			get
			{
				// A missing dungeon or pattern returns null without caching, so the lookup repeats
				// on the next read. A found entry yields the list stored in dicMoveEnableStage
				// itself.
				if (_linkAddressList == null)
				{
					var dungeon = data.dungeons.Find(r => r.guid == dungeonGuid);
					if (dungeon == null || dungeon.enemyPattern == null)
						return null;

					dungeon.enemyPattern.dicMoveEnableStage.TryGetValue(stageGuid, out _linkAddressList);

				}
				return _linkAddressList;
			}
		}
	}

	/// <summary>
	/// Pairs a root door with the frontier of stages it has reached so far.
	/// </summary>
	class FindPathData
	{
		public DoorData door;
		public List<NextFindAddress> listNextFind;
	}
}

[Serializable]
public class WaveData
{
	public enum ActiveType
	{
		AllMonsterKill,
		Time,
	}

	public int waveNum;
	public ActiveType activeType;
	/// <summary>
	/// Defaults to 30 seconds; used alongside the Time activation type.
	/// </summary>
	public int activeTime_sec = 30;
}

[Serializable]
public class EnemyGroup : ICloneable<EnemyGroup>
{
	/// <summary>
	/// Each new instance, including clones, gets a fresh guid from this initializer.
	/// </summary>
	public string guid = Guid.NewGuid().ToString();
	public StageCategory category;

	[NonSerialized]
	public EnemyPatternGroup parent;
	public List<EnemyPattern> patterns = new List<EnemyPattern>();
	public string name = "stage";
	public string id;
	public int stageid;  // table stage_info id
	public EnemyBatchType batchType = new EnemyBatchType();
	public bool waveStage;
	public bool loopWave;
	public int repeat = 1;
	public bool useChannel  = true;
	public ushort channelUserLimit = 10;
	public int frontSpace;
	public int blockCount = 4;
	public int behindSpace;

	public AudioClip audioBGM;
	public WinCondition winCondition;
	public int winTime_sec;
	public int winKillCount;
	public FailCondition failCondition;
	public int failTime_sec;
	public bool waitForClear;

	public bool townStage;
	public bool bossStage;
	public bool autoNextGroup;
	
	public Rect windowRect = new Rect(0, 0, 100, 100);
	public int seedForBackground = -1;
	public bool farmStage;
	public bool pvpStage;
	public bool raidStage;
	public bool guildStage;
	public bool dungeonStage;
	public string nextGroupGuid;



	/// <summary>
	/// Example: frontSpace 1, blockCount 4 and behindSpace 2 give 7.
	/// </summary>
	public int totalBlockCount
	{
		get
		{
			return frontSpace + blockCount + behindSpace;
		}
	}


	public string backgroundPath;
	public int timelimit_sec;
	public string distanceViewPath;
	public Vector2 cameraDistance = new Vector2(1f, 0);
	public Vector2 cameraOffset = Vector2.zero;
	public bool cameraTraceConfig;
	public bool cameraTraceHorizontal= true;
	public bool cameraTraceVertical;
	public bool cameraLimit;
	public float cameraSize = 3f;

	public enum EnemyBatchType
	{
		RandomPosition,
		FixedPosition,
	}

	public enum FailCondition
	{
		CharacterDie,
		SpecificUnitDie,
		TimeLimit,
	}

	public enum WinCondition
	{
		None,
		KillAllEnemy,
		KillBoss,
		RemoveUnit,
		TimeLimit,
		KillCount,
	}

	/// <summary>
	/// The first pattern, or null when there are none. Door and link lookups use this same first
	/// pattern.
	/// </summary>
	public EnemyPattern pattern
	{
		get
		{
			return patterns.Count == 0 ? null :patterns[0];
		}
	}

	public EnemyPattern RandomPattern
	{
		get
		{
			// Random.Range with int bounds excludes the maximum, so any index from 0 to Count-1
			// can come back. Needs at least one pattern.
			return patterns[UnityEngine.Random.Range(0, patterns.Count)];
		}
	}

	public string Name
	{
		get
		{
			// The localization key is built from the stage guid.
			return I2.Loc.ScriptLocalization.Get("Dungeon/Stage/Name/" + guid);
		}
	}

	/// <summary>
	/// The clone gets a new guid. It copies the layout counts and windowRect, and its cloned
	/// patterns are re-parented to it.
	/// </summary>
	public EnemyGroup Clone()
	{
		EnemyGroup newGroup = new EnemyGroup();
		newGroup.parent = parent;
		newGroup.blockCount = blockCount;
		newGroup.frontSpace = frontSpace;
		newGroup.behindSpace = behindSpace;
		foreach (var r in patterns)
		{
			EnemyPattern newPattern = r.Clone();
			newPattern.parent = newGroup;
			newGroup.patterns.Add(newPattern);
		}
		newGroup.windowRect = windowRect;
		return newGroup;
	}

	/// <summary>
	/// GetWindowRect multiplies by zoom and SetWindowRect divides, so they invert each other. For
	/// example, stored (10,10,100,100) at zoom 2 shows as (20,20,200,200), and setting that back
	/// with zoom 2 restores the stored value.
	/// </summary>
	public Rect GetWindowRect(float zoom = 1f)
	{
		var rect = new Rect(windowRect);
		rect.position *= zoom;
		rect.size *= zoom;
		return rect;
	}

	public void SetWindowRect(Rect rect, float zoom = 1f)
	{
		rect.position /= zoom;
		rect.size /= zoom;
		windowRect = rect;
	}

	public EnemyData FindEnemyData(string guid)
	{
		foreach (var p in patterns)
		{
			EnemyData enemy = p.enemys.Find(r => r.guid == guid);
			if (enemy != null)
				return enemy;
		}
		return null;
	}

	public DoorData FindDoorData(string guid)
	{
		foreach (var p in patterns)
		{
			DoorData door = p.doors.Find(r => r.guid == guid);
			if (door != null)
				return door;
		}
		return null;
	}

	public EnemyData FindEnemyDataByID(string ID_)
	{
		foreach (var p in patterns)
		{
			EnemyData enemy = p.enemys.Find(r => r.ID == ID_);
			if (enemy != null)
				return enemy;
		}
		return null;
	}

	/// <summary>
	/// Collects enemies with that ID across all patterns. With several candidates, an accept pass
	/// prefers one with no condition data or with a Quest_Acceptable condition for this quest. A
	/// complete pass does the same with HasQuest. If neither pass picks one, the first candidate is
	/// returned.
	/// </summary>
	public EnemyData FindEnemyDataByIDForQuestTrigger(string ID_, QuestInfo quest, bool accept, bool complete)
	{
		var candidates = new List<EnemyData>();
		foreach (var p in patterns)
		{
			candidates.AddRange(p.enemys.FindAll(r => r.ID == ID_));
		}

		if (CommonUtil.IsEmpty(candidates))
			return null;

		if (candidates.Count == 1)
			return candidates[0];

		if (accept)
		{
			foreach (var enemy in candidates)
			{
				UnitConditionData conditionData = FindUnitConditionData(enemy.guid);
				// An enemy with no condition data counts as always usable and is taken at once.
				if (conditionData == null)
					return enemy;
				if (conditionData.conditions.Find(r => r.category == GameStateCondition.Category.Quest_Acceptable && r.questGuid == quest.guid) != null)
					return enemy;
			}
		}

		if (complete)
		{
			foreach (var enemy in candidates)
			{
				UnitConditionData conditionData = FindUnitConditionData(enemy.guid);
				if (conditionData == null)
					return enemy;
				if (conditionData.conditions.Find(r => r.category == GameStateCondition.Category.HasQuest && r.questGuid == quest.guid) != null)
					return enemy;
			}
		}

		return candidates[0];
	}

	public UnitConditionData FindUnitConditionData(string guid)
	{
		foreach (var p in patterns)
		{
			UnitConditionData conditionData = p.conditions.Find(r => r.targetGuid == guid);
			if (conditionData != null)
				return conditionData;
		}
		return null;
	}

	/// <summary>
	/// Checks only the first pattern. The result is never below 1, even when there are no patterns
	/// or no enemies.
	/// </summary>
	public int GetMonsterMaxLevel()
	{
		EnemyPattern firstPattern = pattern;
		if (firstPattern == null)
			return 1;

		int maxLevel = 1;
		foreach (var enemy in firstPattern.enemys)
		{
			maxLevel = Mathf.Max(maxLevel, enemy.Level);
		}
		return maxLevel;
	}
}

[Serializable]
public class EnemyPattern : ICloneable<EnemyPattern>
{
	[NonSerialized]
	public EnemyGroup parent;
	
	public List<EnemyData> enemys = new List<EnemyData>();
	public List<DoorData> doors = new List<DoorData>();
	public List<WaveData> waves = new List<WaveData>();
	public List< UnitConditionData> conditions = new List<UnitConditionData>();

	public bool pvp_startSideIsRight = false;


	public string guid = Guid.NewGuid().ToString();

	public Vector3 startPosition = Vector3.zero;              //(0, 0, 0) 
	public Vector3 pvp_startPosition = Vector3.zero;
	public bool startSideIsRight = true;

	/// <summary>
	/// Copies enemies and doors through their own Clone and gets a new guid. It keeps the old
	/// parent, which EnemyGroup.Clone then replaces.
	/// </summary>
	public EnemyPattern Clone()
	{
		return new EnemyPattern
		{
			parent = this.parent,
			enemys = enemys.ConvertAll(r => r.Clone()),
			doors = doors.ConvertAll(r => r.Clone()),
		};
	}
}
