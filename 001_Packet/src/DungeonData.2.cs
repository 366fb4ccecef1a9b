/*
 * Holds the list of dungeons and the raid info as one ScriptableObject asset, and answers lookups
 * over them. The default dungeon is found by a stored guid, and the first dungeon is used when
 * that guid matches nothing. Path queries find the start dungeon by guid and then hand off to that
 * dungeon's enemyPattern. IsValidAddress checks an address level by level, from dungeon to stage
 * to object. The remaining helpers turn table ids into guids or hand out the next free id.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class DungeonData : ScriptableObject
{
	public static DungeonData instance;

	[SerializeField]
	string _defaultDungeonGuid;
	[NonSerialized]
	Dungeon _defaultDungeon;//cache

	public List<Dungeon> dungeons = new List<Dungeon>();
	public RaidInfo raid_info = new RaidInfo();

	public string defaultDungeonGuid
	{
		get
		{
			// When the stored guid matches no dungeon and the list has entries, the stored guid is
			// replaced with the first dungeon's guid. On an empty list the stored value is
			// returned unchanged.
			var dg = dungeons.Find(r => r.guid == _defaultDungeonGuid);
			if (dg == null && dungeons.Count != 0)
			{
				_defaultDungeonGuid = dungeons[0].guid;
			}
			return _defaultDungeonGuid;
		}
	}

	public Dungeon defaultDungeon
	{
		get
		{
			// The cache is filled only after a lookup finds a dungeon. While the lookup still
			// finds nothing, for example on an empty list, the search runs again on each read.
			if (_defaultDungeon == null)
			{
				_defaultDungeon = dungeons.Find(r => r.guid == defaultDungeonGuid);
			}
			return _defaultDungeon;
		}
	}


	/// <summary>
	/// Forwards OnEnable to each dungeon's enemyPattern, which builds the stage link maps that path
	/// searches read through NextFindAddress.
	/// </summary>
	public void OnEnable()
	{
		if (dungeons == null)
		{
			dungeons = new List<Dungeon>();
		}
		foreach (var r in dungeons)
		{
			if (r.enemyPattern != null)
				r.enemyPattern.OnEnable();
		}
	}

	/// <summary>
	/// First runs the breadth search inside the start dungeon. If it finds no route, it falls back
	/// to the first door of the start stage whose target stage guid differs from the end's stage
	/// guid.
	/// </summary>
	public DoorData FindPath_NextDoor(DungeonAddress start, DungeonAddress end, DungeonAddress portal)
	{
		Dungeon dungeon = dungeons.Find(r => r.guid == start.DungeonGuid);
		if (dungeon == null)
			return null;

		var door = dungeon.enemyPattern.FindPath_NextDoor(this, start, end, portal);
		if (door == null)
		{
			return dungeon.enemyPattern.FindPath_NextDungeon(start, end);
		}
		return door;	
	}

	/// <summary>
	/// Returns 0 both for an unknown start dungeon and for an unreachable end. Returns 1 when a
	/// door of the start stage leads straight to the end.
	/// </summary>
	public int FindPath_Count(DungeonAddress start, DungeonAddress end)
	{
		Dungeon dungeon = dungeons.Find(r => r.guid == start.DungeonGuid);
		if (dungeon == null)
			return 0;
		return dungeon.enemyPattern.FindPath_Count(this, start, end);
	}

	public bool IsValidAddress(DungeonAddress target)
	{
		if (target == (DungeonAddress)null)
			return false;

		Dungeon dungeon = dungeons.Find(r => r.guid == target.DungeonGuid);
		if (dungeon == null)
			return false;

		// How deep the check goes depends on the address type. ToDungeon needs only the dungeon.
		// ToStage and ToPosition also need the stage. ToObject also needs an enemy or door with
		// that guid in any pattern of the stage.
		if(target.type == DungeonAddress.AddressType.ToDungeon)
			return true;

		EnemyGroup enemyGroup = dungeon.enemyPattern.stages.Find(r => r.guid == target.StageGuid);
		if (enemyGroup == null)
			return false;

		if (target.type == DungeonAddress.AddressType.ToStage)
			return true;

	
		if (target.type == DungeonAddress.AddressType.ToPosition)
			return true;


		if (target.type == DungeonAddress.AddressType.ToObject)
		{
			EnemyData enemyData = enemyGroup.FindEnemyData(target.ObjectGuid);
			if (enemyData != null)
				return true;


			DoorData doorData = enemyGroup.FindDoorData(target.ObjectGuid);
			if (doorData != null)
				return true;
		}

		return false;
	}

	/// <summary>
	/// Ids are max plus one, and gaps are not reused. For example, ids 3, 7 and 5 give 8, and an
	/// empty list gives 1.
	/// </summary>
	public int GetNewID()
	{
		int maxID = 0;
		dungeons.ForEach(r =>
		{
			if (r.dungeonid > maxID)
				maxID = r.dungeonid;
		});
		return maxID + 1;
	}

	//던전아이디로 던전 guid 얻기
	public string GetDungeonGUIDByID(int id)
	{
		// Returns the guid of the first dungeon with a matching id, or an empty string when there
		// is none.
		for (int i = 0; i < dungeons.Count; i++)
		{
			if (dungeons[i].dungeonid == id)
			{
				return dungeons[i].guid;
			}
		}
		return string.Empty;
	}

	//테이블의 스테이지 아이디로 스테이지 guid 얻기
	public string GetStageGUIDByID(int dungeonid, int stageid)
	{
		for (int i = 0; i < dungeons.Count; i++)
		{
			if (dungeons[i].dungeonid == dungeonid)
			{
				for (int j = 0; j < dungeons[i].enemyPattern.stages.Count; j++)
				{
					if (dungeons[i].enemyPattern.stages[j].stageid == stageid)
					{
						return dungeons[i].enemyPattern.stages[j].guid;
					}
				}
				// Stops at the first dungeon whose id matches, even if none of its stages matched,
				// so a later dungeon with the same id is never searched.
				break;
			}
		}
		return string.Empty;
	}
}
