/*
 * Extends the GSMarshal marshaler with ProudNet read and write overloads for the game's nested
 * enum types, several nested data classes and lists of those classes, so RMI calls can carry them
 * in a Message. An enum travels as one int. A class goes as a bool null flag followed by its
 * fields in a fixed order, and a list as an int count followed by each element. Each Read must
 * consume exactly what its matching Write produced, in the same order, because the message is read
 * sequentially. The file also declares an empty Unity PropertyAttribute subclass.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

public partial class GSMarshal : Marshaler
{
	/// <summary>
	/// Reads an int and casts it; C# accepts any int in the cast, so a value with no matching enum
	/// member comes through without error.
	/// </summary>
	public static void Read( Message msg, out EnemyPatternGroup.ReviveOption obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (EnemyPatternGroup.ReviveOption)n;
	}
	/// <summary>
	/// Enum writers send the underlying value through the base Marshaler's int overload; the reader
	/// must take it at the same point in the message.
	/// </summary>
	public static void Write( Message msg, EnemyPatternGroup.BackgroundType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out EnemyPatternGroup.BackgroundType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (EnemyPatternGroup.BackgroundType)n;
	}
	public static void Write( Message msg, InstanceDungeonInfo.Type obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out InstanceDungeonInfo.Type obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (InstanceDungeonInfo.Type)n;
	}
	public static void Write( Message msg, PlayCountInfo.Type obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out PlayCountInfo.Type obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (PlayCountInfo.Type)n;
	}
	/// <summary>
	/// ItemDropData.EDropKind and ItemDrop.EDropType are different types, so each needs its own
	/// overload pair even though the encoding is the same.
	/// </summary>
	public static void Write( Message msg, ItemDropData.EDropKind obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemDropData.EDropKind obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemDropData.EDropKind)n;
	}
	public static void Write( Message msg, ItemDrop.EDropType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemDrop.EDropType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemDrop.EDropType)n;
	}
	public static void Write( Message msg, ItemInfo.ItemType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemInfo.ItemType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemInfo.ItemType)n;
	}
	public static void Write( Message msg, ItemInfo.ItemState obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemInfo.ItemState obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemInfo.ItemState)n;
	}
	public static void Write( Message msg, ItemInfo.SocketType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemInfo.SocketType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemInfo.SocketType)n;
	}
	public static void Write( Message msg, ItemInfo.ManufactureType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemInfo.ManufactureType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemInfo.ManufactureType)n;
	}
	/// <summary>
	/// Object layout: a bool that is true for null, then leveltableguid and grade only when the
	/// object is present.
	/// </summary>
	public static void Write( Message msg, ItemInfo.GradeLevelTable obj )
	{
		// The flag is written for non-null objects too, so the reader always knows whether fields
		// follow.
		Write( msg, obj == null );
		if( obj == null )
			return;
		Write( msg, obj.leveltableguid );
		Write( msg, obj.grade );
	}
	/// <summary>
	/// A null list is written as count 0, so it reads back as an empty list, not as null.
	/// </summary>
	public static void Write( Message msg, List<ItemInfo.GradeLevelTable> obj )
	{
		int n = 0;
		if( obj != null )
			n = obj.Count;
		Write( msg, n );
		// Each element goes through the single-object writer, so a null element still takes its
		// own null flag and keeps its position.
		for (int i=0; i<n; i++) Write( msg, obj[i] );
	}
	public static void Read( Message msg, out ItemInfo.GradeLevelTable obj )
	{
		// The out object is always created first, so a null written by the writer reads back as a
		// default GradeLevelTable, not null.
		obj = new ItemInfo.GradeLevelTable();
		bool isNull = false;
		Read( msg, out isNull );
		if( isNull )
			return;
		// Fields must be read in the order Write sent them; swapping two of these lines misreads
		// every later value in the message.
		Read( msg, out obj.leveltableguid );
		Read( msg, out obj.grade );
	}
	public static void Read( Message msg, out List<ItemInfo.GradeLevelTable> obj )
	{
		// Reads the count, then that many elements; a count of 0 gives an empty list.
		obj = new List<ItemInfo.GradeLevelTable>();
		int n = 0;
		Read( msg, out n );
		for (int i=0; i<n; i++)
		{
			ItemInfo.GradeLevelTable a;
			Read( msg, out a );
			obj.Add( a );
		}
	}
	public static void Write( Message msg, ItemLevelInfoTable.DataType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemLevelInfoTable.DataType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemLevelInfoTable.DataType)n;
	}
	/// <summary>
	/// A field added to ItemGroup.Item has to be added to this writer and to the reader below at
	/// the same position.
	/// </summary>
	public static void Write( Message msg, ItemGroup.Item obj )
	{
		Write( msg, obj == null );
		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.item_guid );
		Write( msg, obj.grade );
		Write( msg, obj.level );
		Write( msg, obj.count );
		Write( msg, obj.frequency );
	}
	public static void Write( Message msg, List<ItemGroup.Item> obj )
	{
		int n = 0;
		if( obj != null )
			n = obj.Count;
		Write( msg, n );
		for (int i=0; i<n; i++) Write( msg, obj[i] );
	}
	public static void Read( Message msg, out ItemGroup.Item obj )
	{
		// Same null handling as the other readers: a null item comes back as a new ItemGroup.Item
		// with default fields.
		obj = new ItemGroup.Item();
		bool isNull = false;
		Read( msg, out isNull );
		if( isNull )
			return;
		Read( msg, out obj.guid );
		Read( msg, out obj.item_guid );
		Read( msg, out obj.grade );
		Read( msg, out obj.level );
		Read( msg, out obj.count );
		Read( msg, out obj.frequency );
	}
	public static void Read( Message msg, out List<ItemGroup.Item> obj )
	{
		obj = new List<ItemGroup.Item>();
		int n = 0;
		Read( msg, out n );
		for (int i=0; i<n; i++)
		{
			ItemGroup.Item a;
			// Elements are added even when their flag said null, so the list keeps the sender's
			// count and order.
			Read( msg, out a );
			obj.Add( a );
		}
	}
	public static void Write( Message msg, ItemTable.SubTable obj )
	{
		Write( msg, obj == null );
		if( obj == null )
			return;
		// Each field is written through the overload for its declared type, so a field whose type
		// is one of the list types here is count-prefixed inside this object.
		Write( msg, obj.guid );
		Write( msg, obj.name );
		Write( msg, obj.groups );
		Write( msg, obj.kind );
		Write( msg, obj.maxCount );
		Write( msg, obj.minCount );
		Write( msg, obj.exceptProbability );
	}
	public static void Write( Message msg, List<ItemTable.SubTable> obj )
	{
		int n = 0;
		if( obj != null )
			n = obj.Count;
		Write( msg, n );
		for (int i=0; i<n; i++) Write( msg, obj[i] );
	}
	public static void Read( Message msg, out ItemTable.SubTable obj )
	{
		obj = new ItemTable.SubTable();
		bool isNull = false;
		Read( msg, out isNull );
		if( isNull )
			return;
		// Reads back in the writer's order; a nested list field is rebuilt by its own list reader.
		Read( msg, out obj.guid );
		Read( msg, out obj.name );
		Read( msg, out obj.groups );
		Read( msg, out obj.kind );
		Read( msg, out obj.maxCount );
		Read( msg, out obj.minCount );
		Read( msg, out obj.exceptProbability );
	}
	public static void Read( Message msg, out List<ItemTable.SubTable> obj )
	{
		obj = new List<ItemTable.SubTable>();
		int n = 0;
		Read( msg, out n );
		for (int i=0; i<n; i++)
		{
			ItemTable.SubTable a;
			Read( msg, out a );
			obj.Add( a );
		}
	}
	/// <summary>
	/// ItemEffect has several enum types, and each needs its own overload pair because overloads
	/// are chosen by static type.
	/// </summary>
	public static void Write( Message msg, ItemEffect.ETarget obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.ETarget obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.ETarget)n;
	}
	public static void Write( Message msg, ItemEffect.ECharacterTiming obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.ECharacterTiming obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.ECharacterTiming)n;
	}
	public static void Write( Message msg, ItemEffect.ETypeForCommon obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.ETypeForCommon obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.ETypeForCommon)n;
	}
	public static void Write( Message msg, ItemEffect.ETypeForCharacter obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.ETypeForCharacter obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.ETypeForCharacter)n;
	}
	public static void Write( Message msg, ItemEffect.EDamageTiming obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.EDamageTiming obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.EDamageTiming)n;
	}
	public static void Write( Message msg, ItemEffect.ETypeForDamage obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.ETypeForDamage obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.ETypeForDamage)n;
	}
	public static void Write( Message msg, ItemEffect.EBuffTiming obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.EBuffTiming obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.EBuffTiming)n;
	}
	public static void Write( Message msg, ItemEffect.ETypeForBuff obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemEffect.ETypeForBuff obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemEffect.ETypeForBuff)n;
	}
	/// <summary>
	/// SlotPosition travels as its int value, so renumbering the enum changes what any message
	/// already encoded with it means.
	/// </summary>
	public static void Write( Message msg, ItemSlotInfo.SlotPosition obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ItemSlotInfo.SlotPosition obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ItemSlotInfo.SlotPosition)n;
	}
	public static void Write( Message msg, QuestRewardInfo.ERewardType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out QuestRewardInfo.ERewardType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (QuestRewardInfo.ERewardType)n;
	}
	public static void Write( Message msg, QuestEventInfo.EAction obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out QuestEventInfo.EAction obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (QuestEventInfo.EAction)n;
	}
	public static void Write( Message msg, ShopInfo.SellPolicy obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ShopInfo.SellPolicy obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ShopInfo.SellPolicy)n;
	}
	public static void Write( Message msg, ShopInfo.SortPolicy obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ShopInfo.SortPolicy obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ShopInfo.SortPolicy)n;
	}
	public static void Write( Message msg, ShopInfo.PickPolicy obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ShopInfo.PickPolicy obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ShopInfo.PickPolicy)n;
	}
	public static void Write( Message msg, ShopInfo.ShopItemGroupInfo obj )
	{
		Write( msg, obj == null );
		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.name );
		Write( msg, obj.items );
		Write( msg, obj.count );
		Write( msg, obj.weekfilter );
	}
	public static void Write( Message msg, List<ShopInfo.ShopItemGroupInfo> obj )
	{
		int n = 0;
		if( obj != null )
			n = obj.Count;
		Write( msg, n );
		for (int i=0; i<n; i++) Write( msg, obj[i] );
	}
	public static void Read( Message msg, out ShopInfo.ShopItemGroupInfo obj )
	{
		// A fresh ShopItemGroupInfo is built for every read, so the class's field initializers
		// apply even when isNull is true.
		obj = new ShopInfo.ShopItemGroupInfo();
		bool isNull = false;
		Read( msg, out isNull );
		if( isNull )
			return;
		Read( msg, out obj.guid );
		Read( msg, out obj.name );
		Read( msg, out obj.items );
		Read( msg, out obj.count );
		Read( msg, out obj.weekfilter );
	}
	public static void Read( Message msg, out List<ShopInfo.ShopItemGroupInfo> obj )
	{
		obj = new List<ShopInfo.ShopItemGroupInfo>();
		int n = 0;
		Read( msg, out n );
		for (int i=0; i<n; i++)
		{
			ShopInfo.ShopItemGroupInfo a;
			Read( msg, out a );
			obj.Add( a );
		}
	}
	public static void Write( Message msg, ShopItemInfo.SellPeriod obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out ShopItemInfo.SellPeriod obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (ShopItemInfo.SellPeriod)n;
	}
	public static void Write( Message msg, Statistic.Type obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Statistic.Type obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Statistic.Type)n;
	}
	public static void Write( Message msg, TimerInfo.ResetType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out TimerInfo.ResetType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (TimerInfo.ResetType)n;
	}
	/// <summary>
	/// Enums under the Packet namespace use the same int encoding as the game-data enums above.
	/// </summary>
	public static void Write( Message msg, Packet.ChatData.ChatType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.ChatData.ChatType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.ChatData.ChatType)n;
	}
	public static void Write( Message msg, Packet.CommonEnum.PVPPlayerListUpdateType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.CommonEnum.PVPPlayerListUpdateType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.CommonEnum.PVPPlayerListUpdateType)n;
	}
	public static void Write( Message msg, Packet.CommonEnum.ShopAge obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.CommonEnum.ShopAge obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.CommonEnum.ShopAge)n;
	}
	public static void Write( Message msg, Packet.CommonEnum.CheckBuyCacheResult obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.CommonEnum.CheckBuyCacheResult obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.CommonEnum.CheckBuyCacheResult)n;
	}
	public static void Write( Message msg, Packet.FriendData.Progress obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.FriendData.Progress obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.FriendData.Progress)n;
	}
	public static void Write( Message msg, Packet.SimpleGroupData.State obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.SimpleGroupData.State obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.SimpleGroupData.State)n;
	}
	/// <summary>
	/// positionType goes out as 0 for Manager, 1 for AssistantManager and 2 for Member, following
	/// its implicit numbering.
	/// </summary>
	public static void Write( Message msg, Packet.GuildMember.positionType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.GuildMember.positionType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.GuildMember.positionType)n;
	}
	public static void Write( Message msg, Packet.MailData.MailType obj )
	{
		int n = (int)obj;
		Marshaler.Write( msg, n );
	}
	public static void Read( Message msg, out Packet.MailData.MailType obj )
	{
		int n = 0;
		Marshaler.Read( msg, out n );
		obj = (Packet.MailData.MailType)n;
	}
	/// <summary>
	/// GroupRate is nested in ItemTable.SubTable and uses the same layout: the null flag, then its
	/// fields.
	/// </summary>
	public static void Write( Message msg, ItemTable.SubTable.GroupRate obj )
	{
		Write( msg, obj == null );
		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.group_guid );
		// useOwnCount comes before minCount and maxCount in the stream; reading them in another
		// order puts the wrong value into each.
		Write( msg, obj.useOwnCount );
		Write( msg, obj.minCount );
		Write( msg, obj.maxCount );
		Write( msg, obj.frequency );
	}
	public static void Write( Message msg, List<ItemTable.SubTable.GroupRate> obj )
	{
		int n = 0;
		if( obj != null )
			n = obj.Count;
		Write( msg, n );
		for (int i=0; i<n; i++) Write( msg, obj[i] );
	}
	public static void Read( Message msg, out ItemTable.SubTable.GroupRate obj )
	{
		obj = new ItemTable.SubTable.GroupRate();
		bool isNull = false;
		Read( msg, out isNull );
		if( isNull )
			return;
		Read( msg, out obj.guid );
		Read( msg, out obj.group_guid );
		Read( msg, out obj.useOwnCount );
		Read( msg, out obj.minCount );
		Read( msg, out obj.maxCount );
		Read( msg, out obj.frequency );
	}
	public static void Read( Message msg, out List<ItemTable.SubTable.GroupRate> obj )
	{
		obj = new List<ItemTable.SubTable.GroupRate>();
		int n = 0;
		Read( msg, out n );
		for (int i=0; i<n; i++)
		{
			ItemTable.SubTable.GroupRate a;
			Read( msg, out a );
			obj.Add( a );
		}
	}
	/// <summary>
	/// ShopItemRatio writes guid, shopitem and frequency after its flag, and the reader below
	/// depends on that exact order.
	/// </summary>
	public static void Write( Message msg, ShopInfo.ShopItemGroupInfo.ShopItemRatio obj )
	{
		Write( msg, obj == null );
		if( obj == null )
			return;
		Write( msg, obj.guid );
		Write( msg, obj.shopitem );
		Write( msg, obj.frequency );
	}
	public static void Write( Message msg, List<ShopInfo.ShopItemGroupInfo.ShopItemRatio> obj )
	{
		int n = 0;
		if( obj != null )
			n = obj.Count;
		Write( msg, n );
		for (int i=0; i<n; i++) Write( msg, obj[i] );
	}
	public static void Read( Message msg, out ShopInfo.ShopItemGroupInfo.ShopItemRatio obj )
	{
		obj = new ShopInfo.ShopItemGroupInfo.ShopItemRatio();
		bool isNull = false;
		Read( msg, out isNull );
		if( isNull )
			return;
		Read( msg, out obj.guid );
		Read( msg, out obj.shopitem );
		Read( msg, out obj.frequency );
	}
	public static void Read( Message msg, out List<ShopInfo.ShopItemGroupInfo.ShopItemRatio> obj )
	{
		obj = new List<ShopInfo.ShopItemGroupInfo.ShopItemRatio>();
		int n = 0;
		// A negative count skips the loop and gives an empty list, the same as 0.
		Read( msg, out n );
		for (int i=0; i<n; i++)
		{
			ShopInfo.ShopItemGroupInfo.ShopItemRatio a;
			Read( msg, out a );
			obj.Add( a );
		}
	}
}
    
/// <summary>
/// Marker attribute with no fields and an empty constructor; code that looks for it can only see
/// whether a field carries it.
/// </summary>
public class GuideGuidAttribute : UnityEngine.PropertyAttribute
{
    public GuideGuidAttribute()
    {
    }
}
