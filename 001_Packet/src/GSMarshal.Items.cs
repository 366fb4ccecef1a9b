/*
 * Converts item-related game data (drops, grades, levels, tables, sockets, effects, type and slot
 * info, absorb rules, stat weights, and the item manager aggregate) to and from Nettention.Proud
 * Message streams. Each type has a single-object Write that emits a null flag and then its fields
 * in a fixed order, and a Read that consumes them in the same order. List overloads prefix a count
 * and loop over the single-object methods. Nested members go to whichever overload matches their
 * declared type, so composite objects recurse through these same methods. Writer and reader must
 * keep identical field order, because the stream carries no names or tags.
 */
using Nettention.Proud;
using System.Collections.Generic;
using UnityEngine;

public partial class GSMarshal : Marshaler
{
	#region ReservedDropItemData
	
	/// <summary>
	/// Writes a bool that is true when obj is null; only a false flag is followed by the fields,
	/// here item, guid and position in that order.
	/// </summary>
	public static void Write(Message msg, /*const*/ ReservedDropItemData obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		// Each field goes to the Write overload matching its declared type, so a composite field
		// recurses into its own flag-and-fields layout rather than being written inline.
		Write(msg, obj.item);
		Write(msg, obj.guid);
		Write(msg, obj.position);

	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ReservedDropItemData> obj)
	{
		// A null list is sent as count 0, so it reads back as an empty list, never null. For
		// example, null gives [0], and a two-element list gives [2, item0, item1], each item
		// carrying its own null flag.
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			// An element that is null is written as just a true flag, which keeps later elements
			// aligned for the reader.
			Write(msg, obj[i]);
		}
	}
	
	/// <summary>
	/// Allocates obj before reading the flag because an out parameter must be assigned on every
	/// path; when the flag is true the caller therefore gets a default-constructed instance, not
	/// null.
	/// </summary>
	public static void Read(Message msg, out ReservedDropItemData obj)
	{
		obj = new ReservedDropItemData();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		// Passing obj.item by out requires item, guid and position to be fields, not properties.
		// The order must match the Write above exactly; swapping two reads would misparse every
		// later byte.
		Read(msg, out obj.item);
		Read(msg, out obj.guid);
		Read(msg, out obj.position);
	}
	
	/// List
	public static void Read(Message msg, out List<ReservedDropItemData> obj)
	{
		
		// The list is created before the count is read, so a count of zero, or any value below
		// one, yields an empty list because the loop body never runs.
		obj = new List<ReservedDropItemData>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ReservedDropItemData temp;
			// Each element goes through the single-object Read, so a null written element comes
			// back as a default instance in the list.
			Read(msg, out temp);
			obj.Add(temp);
		}
	}
	
	#endregion
	#region ItemDropData

	/// <summary>
	/// Layout after a false null flag: guid, dropKind, item, ratio. Read at the matching overload
	/// must follow the same sequence.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemDropData obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.dropKind);
		Write(msg, obj.item);
		Write(msg, obj.ratio);

	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ItemDropData> obj)
	{
		// Same count-then-elements scheme as the other list writers; null and empty lists are
		// indistinguishable on the wire, both being count 0.
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemDropData obj)
	{
		// Mirrors the ItemDropData writer: one flag, then guid, dropKind, item and ratio.
		obj = new ItemDropData();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.dropKind);
		Read(msg, out obj.item);
		Read(msg, out obj.ratio);
	}

	/// List
	public static void Read(Message msg, out List<ItemDropData> obj)
	{

		// Rebuilds the list element by element; its length equals the count read from the message.
		obj = new List<ItemDropData>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemDropData temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemDropDataGroup

	/// <summary>
	/// The items member is written through its own overload as a nested structure, so this object's
	/// encoded size depends on that inner content.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemDropDataGroup obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.name);
		// Items sits between name and noFail; moving it would shift where the reader looks for
		// noFail and dropCount.
		Write(msg, obj.items);
		Write(msg, obj.noFail);
		Write(msg, obj.dropCount);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemDropDataGroup> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemDropDataGroup obj)
	{
		obj = new ItemDropDataGroup();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		// Reads back in the writer's order; items is rebuilt by the matching nested Read before
		// noFail and dropCount are consumed.
		Read(msg, out obj.guid);
		Read(msg, out obj.name);
		Read(msg, out obj.items);
		Read(msg, out obj.noFail);
		Read(msg, out obj.dropCount);
	}

	/// List
	public static void Read(Message msg, out List<ItemDropDataGroup> obj)
	{

		obj = new List<ItemDropDataGroup>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemDropDataGroup temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemDrop

	/// <summary>
	/// Eight members follow the null flag: guid, relatedQuests, name, type, groups, characterIDs,
	/// level, championMonster. Several are collections, each encoded through its own overload.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemDrop obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.relatedQuests);
		Write(msg, obj.name);
		Write(msg, obj.type);
		// The groups member recurses into the ItemDropDataGroup writers when its declared type is
		// a list of that type, and each group then recurses into its items.
		Write(msg, obj.groups);
		Write(msg, obj.characterIDs);
		Write(msg, obj.level);
		Write(msg, obj.championMonster);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemDrop> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemDrop obj)
	{
		// Default-constructed first so the out parameter is set even when the flag says null.
		obj = new ItemDrop();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		// Field order here must stay identical to the ItemDrop writer; adding a member means
		// adding it at the same position in both.
		Read(msg, out obj.guid);
		Read(msg, out obj.relatedQuests);
		Read(msg, out obj.name);
		Read(msg, out obj.type);
		Read(msg, out obj.groups);
		Read(msg, out obj.characterIDs);
		Read(msg, out obj.level);
		Read(msg, out obj.championMonster);
	}

	/// List
	public static void Read(Message msg, out List<ItemDrop> obj)
	{

		obj = new List<ItemDrop>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemDrop temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemDropSetting

	/// <summary>
	/// The whole drop configuration is itemdrops followed by itemDropObjectInfos, each written by
	/// the overload for its declared type.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemDropSetting obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.itemdrops);
		Write(msg, obj.itemDropObjectInfos);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemDropSetting> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemDropSetting obj)
	{
		// A null setting on the wire produces an ItemDropSetting with default members, not a null
		// reference.
		obj = new ItemDropSetting();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.itemdrops);
		Read(msg, out obj.itemDropObjectInfos);
	}

	/// List
	public static void Read(Message msg, out List<ItemDropSetting> obj)
	{

		obj = new List<ItemDropSetting>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemDropSetting temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemGradeInfo

	/// <summary>
	/// Grade entry: guid, then prices and effects, each encoded by its own overload.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemGradeInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.prices);
		// The effects member recurses into the ItemEffect writers when its declared type is a list
		// of that type, so each effect adds its own nineteen fields.
		Write(msg, obj.effects);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemGradeInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemGradeInfo obj)
	{
		// Reads guid, prices and effects in the writer's order.
		obj = new ItemGradeInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.prices);
		Read(msg, out obj.effects);
	}

	/// List
	public static void Read(Message msg, out List<ItemGradeInfo> obj)
	{

		obj = new List<ItemGradeInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemGradeInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemGradeInfoTable

	/// <summary>
	/// Table header guid and name precede the grades collection.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemGradeInfoTable obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.name);
		// The grades member reaches the ItemGradeInfo list writer when it is declared as that
		// list, giving a count followed by each grade.
		Write(msg, obj.grades);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemGradeInfoTable> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemGradeInfoTable obj)
	{
		obj = new ItemGradeInfoTable();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.name);
		Read(msg, out obj.grades);
	}

	/// List
	public static void Read(Message msg, out List<ItemGradeInfoTable> obj)
	{

		obj = new List<ItemGradeInfoTable>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemGradeInfoTable temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemLevelInfo

	/// <summary>
	/// Sixteen members follow the flag. Guid comes second to last here, not first as in most other
	/// types, and the reader mirrors that position.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemLevelInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.name);
		Write(msg, obj.description);
		Write(msg, obj.imagePath);
		Write(msg, obj.levelup_exp);
		Write(msg, obj.needLevel);
		Write(msg, obj.needGrade);
		Write(msg, obj.maxLevelByGrade);
		Write(msg, obj.manaCost);
		Write(msg, obj.socketCount);
		Write(msg, obj.questGuid);
		Write(msg, obj.itemCondition_Guid);
		Write(msg, obj.itemCondition_Exp);
		// Prices and effects are nested collections written mid-sequence; guid and descParam come
		// after them.
		Write(msg, obj.prices);
		Write(msg, obj.effects);
		Write(msg, obj.guid);
		Write(msg, obj.descParam);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemLevelInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemLevelInfo obj)
	{
		// Allocates a fresh ItemLevelInfo even for a null flag, then fills the sixteen members in
		// writer order.
		obj = new ItemLevelInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.name);
		Read(msg, out obj.description);
		Read(msg, out obj.imagePath);
		Read(msg, out obj.levelup_exp);
		Read(msg, out obj.needLevel);
		Read(msg, out obj.needGrade);
		Read(msg, out obj.maxLevelByGrade);
		Read(msg, out obj.manaCost);
		Read(msg, out obj.socketCount);
		Read(msg, out obj.questGuid);
		Read(msg, out obj.itemCondition_Guid);
		Read(msg, out obj.itemCondition_Exp);
		Read(msg, out obj.prices);
		Read(msg, out obj.effects);
		// Guid is read late to match its late position in the writer; moving it in only one place
		// would desynchronise the stream.
		Read(msg, out obj.guid);
		Read(msg, out obj.descParam);
	}

	/// List
	public static void Read(Message msg, out List<ItemLevelInfo> obj)
	{

		obj = new List<ItemLevelInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemLevelInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion
	#region ItemLevelInfoTable

	/// <summary>
	/// Table layout: guid, id, tableName, type, levels, begin, end, delta, maxLevel, description.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemLevelInfoTable obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.id);
		Write(msg, obj.tableName);
		Write(msg, obj.type);
		// The levels member reaches the ItemLevelInfo list writer when it is declared as that
		// list, so every level's sixteen members are embedded here before begin is written.
		Write(msg, obj.levels);
		Write(msg, obj.begin);
		Write(msg, obj.end);
		Write(msg, obj.delta);
		Write(msg, obj.maxLevel);
		Write(msg, obj.description);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemLevelInfoTable> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemLevelInfoTable obj)
	{
		obj = new ItemLevelInfoTable();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.id);
		Read(msg, out obj.tableName);
		Read(msg, out obj.type);
		// The levels list is consumed fully, count then each entry, before begin, end and delta
		// can be read.
		Read(msg, out obj.levels);
		Read(msg, out obj.begin);
		Read(msg, out obj.end);
		Read(msg, out obj.delta);
		Read(msg, out obj.maxLevel);
		Read(msg, out obj.description);
	}

	/// List
	public static void Read(Message msg, out List<ItemLevelInfoTable> obj)
	{

		obj = new List<ItemLevelInfoTable>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemLevelInfoTable temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemSimple

	/// <summary>
	/// Compact item reference: item_guid, count, level, grade, period. The member named count is
	/// written here, separate from the list overload's local count.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemSimple obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.item_guid);
		Write(msg, obj.count);
		Write(msg, obj.level);
		Write(msg, obj.grade);
		Write(msg, obj.period);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemSimple> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemSimple obj)
	{
		// Returns a default ItemSimple when the flag marks null; callers cannot tell it apart from
		// a real all-default entry.
		obj = new ItemSimple();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.item_guid);
		Read(msg, out obj.count);
		Read(msg, out obj.level);
		Read(msg, out obj.grade);
		Read(msg, out obj.period);
	}

	/// List
	public static void Read(Message msg, out List<ItemSimple> obj)
	{

		obj = new List<ItemSimple>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemSimple temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemGroup

	/// <summary>
	/// Group layout: guid, name, items, worth. The items member is handled by the overload for its
	/// declared type.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemGroup obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.name);
		Write(msg, obj.items);
		// Worth is last, so the reader reaches it only after the whole items collection has been
		// consumed.
		Write(msg, obj.worth);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemGroup> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemGroup obj)
	{
		obj = new ItemGroup();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.name);
		Read(msg, out obj.items);
		Read(msg, out obj.worth);
	}

	/// List
	public static void Read(Message msg, out List<ItemGroup> obj)
	{

		obj = new List<ItemGroup>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemGroup temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemTable

	/// <summary>
	/// Item table: guid and name, then subtables via the overload for their declared type.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemTable obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.name);
		Write(msg, obj.subtables);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemTable> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemTable obj)
	{
		obj = new ItemTable();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.name);
		Read(msg, out obj.subtables);
	}

	/// List
	public static void Read(Message msg, out List<ItemTable> obj)
	{

		obj = new List<ItemTable>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemTable temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemSocketInfo

	/// <summary>
	/// Socket entry holds only type and slotname after the null flag.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemSocketInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.type);
		Write(msg, obj.slotname);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemSocketInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemSocketInfo obj)
	{
		obj = new ItemSocketInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.type);
		Read(msg, out obj.slotname);
	}

	/// List
	public static void Read(Message msg, out List<ItemSocketInfo> obj)
	{

		obj = new List<ItemSocketInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemSocketInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion


	#region ItemEffect

	/// <summary>
	/// Nineteen members follow the flag, from target through buffEvent, including several type and
	/// timing variants and generic strParam, fParam, iParam and bParam values.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemEffect obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.target);
		Write(msg, obj.timing);
		Write(msg, obj.timing_damage);
		Write(msg, obj.timing_buff);
		Write(msg, obj.delay);
		Write(msg, obj.type_common);
		Write(msg, obj.type);
		Write(msg, obj.type_damage);
		Write(msg, obj.type_buff);
		Write(msg, obj.buffID);
		Write(msg, obj.damageID);
		// Offset and scale sit between the ID members and the generic parameters; each is written
		// by the overload for its declared type.
		Write(msg, obj.offset);
		Write(msg, obj.scale);
		Write(msg, obj.strParam);
		Write(msg, obj.fParam);
		Write(msg, obj.iParam);
		Write(msg, obj.bParam);
		Write(msg, obj.statType);
		Write(msg, obj.buffEvent);

	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ItemEffect> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemEffect obj)
	{
		// Reads the nineteen effect members in exactly the writer's order.
		obj = new ItemEffect();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.target);
		Read(msg, out obj.timing);
		Read(msg, out obj.timing_damage);
		Read(msg, out obj.timing_buff);
		Read(msg, out obj.delay);
		Read(msg, out obj.type_common);
		Read(msg, out obj.type);
		Read(msg, out obj.type_damage);
		Read(msg, out obj.type_buff);
		Read(msg, out obj.buffID);
		Read(msg, out obj.damageID);
		Read(msg, out obj.offset);
		Read(msg, out obj.scale);
		Read(msg, out obj.strParam);
		Read(msg, out obj.fParam);
		Read(msg, out obj.iParam);
		Read(msg, out obj.bParam);
		Read(msg, out obj.statType);
		Read(msg, out obj.buffEvent);
	}
	
	/// List
	public static void Read(Message msg, out List<ItemEffect> obj)
	{
		
		obj = new List<ItemEffect>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemEffect temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion
	
	#region ItemTypeInfo


	/// <summary>
	/// Type info layout: guid, typename, type, maximumCount, unseal_queue.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemTypeInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.typename);
		Write(msg, obj.type);
		Write(msg, obj.maximumCount);
		Write(msg, obj.unseal_queue);

	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ItemTypeInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemTypeInfo obj)
	{
		// A null flag yields a default ItemTypeInfo, not null.
		obj = new ItemTypeInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.typename);
		Read(msg, out obj.type);
		Read(msg, out obj.maximumCount);
		Read(msg, out obj.unseal_queue);
	}
	
	/// List
	public static void Read(Message msg, out List<ItemTypeInfo> obj)
	{
		
		obj = new List<ItemTypeInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemTypeInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemSlotInfo

	/// <summary>
	/// Slot entry: guid, position, setting_group, type, name, then the three flags mainSlot,
	/// disallowEmpty and disallowChange.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemSlotInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.position);
		Write(msg, obj.setting_group);
		Write(msg, obj.type);
		Write(msg, obj.name);
		Write(msg, obj.mainSlot);
		Write(msg, obj.disallowEmpty);
		Write(msg, obj.disallowChange);

	}

	/// List
	public static void Write(Message msg, /*const*/ List<ItemSlotInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemSlotInfo obj)
	{
		// Reads the eight slot members in writer order after allocating the instance.
		obj = new ItemSlotInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.position);
		Read(msg, out obj.setting_group);
		Read(msg, out obj.type);
		Read(msg, out obj.name);
		Read(msg, out obj.mainSlot);
		Read(msg, out obj.disallowEmpty);
		Read(msg, out obj.disallowChange);
	}

	/// List
	public static void Read(Message msg, out List<ItemSlotInfo> obj)
	{

		obj = new List<ItemSlotInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemSlotInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	#region ItemAbsorbTypeExpInfo

	/// <summary>
	/// Pairs a slottype with its exps collection.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemAbsorbTypeExpInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.slottype);
		Write(msg, obj.exps);

	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ItemAbsorbTypeExpInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemAbsorbTypeExpInfo obj)
	{
		obj = new ItemAbsorbTypeExpInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.slottype);
		Read(msg, out obj.exps);
	}
	
	/// List
	public static void Read(Message msg, out List<ItemAbsorbTypeExpInfo> obj)
	{
		
		obj = new List<ItemAbsorbTypeExpInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemAbsorbTypeExpInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion
	
	#region ItemAbsorbItemExpInfo

	/// <summary>
	/// Same two-member shape as the slot-type variant but keyed by item_guid; the two types use
	/// separate overloads, so their streams are not interchangeable.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemAbsorbItemExpInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.item_guid);
		Write(msg, obj.exps);

	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ItemAbsorbItemExpInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemAbsorbItemExpInfo obj)
	{
		obj = new ItemAbsorbItemExpInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.item_guid);
		Read(msg, out obj.exps);
	}
	
	/// List
	public static void Read(Message msg, out List<ItemAbsorbItemExpInfo> obj)
	{
		
		obj = new List<ItemAbsorbItemExpInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemAbsorbItemExpInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion
	#region ItemAbsorbInfo

	/// <summary>
	/// Absorb rule: guid, name, dest_slottypes, source_slottypes, source_items. The last three are
	/// collections written through their own overloads.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemAbsorbInfo obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.guid);
		Write(msg, obj.name);
		Write(msg, obj.dest_slottypes);
		Write(msg, obj.source_slottypes);
		Write(msg, obj.source_items);

	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ItemAbsorbInfo> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}

	public static void Read(Message msg, out ItemAbsorbInfo obj)
	{
		// Reads the five absorb members in writer order.
		obj = new ItemAbsorbInfo();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.guid);
		Read(msg, out obj.name);
		Read(msg, out obj.dest_slottypes);
		Read(msg, out obj.source_slottypes);
		Read(msg, out obj.source_items);
	}
	
	/// List
	public static void Read(Message msg, out List<ItemAbsorbInfo> obj)
	{
		
		obj = new List<ItemAbsorbInfo>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemAbsorbInfo temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion


	#region StatisticWeight
	
	
	/// <summary>
	/// Stat weight entry: type, weight, visible, order, written in that sequence.
	/// </summary>
	public static void Write(Message msg, /*const*/ StatisticWeight obj)
	{
		Write(msg, obj == null);
		if(obj==null)
		{
			return;
		}
		Write(msg, obj.type);
		Write(msg, obj.weight);
		Write(msg, obj.visible);
		Write(msg, obj.order);
		
	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<StatisticWeight> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}
	
	public static void Read(Message msg, out StatisticWeight obj)
	{
		// Default-constructed before the flag is checked, as with every single-object Read here.
		obj = new StatisticWeight();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.type);
		Read(msg, out obj.weight);
		Read(msg, out obj.visible);
		Read(msg, out obj.order);
	}
	
	/// List
	public static void Read(Message msg, out List<StatisticWeight> obj)
	{
		
		obj = new List<StatisticWeight>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			StatisticWeight temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}
	
	#endregion

	#region GAME_ITEM
	
	/// <summary>
	/// Top-level aggregate: ten members, each a collection or value encoded by the overload for its
	/// declared type, so one call serialises the whole item configuration into a single message.
	/// </summary>
	public static void Write(Message msg, /*const*/ ItemManager obj)
	{
		Write(msg, obj== null);
		if(obj== null)
		{
			return;
		}
		// Order runs startItems, equipSlotTypes, itemtables, itemgroups, item_type_infos,
		// absorbInfos, shopInfos, statisticWeights, characterToSoulStoneCounts, buyCostumePrice;
		// the reader below must match it.
		Write(msg, obj.startItems);
		Write(msg, obj.equipSlotTypes);
		Write(msg, obj.itemtables);
		Write(msg, obj.itemgroups);
		Write(msg, obj.item_type_infos);
		Write(msg, obj.absorbInfos);
		Write(msg, obj.shopInfos);
		Write(msg, obj.statisticWeights);
		Write(msg, obj.characterToSoulStoneCounts);
		Write(msg, obj.buyCostumePrice);
		
	}
	
	/// List
	public static void Write(Message msg, /*const*/ List<ItemManager> obj)
	{
		int count=0;
		if(obj!=null)
		{
			count=obj.Count;
		}
		Write(msg,count);
		for(int i=0;i<count;i++)
		{
			Write(msg, obj[i]);
		}
	}
	
	public static void Read(Message msg, out ItemManager obj)
	{
		// Allocates the manager and fills all ten members in the writer's order; a null flag
		// leaves every member at its default.
		obj = new ItemManager();
		bool isNull;
		Read(msg, out isNull);
		if(isNull)
			return;
		Read(msg, out obj.startItems);
		Read(msg, out obj.equipSlotTypes);
		Read(msg, out obj.itemtables);
		Read(msg, out obj.itemgroups);
		Read(msg, out obj.item_type_infos);
		Read(msg, out obj.absorbInfos);
		Read(msg, out obj.shopInfos);
		Read(msg, out obj.statisticWeights);
		Read(msg, out obj.characterToSoulStoneCounts);
		Read(msg, out obj.buyCostumePrice);
	}
	
	/// List
	public static void Read(Message msg, out List<ItemManager> obj)
	{
		
		// A list of managers is count-prefixed like every other list here.
		obj = new List<ItemManager>();
		int count;
		Read(msg, out count);
		for(int i=0;i<count;i++)
		{
			ItemManager temp;
			Read(msg, out temp);
			obj.Add(temp);
		}
	}

	#endregion

	
	#region ProficiencyTable
	
	/// <summary>
	/// Writes a null flag, then minExp, maxExp and rewardExp; any reader of this layout must
	/// consume those three values in that order after the flag.
	/// </summary>
	public static void Write(Message msg, /*const*/ ProficiencyTable obj)
	{
		Write(msg, obj== null);
		if(obj== null)
		{
			return;
		}
		Write(msg, obj.minExp);
		Write(msg, obj.maxExp);
		Write(msg, obj.rewardExp);
		
	}

	#endregion
}
