/*
 * Builds and sends client-to-server remote calls for quests, items, shops, dungeon movement,
 * tutorial state and guilds, one method per call. Every method follows the same path: it gets a
 * message from GetMessage, sets its packet mode from core, writes a fixed numeric call ID, writes
 * its arguments in parameter order through GSMarshal, and passes the message with the target
 * hosts, context, call name and ID to the base class's RmiSend. Most calls come as a pair of
 * overloads, one taking a single host and one taking an array of hosts. Both overloads write the
 * same ID and fields, so they build the same message. The IDs run from 3015 to 3038 in declaration
 * order, and the methods keep no state of their own between calls.
 */
namespace GameServer_C2S
{
	public partial class Proxy : Nettention.Proud.RmiProxy
	{
		/// <summary>
		/// Sends call 3015 carrying one quest uid to every host in remotes. It takes only an array,
		/// so a caller with a single target passes a one-element array, which is what the
		/// single-host overloads below build internally.
		/// </summary>
		public bool Req_CompleteQuest(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long questuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            // The mode is set before anything is written, so the ID and every field are written
            // into a message already in the mode core reports, and this step is repeated for each
            // new message.
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			// This number is the only thing on the wire that tells this call apart from the
			// others. Each method below uses its own value, and the two overloads of one call must
			// keep the same value.
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3015);
			// The ID goes in first, ahead of the arguments, so the message starts with the call
			// identifier and the payload follows it.
			__msg.Write(__rmiId);
			// Which GSMarshal.Write overload runs is picked at compile time from the argument's
			// static type. Here that is long, so changing a parameter's type changes how it is
			// encoded.
			GSMarshal.Write(__msg, questuid);
			// The bool from RmiSend is returned unchanged. The name constant and the ID go along
			// with the message, so both must match the same call.
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_CompleteQuest, __rmiId);
		}

		/// <summary>
		/// This is the single-host form of call 3016. It wraps remote in a new one-element array
		/// and otherwise builds the same message as the array overload that follows.
		/// </summary>
		public bool Dev_Req_AddItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, ItemSimple item)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3016);
			__msg.Write(__rmiId);
			// The whole ItemSimple is written in one call, so the field layout on the wire is
			// whatever GSMarshal's ItemSimple overload writes.
			GSMarshal.Write(__msg, item);
			// A new array is allocated on every call only to hold the one target host.
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Dev_Req_AddItem, __rmiId);
		}

		public bool Dev_Req_AddItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, ItemSimple item)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3016);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, item);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Req_AddItem, __rmiId);
		}

		/// <summary>
		/// Call 3017 sends the state value as a plain int. No range check happens here, so any int,
		/// zero or negative included, is sent as given.
		/// </summary>
		public bool Req_UpdateTutorialState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, int state)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3017);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, state);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_UpdateTutorialState, __rmiId);
		}

		public bool Req_UpdateTutorialState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, int state)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3017);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, state);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_UpdateTutorialState, __rmiId);
		}

		/// <summary>
		/// Call 3018 takes no arguments, so the message holds only the call ID after the mode is
		/// set.
		/// </summary>
		public bool Req_QuestList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3018);
			__msg.Write(__rmiId);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_QuestList, __rmiId);
		}

		/// <summary>
		/// This is the array form of the empty call 3018, and it sends the same ID-only message to
		/// each listed host.
		/// </summary>
		public bool Req_QuestList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3018);
			__msg.Write(__rmiId);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_QuestList, __rmiId);
		}

		/// <summary>
		/// Call 3019 uses the same build-and-send path as the Req_ calls despite its different
		/// prefix. It writes the address first and then the character data, and that order is the
		/// message layout.
		/// </summary>
		public bool Not_SaveGroupState(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address, CharacterData characterData)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3019);
			__msg.Write(__rmiId);
			// The fields are written back to back in argument order. Swapping these two writes
			// would change the message layout even though the method would still compile.
			GSMarshal.Write(__msg, address);
			GSMarshal.Write(__msg, characterData);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Not_SaveGroupState, __rmiId);
		}

		public bool Not_SaveGroupState(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, DungeonAddress address, CharacterData characterData)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3019);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, address);
			GSMarshal.Write(__msg, characterData);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Not_SaveGroupState, __rmiId);
		}

		/// <summary>
		/// Call 3020 writes one destination uid followed by the whole list. For example,
		/// dest_itemuid 10 with source_itemuids [11, 12] gives the sequence ID 3020, then 10, then
		/// the list [11, 12] in the form GSMarshal's List&lt;long&gt; overload uses.
		/// </summary>
		public bool Req_AbsorbItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long dest_itemuid, System.Collections.Generic.List<long> source_itemuids)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3020);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, dest_itemuid);
			// An empty list is still passed to GSMarshal, so the message still carries an entry
			// for it.
			GSMarshal.Write(__msg, source_itemuids);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_AbsorbItem, __rmiId);
		}

		public bool Req_AbsorbItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long dest_itemuid, System.Collections.Generic.List<long> source_itemuids)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3020);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, dest_itemuid);
			GSMarshal.Write(__msg, source_itemuids);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_AbsorbItem, __rmiId);
		}

		/// <summary>
		/// Call 3021 sends a Dictionary&lt;long, int&gt;. Because dictionary keys are unique, each
		/// long key appears at most once in the sent data, and a second value for the same key
		/// cannot be expressed.
		/// </summary>
		public bool Req_SellItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.Dictionary<long, int> sellitems)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3021);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, sellitems);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_SellItem, __rmiId);
		}

		public bool Req_SellItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.Dictionary<long, int> sellitems)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3021);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, sellitems);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_SellItem, __rmiId);
		}

		/// <summary>
		/// Call 3022 carries one DungeonAddress. Its layout matches calls 3024 and 3025, so the ID
		/// alone decides how the receiver reads it.
		/// </summary>
		public bool Req_Talk(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress unit_address)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3022);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, unit_address);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_Talk, __rmiId);
		}

		public bool Req_Talk(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, DungeonAddress unit_address)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3022);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, unit_address);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_Talk, __rmiId);
		}

		/// <summary>
		/// Call 3023 writes six fields in this fixed sequence: character uid, item uid, timing
		/// enum, targeting point, position and the bool flag.
		/// </summary>
		public bool Req_UseItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long characteruid, long itemuid, ItemEffect.ECharacterTiming timing, UnityEngine.Vector3 targetingPoint, UnityEngine.Vector3 position, bool isRight)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3023);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, characteruid);
			GSMarshal.Write(__msg, itemuid);
			// The enum is written through GSMarshal's overload for ItemEffect.ECharacterTiming, so
			// its encoding depends on that overload rather than on a plain int write.
			GSMarshal.Write(__msg, timing);
			// Each Vector3 goes through its own GSMarshal overload. The targeting point is written
			// before the position, and since both have the same type, swapped arguments would
			// compile without any error.
			GSMarshal.Write(__msg, targetingPoint);
			GSMarshal.Write(__msg, position);
			GSMarshal.Write(__msg, isRight);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_UseItem, __rmiId);
		}

		public bool Req_UseItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long characteruid, long itemuid, ItemEffect.ECharacterTiming timing, UnityEngine.Vector3 targetingPoint, UnityEngine.Vector3 position, bool isRight)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3023);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, characteruid);
			GSMarshal.Write(__msg, itemuid);
			GSMarshal.Write(__msg, timing);
			GSMarshal.Write(__msg, targetingPoint);
			GSMarshal.Write(__msg, position);
			GSMarshal.Write(__msg, isRight);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_UseItem, __rmiId);
		}

		/// <summary>
		/// Calls 3024 and 3025 both send one DungeonAddress in the same layout, and only their IDs
		/// separate them.
		/// </summary>
		public bool Req_BindAddress(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3024);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, address);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_BindAddress, __rmiId);
		}

		public bool Req_BindAddress(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, DungeonAddress address)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3024);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, address);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_BindAddress, __rmiId);
		}

		/// <summary>
		/// Call 3025 carries an address in the same layout as 3024. Mixing up the two IDs would
		/// send a well-formed message for the wrong call.
		/// </summary>
		public bool Req_ReturnToTown(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3025);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, address);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_ReturnToTown, __rmiId);
		}

		public bool Req_ReturnToTown(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, DungeonAddress address)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3025);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, address);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ReturnToTown, __rmiId);
		}

		/// <summary>
		/// Call 3026 carries no arguments, only its ID.
		/// </summary>
		public bool Req_EnterPortal(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3026);
			__msg.Write(__rmiId);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_EnterPortal, __rmiId);
		}

		public bool Req_EnterPortal(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3026);
			__msg.Write(__rmiId);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_EnterPortal, __rmiId);
		}

		/// <summary>
		/// Call 3027 carries one long, the same layout as call 3015, so the ID alone separates
		/// opening an item from completing a quest.
		/// </summary>
		public bool Req_OpenBox(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long itemuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3027);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, itemuid);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_OpenBox, __rmiId);
		}

		public bool Req_OpenBox(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long itemuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3027);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, itemuid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_OpenBox, __rmiId);
		}

		/// <summary>
		/// Call 3028 carries no arguments.
		/// </summary>
		public bool Req_ShopItemList(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3028);
			__msg.Write(__rmiId);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_ShopItemList, __rmiId);
		}

		public bool Req_ShopItemList(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3028);
			__msg.Write(__rmiId);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ShopItemList, __rmiId);
		}

		/// <summary>
		/// Call 3029 writes two strings in a fixed order, shopguid first. Both parameters are
		/// strings, so a caller who swaps them still compiles and sends reversed values.
		/// </summary>
		public bool Req_BuyItemOfShop(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string shopguid, string shopitemguid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3029);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, shopguid);
			GSMarshal.Write(__msg, shopitemguid);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_BuyItemOfShop, __rmiId);
		}

		public bool Req_BuyItemOfShop(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string shopguid, string shopitemguid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3029);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, shopguid);
			GSMarshal.Write(__msg, shopitemguid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_BuyItemOfShop, __rmiId);
		}

		/// <summary>
		/// Call 3030 carries no arguments.
		/// </summary>
		public bool Dev_Req_ResetUserdata(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3030);
			__msg.Write(__rmiId);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Dev_Req_ResetUserdata, __rmiId);
		}

		public bool Dev_Req_ResetUserdata(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3030);
			__msg.Write(__rmiId);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Req_ResetUserdata, __rmiId);
		}

		/// <summary>
		/// Call 3031 writes a long, a string and then two ints. markPattern is written before
		/// markEdge, and since both are int, swapped arguments compile without notice.
		/// </summary>
		public bool Req_CreateGuild(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long groupuid, string guildName, int markPattern, int markEdge)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3031);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, guildName);
			GSMarshal.Write(__msg, markPattern);
			GSMarshal.Write(__msg, markEdge);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_CreateGuild, __rmiId);
		}

		public bool Req_CreateGuild(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long groupuid, string guildName, int markPattern, int markEdge)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3031);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, guildName);
			GSMarshal.Write(__msg, markPattern);
			GSMarshal.Write(__msg, markEdge);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_CreateGuild, __rmiId);
		}

		/// <summary>
		/// Call 3032 writes guilduid, then groupuid, then the description text. The two leading
		/// longs share a type, so only their position tells them apart.
		/// </summary>
		public bool Req_ChangeGuildDescription(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid, string guildDescription)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3032);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, guildDescription);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_ChangeGuildDescription, __rmiId);
		}

		public bool Req_ChangeGuildDescription(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid, string guildDescription)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3032);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, guildDescription);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ChangeGuildDescription, __rmiId);
		}

		/// <summary>
		/// Call 3033 sends guilduid followed by groupuid. This two-long layout is shared with calls
		/// 3035 and 3036.
		/// </summary>
		public bool Req_JoinGuild(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3033);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_JoinGuild, __rmiId);
		}

		public bool Req_JoinGuild(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3033);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_JoinGuild, __rmiId);
		}

		/// <summary>
		/// Call 3034 writes three longs and then an int. For example, guild 5, group 7, item 9 and
		/// money 100 are written as 3034, 5, 7, 9, 100, in that order.
		/// </summary>
		public bool Req_DonateMoneyToGuild(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid, long itemuid, int money)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3034);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, itemuid);
			// money is an int while the ids are long, so it goes through the int overload of
			// GSMarshal.Write. Any int value, zero or negative included, is sent unchecked.
			GSMarshal.Write(__msg, money);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_DonateMoneyToGuild, __rmiId);
		}

		public bool Req_DonateMoneyToGuild(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid, long itemuid, int money)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3034);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, itemuid);
			GSMarshal.Write(__msg, money);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_DonateMoneyToGuild, __rmiId);
		}

		/// <summary>
		/// Call 3035 has the same guilduid-then-groupuid layout as 3033 and 3036, so the ID is the
		/// only difference between them on the wire.
		/// </summary>
		public bool Req_AttendGuild(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3035);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_AttendGuild, __rmiId);
		}

		public bool Req_AttendGuild(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3035);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_AttendGuild, __rmiId);
		}

		/// <summary>
		/// Call 3036 again writes guilduid then groupuid, with nothing else added.
		/// </summary>
		public bool Req_GuildLevelUp(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3036);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_GuildLevelUp, __rmiId);
		}

		public bool Req_GuildLevelUp(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3036);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_GuildLevelUp, __rmiId);
		}

		/// <summary>
		/// Call 3037 writes the two guild and group ids first, followed by a list of Price values
		/// encoded by GSMarshal's List&lt;Price&gt; overload.
		/// </summary>
		public bool Req_IncreasedExpWithItem(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid, System.Collections.Generic.List<Price> prices)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3037);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, prices);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_IncreasedExpWithItem, __rmiId);
		}

		public bool Req_IncreasedExpWithItem(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guilduid, long groupuid, System.Collections.Generic.List<Price> prices)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3037);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, prices);
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_IncreasedExpWithItem, __rmiId);
		}

		/// <summary>
		/// Call 3038 writes guilduid, then useruid, then groupuid, so groupuid comes third here but
		/// second in the other guild calls. The position enum is written last through its own
		/// GSMarshal overload.
		/// </summary>
		public bool Req_ChangeGuildMemberPosition(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long guilduid, long useruid, long groupuid, Packet.GuildMember.positionType type)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3038);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, useruid);
			GSMarshal.Write(__msg, groupuid);
			// The enum goes through the GSMarshal overload for Packet.GuildMember.positionType,
			// and it must stay the last write to keep the field order.
			GSMarshal.Write(__msg, type);
			return RmiSend(new Nettention.Proud.HostID[] { remote }, rmiContext, __msg, RmiName_Req_ChangeGuildMemberPosition, __rmiId);
		}

		/// <summary>
		/// This is the array form of call 3038. It writes the same four fields in the same order as
		/// the single-host overload above it.
		/// </summary>
		public bool Req_ChangeGuildMemberPosition(Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long guilduid, long useruid, long groupuid, Packet.GuildMember.positionType type)
		{
			Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
			Nettention.Proud.RmiID __rmiId = (Nettention.Proud.RmiID)(3038);
			__msg.Write(__rmiId);
			GSMarshal.Write(__msg, guilduid);
			GSMarshal.Write(__msg, useruid);
			GSMarshal.Write(__msg, groupuid);
			GSMarshal.Write(__msg, type);
			// As with every call, RmiSend's result is returned directly, and this method does
			// nothing more with the message after sending it.
			return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ChangeGuildMemberPosition, __rmiId);
		}
	}
}
