/*
 * Converts game data records to and from a Proud Message stream through overloads of static Read
 * and Write on GSMarshal, which derives from Marshaler. Class records are framed as a boolean that
 * is true when the object is null, followed by their fields in a fixed order. Lists are framed as
 * an int count followed by that many framed elements, and enums as their int value. Overload
 * resolution on each member's declared type chains these methods, so nested records and lists are
 * written inline with the same framing. Reader and writer must visit the same members in the same
 * order, because the stream carries no field names or tags.
 */
using Nettention.Proud;
using System.Collections.Generic;

public partial class GSMarshal : Marshaler
{
	#region CharacterData.CharacterInfo
	/// <summary>
	/// Decodes a CharacterInfo: a null flag, then seventeen members read back to back from guid
	/// through tagBuffID. The stream has no markers between members, so the order of these calls is
	/// the format itself.
	/// </summary>
	public static void Read(Message msg, out CharacterInfo obj)
	{
		// Assigned before the flag is read because an out parameter must be set on every path,
		// including the early return. As a result, a record written as null comes back as a
		// default-constructed instance, not as null.
		obj = new CharacterInfo();
		var null_check = false;
		Read(msg, out null_check);

		// A true flag means nothing follows for this record. Reading members here would consume
		// bytes that belong to the next value in the stream.
		if (null_check == true)
			return;

		// Each member is filled through out, using the overload chosen by that member's declared
		// type. A member that is itself a record or list recurses with its own flag or count.
		Read(msg, out obj.guid);
		Read(msg, out obj.item_guid);
		Read(msg, out obj.name);
		Read(msg, out obj.prefabPath);
		Read(msg, out obj.prefabName);
		Read(msg, out obj.prefabID);
		Read(msg, out obj.championScale);
		Read(msg, out obj.exceptChampion);
		Read(msg, out obj.faceImagePath);
		Read(msg, out obj.faceIconPath);
		Read(msg, out obj.wholeBodyImagePath);
		Read(msg, out obj.ingameImagePath);
		Read(msg, out obj.cutScenePath);
		Read(msg, out obj.level);
		Read(msg, out obj.exp);
		Read(msg, out obj.attribute);
		Read(msg, out obj.tagBuffID);
	}

	/// <summary>
	/// Reads an int count, then that many elements through the single-record reader. A count of
	/// zero or below skips the loop, so the result is an empty list, never null.
	/// </summary>
	public static void Read(Message msg, out List<CharacterInfo> obj)
	{
		obj = new List<CharacterInfo>();

		var count = 0;
		Read(msg, out count);

		// Elements must be decoded strictly in sequence, because each one starts exactly where the
		// previous one ended. For a count of 3, the stream holds the count and then three
		// flag-prefixed records.
		for (var index = 0; index < count; index++)
		{
			CharacterInfo tempObj;
			Read(msg, out tempObj);
			obj.Add(tempObj);
		}
	}
	#endregion

	#region CharacterData.CharacterDataManager
	/// <summary>
	/// Writes the null flag and stops there for null, so an absent manager costs only the flag.
	/// Otherwise three members follow, in the order the matching Read consumes them.
	/// </summary>
	public static void Write(Message msg, CharacterDataManager obj)
	{
		// The flag is the comparison result itself, so true marks absence. This matches the
		// reader's check of null_check == true.
		Write(msg, obj == null);

		if (obj == null)
			return;
		Write(msg, obj.defaultCharacterGuid);
		// Dispatches on the declared type of characterInfos. Whatever it holds is encoded inline
		// here, not by reference, so the manager's size grows with its contents.
		Write(msg, obj.characterInfos);
		Write(msg, obj.clickPriority);
	}

	/// <summary>
	/// A null list is sent as count 0 and read back as an empty list, so null and empty cannot be
	/// told apart after a round trip. For a list of two, the stream gets 2 followed by two framed
	/// elements.
	/// </summary>
	public static void Write(Message msg, List<CharacterDataManager> obj)
	{
		int iCount = 0;

		if (obj != null)
			iCount = obj.Count;

		Write(msg, iCount);

		for (var index = 0; index < iCount; index++)
		{
			// A null entry inside the list is allowed: the element writer emits only a true flag
			// for it. The reader then yields a default instance in that slot.
			Write(msg, obj[index]);
		}
	}

	/// <summary>
	/// Consumes the same three members in the writer's order. If two members of the same type were
	/// swapped on one side only, decoding would still succeed but put each value into the wrong
	/// member.
	/// </summary>
	public static void Read(Message msg, out CharacterDataManager obj)
	{
		obj = new CharacterDataManager();
		var null_check = false;
		Read(msg, out null_check);

		if (null_check == true)
			return;

		Read(msg, out obj.defaultCharacterGuid);
		Read(msg, out obj.characterInfos);
		Read(msg, out obj.clickPriority);
	}

	/// <summary>
	/// Builds a fresh list even when the count is zero. Each element gets its own instance, so no
	/// two slots share an object.
	/// </summary>
	public static void Read(Message msg, out List<CharacterDataManager> obj)
	{
		obj = new List<CharacterDataManager>();

		var count = 0;
		Read(msg, out count);

		for (var index = 0; index < count; index++)
		{
			CharacterDataManager tempObj;
			Read(msg, out tempObj);
			obj.Add(tempObj);
		}
	}
	#endregion


	#region CharacterSyncData.CharacterSyncData
	/// <summary>
	/// Encodes move_position, hp and mp after the null flag. Changing their order requires the same
	/// change in the Read below, or hp and mp would trade values.
	/// </summary>
	public static void Write( Message msg, CharacterSyncData obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.move_position );
		Write( msg, obj.hp );
		Write( msg, obj.mp );
	}
	
	/// <summary>
	/// Uses iCount, not obj.Count, as the loop bound. This keeps the null-list case at zero
	/// iterations without touching obj.
	/// </summary>
	public static void Write( Message msg, List<CharacterSyncData> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// A record sent as null is read back as a CoolTime-style default instance here: move_position,
	/// hp and mp keep whatever values the constructor gives them.
	/// </summary>
	public static void Read( Message msg, out CharacterSyncData obj )
	{
		obj = new CharacterSyncData();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.move_position );
		Read( msg, out obj.hp );
		Read( msg, out obj.mp );
	}

	/// <summary>
	/// A negative count read from a malformed stream simply yields an empty list, because the loop
	/// condition fails at once.
	/// </summary>
	public static void Read( Message msg, out List<CharacterSyncData> obj )
	{
		obj = new List<CharacterSyncData>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			CharacterSyncData tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region CoolTime.CoolTime
	/// <summary>
	/// Writes four members: uid, itemguid, startTime and duration. They are recovered purely by
	/// position in the stream.
	/// </summary>
	public static void Write( Message msg, CoolTime obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.uid );
		Write( msg, obj.itemguid );
		Write( msg, obj.startTime );
		Write( msg, obj.duration );
	}
	
	/// <summary>
	/// The count written here is exactly the number of elements written after it. The reader relies
	/// on this to know where the list ends.
	/// </summary>
	public static void Write( Message msg, List<CoolTime> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Reads uid, itemguid, startTime and duration in the writer's order. The types passed through
	/// out must match what was written, because the overloads read raw values with no type tags.
	/// </summary>
	public static void Read( Message msg, out CoolTime obj )
	{
		obj = new CoolTime();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.uid );
		Read( msg, out obj.itemguid );
		Read( msg, out obj.startTime );
		Read( msg, out obj.duration );
	}

	/// <summary>
	/// Decodes the count-prefixed CoolTime list. A count of 0 returns an empty list without reading
	/// further.
	/// </summary>
	public static void Read( Message msg, out List<CoolTime> obj )
	{
		obj = new List<CoolTime>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			CoolTime tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region Dungeon.DungeonCategory
	/// <summary>
	/// Enums carry no null flag, because an enum value cannot be null. The underlying value is cast
	/// to int, so a member whose value is 2 is written as the int 2.
	/// </summary>
	public static void Write( Message msg, DungeonCategory obj )
	{
		int n = (int)obj;
		Write( msg, n );
	}
	/// <summary>
	/// The int is cast back without checking that it names a defined member. A value such as 7,
	/// which the receiver's enum may not define, still decodes as an unnamed DungeonCategory value.
	/// </summary>
	public static void Read( Message msg, out DungeonCategory obj )
	{
		int n = 0;
		Read( msg, out n );
		obj = (DungeonCategory)n;
	}
	#endregion


	#region DungeonInfo.RaidDungeonInfo
	/// <summary>
	/// Writes guid, probability and dungeon_guid after the null flag. The reader below takes them
	/// in the same sequence.
	/// </summary>
	public static void Write( Message msg, RaidDungeonInfo obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.probability );
		Write( msg, obj.dungeon_guid );
	}
	
	/// <summary>
	/// Null is treated as empty: obj is indexed only when iCount was taken from a non-null list.
	/// </summary>
	public static void Write( Message msg, List<RaidDungeonInfo> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// When the flag is true, guid, probability and dungeon_guid remain at their constructor
	/// defaults.
	/// </summary>
	public static void Read( Message msg, out RaidDungeonInfo obj )
	{
		obj = new RaidDungeonInfo();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.guid );
		Read( msg, out obj.probability );
		Read( msg, out obj.dungeon_guid );
	}

	public static void Read( Message msg, out List<RaidDungeonInfo> obj )
	{
		obj = new List<RaidDungeonInfo>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			RaidDungeonInfo tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region DungeonInfo.RaidInfo
	/// <summary>
	/// Writes four members, with dungeons last. Because the reader resolves the same member to the
	/// same overload, whatever framing dungeons uses is mirrored on decode.
	/// </summary>
	public static void Write( Message msg, RaidInfo obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.enter_limit_per_day );
		Write( msg, obj.period );
		Write( msg, obj.dungeons );
	}
	
	public static void Write( Message msg, List<RaidInfo> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Reads enter_limit_per_day and period between guid and dungeons. Moving any of them on one
	/// side only shifts every later read.
	/// </summary>
	public static void Read( Message msg, out RaidInfo obj )
	{
		obj = new RaidInfo();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.guid );
		Read( msg, out obj.enter_limit_per_day );
		Read( msg, out obj.period );
		Read( msg, out obj.dungeons );
	}

	public static void Read( Message msg, out List<RaidInfo> obj )
	{
		obj = new List<RaidInfo>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			RaidInfo tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnemyData.WaveData
	/// <summary>
	/// Writes waveNum, activeType and activeTime_sec after the null check. Nothing else is encoded
	/// for a wave.
	/// </summary>
	public static void Write(Message msg, WaveData obj)
	{
		Write(msg, obj == null);

		if (obj == null)
			return;


		Write(msg, obj.waveNum);
		Write(msg, obj.activeType);
		Write(msg, obj.activeTime_sec);
	}

	public static void Write(Message msg, List<WaveData> obj)
	{
		int iCount = 0;

		if (obj != null)
			iCount = obj.Count;

		Write(msg, iCount);

		for (var index = 0; index < iCount; index++)
		{
			Write(msg, obj[index]);
		}
	}

	/// <summary>
	/// Decodes the three wave members in order. A true flag leaves them at their defaults and
	/// consumes nothing more.
	/// </summary>
	public static void Read(Message msg, out WaveData obj)
	{
		obj = new WaveData();
		var null_check = false;
		Read(msg, out null_check);

		if (null_check == true)
			return;

		Read(msg, out obj.waveNum);
		Read(msg, out obj.activeType);
		Read(msg, out obj.activeTime_sec);
	}

	public static void Read(Message msg, out List<WaveData> obj)
	{
		obj = new List<WaveData>();

		var count = 0;
		Read(msg, out count);

		for (var index = 0; index < count; index++)
		{
			WaveData tempObj;
			Read(msg, out tempObj);
			obj.Add(tempObj);
		}
	}
	#endregion



	#region EnemyData.EnemyData
	/// <summary>
	/// Encodes twenty-two members. The member named count is ordinary record data and is unrelated
	/// to the list-length prefix that the list writer emits.
	/// </summary>
	public static void Write( Message msg, EnemyData obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;

		Write( msg, obj.guid );
		Write( msg, obj.uid );
		Write( msg, obj.prefabPath );
		Write( msg, obj.ID );
		Write( msg, obj.name );
		Write( msg, obj.count );
		Write( msg, obj.scale );
		Write( msg, obj.healthSpec );
		Write( msg, obj.StrengthSpec );
		Write( msg, obj.AgilitySpec );
		Write( msg, obj.CriticalSpec );
		Write( msg, obj.exp );
		Write( msg, obj.Level );
		Write( msg, obj.isBoss );
		Write( msg, obj.isDefense );
		Write( msg, obj.position );
		Write( msg, obj.headUpGauge );
		Write( msg, obj.respawnSeconds );
		Write( msg, obj.isStartPosition );
		Write( msg, obj.respawnWave );
        // defenceUnit and championMonsterID come last here and are read last in the Read below.
        // Members added after them must be appended on both sides.
        Write( msg, obj.defenceUnit );
        Write( msg, obj.championMonsterID );
	}
	
	public static void Write( Message msg, List<EnemyData> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Reads the same twenty-two members in order. Each out target must have the same type as the
	/// value the writer sent for that position.
	/// </summary>
	public static void Read( Message msg, out EnemyData obj )
	{
		obj = new EnemyData();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.guid );
		Read( msg, out obj.uid );
		Read( msg, out obj.prefabPath );
		Read( msg, out obj.ID );
		Read( msg, out obj.name );
		Read( msg, out obj.count );
		Read( msg, out obj.scale );
		Read( msg, out obj.healthSpec );
		Read( msg, out obj.StrengthSpec );
		Read( msg, out obj.AgilitySpec );
		Read( msg, out obj.CriticalSpec );
		Read( msg, out obj.exp );
		Read( msg, out obj.Level );
		Read( msg, out obj.isBoss );
		Read( msg, out obj.isDefense );
		Read( msg, out obj.position );
		Read( msg, out obj.headUpGauge );
		Read( msg, out obj.respawnSeconds );
		Read( msg, out obj.isStartPosition );
		Read( msg, out obj.respawnWave );
		Read( msg, out obj.defenceUnit );
		Read( msg, out obj.championMonsterID );
	}

	/// <summary>
	/// Each EnemyData in the list is decoded independently with its own null flag. A mixed list of
	/// null and non-null entries therefore reads back as all non-null instances.
	/// </summary>
	public static void Read( Message msg, out List<EnemyData> obj )
	{
		obj = new List<EnemyData>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			EnemyData tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnemyData.EDoorDirection
	/// <summary>
	/// Written as an int like the other enums. Reordering EDoorDirection members on one side
	/// changes what each int means on the other.
	/// </summary>
	public static void Write( Message msg, EDoorDirection obj )
	{
		int n = (int)obj;
		Write( msg, n );
	}
	/// <summary>
	/// An int outside the defined members is kept as an unnamed EDoorDirection value rather than
	/// rejected.
	/// </summary>
	public static void Read( Message msg, out EDoorDirection obj )
	{
		int n = 0;
		Read( msg, out n );
		obj = (EDoorDirection)n;
	}
	#endregion

	#region EnemyData.DoorData
	/// <summary>
	/// Writes twelve members, ending with doorDirection. Each member goes through the overload
	/// matching its declared type.
	/// </summary>
	public static void Write( Message msg, DoorData obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;

		Write( msg, obj.guid );
		Write( msg, obj.ID );
		Write( msg, obj.uid );
		Write( msg, obj.target );
		Write( msg, obj.prefabPath );
		Write( msg, obj.prefabName );
		Write( msg, obj.doortype );
		Write( msg, obj.position );
		Write( msg, obj.itemGuid );
		Write( msg, obj.questGuid );
		Write( msg, obj.levelLimit );
		Write( msg, obj.doorDirection );
	}
	
	public static void Write( Message msg, List<DoorData> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Mirrors the writer. The run itemGuid, questGuid and levelLimit must stay in this order on
	/// both sides.
	/// </summary>
	public static void Read( Message msg, out DoorData obj )
	{
		obj = new DoorData();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.guid );
		Read( msg, out obj.ID );
		Read( msg, out obj.uid );
		Read( msg, out obj.target );
		Read( msg, out obj.prefabPath );
		Read( msg, out obj.prefabName );
		Read( msg, out obj.doortype );
		Read( msg, out obj.position );
		Read( msg, out obj.itemGuid );
		Read( msg, out obj.questGuid );
		Read( msg, out obj.levelLimit );
		Read( msg, out obj.doorDirection );
	}

	public static void Read( Message msg, out List<DoorData> obj )
	{
		obj = new List<DoorData>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			DoorData tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnemyData.GameStateCondition
	/// <summary>
	/// Writes six members: category, questGuid, itemGuid, levelLimit, usertype and reverse. The
	/// reader takes them in the same positions.
	/// </summary>
	public static void Write( Message msg, GameStateCondition obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.category );
		Write( msg, obj.questGuid );
		Write( msg, obj.itemGuid );
		Write( msg, obj.levelLimit );
		Write( msg, obj.usertype );
		Write( msg, obj.reverse );
	}
	
	public static void Write( Message msg, List<GameStateCondition> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Decodes the six condition members. A null-flagged condition yields a default instance.
	/// </summary>
	public static void Read( Message msg, out GameStateCondition obj )
	{
		obj = new GameStateCondition();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.category );
		Read( msg, out obj.questGuid );
		Read( msg, out obj.itemGuid );
		Read( msg, out obj.levelLimit );
		Read( msg, out obj.usertype );
		Read( msg, out obj.reverse );
	}

	public static void Read( Message msg, out List<GameStateCondition> obj )
	{
		obj = new List<GameStateCondition>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			GameStateCondition tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnemyData.UnitConditionData
	/// <summary>
	/// conditions is written between checktype and reverse through its own overload, so its encoded
	/// length depends on its contents. Only the fixed order keeps reverse aligned.
	/// </summary>
	public static void Write( Message msg, UnitConditionData obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.targetGuid );
		Write( msg, obj.checktype );
		Write( msg, obj.conditions );
		Write( msg, obj.reverse );
	}
	
	public static void Write( Message msg, List<UnitConditionData> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// The reverse member is read only after conditions has been fully decoded. Any change to how
	/// conditions is framed therefore shifts where reverse is read from.
	/// </summary>
	public static void Read( Message msg, out UnitConditionData obj )
	{
		obj = new UnitConditionData();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.guid );
		Read( msg, out obj.targetGuid );
		Read( msg, out obj.checktype );
		Read( msg, out obj.conditions );
		Read( msg, out obj.reverse );
	}

	public static void Read( Message msg, out List<UnitConditionData> obj )
	{
		obj = new List<UnitConditionData>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			UnitConditionData tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnemyData.EnemyPattern
	/// <summary>
	/// enemys, doors, waves and conditions are written inline through their own overloads, so
	/// everything under a pattern is flattened depth-first into this one message.
	/// </summary>
	public static void Write( Message msg, EnemyPattern obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.enemys );
		Write( msg, obj.doors );
		Write( msg, obj.waves );
		Write( msg, obj.conditions );
		Write( msg, obj.startPosition );
		Write( msg, obj.pvp_startPosition );
		Write( msg, obj.startSideIsRight );
		Write( msg, obj.pvp_startSideIsRight );
	}
	
	public static void Write( Message msg, List<EnemyPattern> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// The start positions and side flags are read last, after all nested members. Any size change
	/// in those nested members must be matched exactly by the reader.
	/// </summary>
	public static void Read( Message msg, out EnemyPattern obj )
	{
		obj = new EnemyPattern();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.guid );
		Read( msg, out obj.enemys );
		Read( msg, out obj.doors );
		Read( msg, out obj.waves );
		Read( msg, out obj.conditions );
		Read( msg, out obj.startPosition );
		Read( msg, out obj.pvp_startPosition );
		Read( msg, out obj.startSideIsRight );
		Read( msg, out obj.pvp_startSideIsRight );
	}

	public static void Read( Message msg, out List<EnemyPattern> obj )
	{
		obj = new List<EnemyPattern>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			EnemyPattern tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnemyData.StageCategory
	/// <summary>
	/// StageCategory is sent as its int value and takes up one int in the stream.
	/// </summary>
	public static void Write( Message msg, StageCategory obj )
	{
		int n = (int)obj;
		Write( msg, n );
	}
	/// <summary>
	/// Decodes the int and casts it back to StageCategory, again without checking it against the
	/// defined members.
	/// </summary>
	public static void Read( Message msg, out StageCategory obj )
	{
		int n = 0;
		Read( msg, out n );
		obj = (StageCategory)n;
	}
	#endregion


	#region EnemyData.EnemyGroup
	/// <summary>
	/// Writes forty-one members. The run of stage flags from townStage to dungeonStage is purely
	/// positional: inserting one on the writer side alone moves every later value, such as patterns
	/// and the camera settings, into the wrong read.
	/// </summary>
	public static void Write( Message msg, EnemyGroup obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;

		Write( msg, obj.guid );
		Write( msg, obj.category );
		Write( msg, obj.id );
		Write( msg, obj.stageid );
		Write( msg, obj.name );
		Write( msg, obj.winCondition );
		Write( msg, obj.winTime_sec );
        Write( msg, obj.winKillCount );
		Write( msg, obj.failCondition );
		Write( msg, obj.failTime_sec );
		Write( msg, obj.useChannel );
		Write( msg, obj.channelUserLimit );
		Write( msg, obj.batchType );
		Write( msg, obj.waveStage );
		Write( msg, obj.loopWave );
		Write( msg, obj.frontSpace );
		Write( msg, obj.behindSpace );
		Write( msg, obj.blockCount );
		Write( msg, obj.repeat );
		Write( msg, obj.waitForClear );
		Write( msg, obj.townStage );
		Write( msg, obj.bossStage );
		Write( msg, obj.autoNextGroup );
		Write( msg, obj.farmStage );
		Write( msg, obj.pvpStage );
        Write( msg, obj.raidStage );
        Write( msg, obj.guildStage );
        Write( msg, obj.dungeonStage );
		Write( msg, obj.nextGroupGuid );
		// patterns is written inline in the middle of the record. The members after it, such as
		// backgroundPath and the camera settings, start right after its encoded end.
		Write( msg, obj.patterns );
		Write( msg, obj.backgroundPath );
		Write( msg, obj.seedForBackground );
        Write( msg, obj.timelimit_sec );
		Write( msg, obj.distanceViewPath );
		Write( msg, obj.cameraTraceConfig );
		Write( msg, obj.cameraDistance );
		Write( msg, obj.cameraOffset );
		Write( msg, obj.cameraTraceVertical );
		Write( msg, obj.cameraTraceHorizontal );
		Write( msg, obj.cameraLimit );
		Write( msg, obj.cameraSize );
	}
	
	public static void Write( Message msg, List<EnemyGroup> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Reads the same forty-one members in writer order. The positions of winKillCount, between
	/// winTime_sec and failCondition, and timelimit_sec, after seedForBackground, must match the
	/// writer.
	/// </summary>
	public static void Read( Message msg, out EnemyGroup obj )
	{
		obj = new EnemyGroup();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.guid );
		Read( msg, out obj.category );
		Read( msg, out obj.id );
		Read( msg, out obj.stageid );
		Read( msg, out obj.name );
		Read( msg, out obj.winCondition );
		Read( msg, out obj.winTime_sec );
        Read( msg, out obj.winKillCount );
		Read( msg, out obj.failCondition );
		Read( msg, out obj.failTime_sec );
		Read( msg, out obj.useChannel );
		Read( msg, out obj.channelUserLimit );
		Read( msg, out obj.batchType );
		Read( msg, out obj.waveStage );
		Read( msg, out obj.loopWave );
		Read( msg, out obj.frontSpace );
		Read( msg, out obj.behindSpace );
		Read( msg, out obj.blockCount );
		Read( msg, out obj.repeat );
		Read( msg, out obj.waitForClear );
		Read( msg, out obj.townStage );
		Read( msg, out obj.bossStage );
		Read( msg, out obj.autoNextGroup );
		Read( msg, out obj.farmStage );
		Read( msg, out obj.pvpStage );
        Read( msg, out obj.raidStage );
        Read( msg, out obj.guildStage );
        Read( msg, out obj.dungeonStage );
		Read( msg, out obj.nextGroupGuid );
		Read( msg, out obj.patterns );
		Read( msg, out obj.backgroundPath );
		Read( msg, out obj.seedForBackground );
        Read( msg, out obj.timelimit_sec );
		Read( msg, out obj.distanceViewPath );
		Read( msg, out obj.cameraTraceConfig );
		Read( msg, out obj.cameraDistance );
		Read( msg, out obj.cameraOffset );
		Read( msg, out obj.cameraTraceVertical );
		Read( msg, out obj.cameraTraceHorizontal );
		Read( msg, out obj.cameraLimit );
		Read( msg, out obj.cameraSize );
	}

	/// <summary>
	/// Each group is decoded in full, including its nested patterns, before the next group starts.
	/// </summary>
	public static void Read( Message msg, out List<EnemyGroup> obj )
	{
		obj = new List<EnemyGroup>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			EnemyGroup tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnterChannelInfo.EnterChannelInfo
	/// <summary>
	/// Writes eight members, from address to matchedGroups. guilduid and guildStage sit between
	/// recommend_channeluid and partyDungeon on both sides.
	/// </summary>
	public static void Write( Message msg, EnterChannelInfo obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.address );
		Write( msg, obj.recommend_channeluid );
        Write( msg, obj.guilduid );
        Write( msg, obj.guildStage );
		Write( msg, obj.partyDungeon );
		Write( msg, obj.dungeonid );
		Write( msg, obj.stageid );
		Write( msg, obj.matchedGroups );
	}
	
	public static void Write( Message msg, List<EnterChannelInfo> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Restores the eight channel-entry members. A null-flagged message yields an instance holding
	/// only constructor defaults.
	/// </summary>
	public static void Read( Message msg, out EnterChannelInfo obj )
	{
		obj = new EnterChannelInfo();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.address );
		Read( msg, out obj.recommend_channeluid );
        Read( msg, out obj.guilduid );
        Read( msg, out obj.guildStage );
		Read( msg, out obj.partyDungeon );
		Read( msg, out obj.dungeonid );
		Read( msg, out obj.stageid );
		Read( msg, out obj.matchedGroups );
	}

	public static void Read( Message msg, out List<EnterChannelInfo> obj )
	{
		obj = new List<EnterChannelInfo>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			EnterChannelInfo tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EnumFlagsAttribute.EnumFlagsAttribute
	/// <summary>
	/// Only enumName is encoded after the flag.
	/// </summary>
	public static void Write( Message msg, EnumFlagsAttribute obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.enumName );
	}
	
	public static void Write( Message msg, List<EnumFlagsAttribute> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Reads the single enumName member when the flag is false.
	/// </summary>
	public static void Read( Message msg, out EnumFlagsAttribute obj )
	{
		obj = new EnumFlagsAttribute();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.enumName );
	}

	public static void Read( Message msg, out List<EnumFlagsAttribute> obj )
	{
		obj = new List<EnumFlagsAttribute>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			EnumFlagsAttribute tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region ETCData.CharacterEquipType
	/// <summary>
	/// CharacterEquipType is encoded as a bare int with no null flag, like the other enums.
	/// </summary>
	public static void Write( Message msg, CharacterEquipType obj )
	{
		int n = (int)obj;
		Write( msg, n );
	}
	/// <summary>
	/// Decodes the int and casts it back to CharacterEquipType. An unknown value passes through
	/// unchanged.
	/// </summary>
	public static void Read( Message msg, out CharacterEquipType obj )
	{
		int n = 0;
		Read( msg, out n );
		obj = (CharacterEquipType)n;
	}
	#endregion

	#region ETCData.SocketRemovalCost
	/// <summary>
	/// Writes price and then ratio. Reading them in the opposite order would swap the two values if
	/// their types match.
	/// </summary>
	public static void Write( Message msg, SocketRemovalCost obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.price );
		Write( msg, obj.ratio );
	}
	
	public static void Write( Message msg, List<SocketRemovalCost> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Reads price and then ratio, matching the writer.
	/// </summary>
	public static void Read( Message msg, out SocketRemovalCost obj )
	{
		obj = new SocketRemovalCost();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.price );
		Read( msg, out obj.ratio );
	}

	public static void Read( Message msg, out List<SocketRemovalCost> obj )
	{
		obj = new List<SocketRemovalCost>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			SocketRemovalCost tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion

	#region ETCData.ETCDataManager
	/// <summary>
	/// The manager carries one member, socketRemovalCost, which is encoded through the overload
	/// matching its declared type.
	/// </summary>
	public static void Write( Message msg, ETCDataManager obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.socketRemovalCost );
	}
	
	public static void Write( Message msg, List<ETCDataManager> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// A true flag gives an instance with socketRemovalCost at its constructor default.
	/// </summary>
	public static void Read( Message msg, out ETCDataManager obj )
	{
		obj = new ETCDataManager();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.socketRemovalCost );
	}

	public static void Read( Message msg, out List<ETCDataManager> obj )
	{
		obj = new List<ETCDataManager>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			ETCDataManager tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion


	#region EventInfo.EventActionType
	/// <summary>
	/// Written as its underlying int. The sender and receiver must agree on each member's numeric
	/// value.
	/// </summary>
	public static void Write( Message msg, EventActionType obj )
	{
		int n = (int)obj;
		Write( msg, n );
	}
	/// <summary>
	/// Casts the decoded int straight back to EventActionType.
	/// </summary>
	public static void Read( Message msg, out EventActionType obj )
	{
		int n = 0;
		Read( msg, out n );
		obj = (EventActionType)n;
	}
	#endregion


	#region EventInfo.EventSubInfo
	/// <summary>
	/// Writes subType, param1 and param2 after the flag. Their meaning is not encoded, only their
	/// positions.
	/// </summary>
	public static void Write( Message msg, EventSubInfo obj )
	{
		Write( msg, obj == null );

		if( obj == null )
			return;
		Write( msg, obj.subType );
		Write( msg, obj.param1 );
		Write( msg, obj.param2 );
	}
	
	public static void Write( Message msg, List<EventSubInfo> obj )
	{
		int iCount = 0;

		if( obj != null )
			iCount = obj.Count;

		Write( msg, iCount );

		for( var index = 0; index < iCount; index++ )
		{
			Write( msg, obj[index] );
		}
	}

	/// <summary>
	/// Reads the three members positionally. A true flag leaves subType, param1 and param2 at their
	/// defaults.
	/// </summary>
	public static void Read( Message msg, out EventSubInfo obj )
	{
		obj = new EventSubInfo();
		var null_check = false;
		Read( msg, out null_check );

		if( null_check == true )
			return;

		Read( msg, out obj.subType );
		Read( msg, out obj.param1 );
		Read( msg, out obj.param2 );
	}

	/// <summary>
	/// Decodes the count-prefixed EventSubInfo list. It returns an empty list for a count of zero
	/// or less and one instance per element otherwise.
	/// </summary>
	public static void Read( Message msg, out List<EventSubInfo> obj )
	{
		obj = new List<EventSubInfo>();

		var count = 0;
		Read( msg, out count );

		for( var index = 0; index < count; index++ )
		{
			EventSubInfo tempObj;
			Read( msg, out tempObj );
			obj.Add(tempObj);
		}
	}
	#endregion

}
