/*
 * Builds client-to-server remote calls as ProudNet messages and hands each one to the inherited
 * RmiSend for delivery. Each method follows the same path. It takes a message from GetMessage and
 * copies the packet mode reported by core. It then writes a fixed RmiID, marshals its arguments
 * through GSMarshal in parameter order, and passes the message, the matching RmiName_ constant and
 * the same ID to RmiSend. Most calls come as a pair of overloads sharing one ID: one takes a
 * single HostID and wraps it in a one-element array, the other takes a HostID array and forwards
 * it as given. The IDs used here rise by one per call, from 3112 to 3136.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace GameServer_C2S
{
public partial class Proxy : RmiProxy 
{
/// <summary>
/// Sends attendanceID under ID 3112 to every host in remotes through one RmiSend call; the caller's
/// array is passed on without copying or checking.
/// </summary>
public bool Req_AttendanceReward(HostID[] remotes, RmiContext rmiContext, int attendanceID)
{
	// A message is obtained per call, and everything below is written into it in a fixed sequence.
	var __msg = GetMessage();
	// The mode is queried from core on each call rather than stored, so a change reported by core
	// affects the next message built.
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	// The ID is a literal cast to RmiID; both overloads of a call use the same literal, so editing
	// one without the other would make the two overloads send different calls.
	RmiID __rmiID = (RmiID)3112;
	// The ID is written before any argument, so it always leads the payload.
	__msg.Write(__rmiID);
	// The argument goes in after the ID; the GSMarshal.Write overload picked for its static type
	// decides how it is encoded.
	GSMarshal.Write(__msg, attendanceID);
	// RmiSend receives the same ID that was written into the payload plus the name constant, and
	// its bool result is returned unchanged to the caller.
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_AttendanceReward, __rmiID );
}

/// <summary>
/// Single-target form of call 3113. The payload is the ID followed by itemuid, slot_name, owneruid,
/// type and characterGroup, in that order: five values after the ID.
/// </summary>
public bool Req_ChangePVPPlayerCharacter(HostID remote, RmiContext rmiContext, long itemuid, string slot_name, long owneruid, CharacterEquipType type, CharacterGroup characterGroup)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3113;
	__msg.Write(__rmiID);
	// itemuid and owneruid are both long and are written in separate positions, so swapping them
	// at a call site compiles but changes what each slot carries.
	GSMarshal.Write(__msg, itemuid);
	GSMarshal.Write(__msg, slot_name);
	GSMarshal.Write(__msg, owneruid);
	GSMarshal.Write(__msg, type);
	GSMarshal.Write(__msg, characterGroup);
	// A single remote is turned into a one-element array, so both overloads end in the same
	// array-based RmiSend. For example, remote X becomes { X }.
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ChangePVPPlayerCharacter, __rmiID );
}

/// <summary>
/// Array form of call 3113; writes exactly the same five arguments in the same order as the
/// single-target form, differing only in how targets are supplied.
/// </summary>
public bool Req_ChangePVPPlayerCharacter(HostID[] remotes, RmiContext rmiContext, long itemuid, string slot_name, long owneruid, CharacterEquipType type, CharacterGroup characterGroup)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3113;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, itemuid);
	GSMarshal.Write(__msg, slot_name);
	GSMarshal.Write(__msg, owneruid);
	GSMarshal.Write(__msg, type);
	GSMarshal.Write(__msg, characterGroup);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ChangePVPPlayerCharacter, __rmiID );
}

/// <summary>
/// Single-target form of call 3114: dungeonid and stageid as ints, then a DungeonAddress whose
/// encoding comes from its own GSMarshal.Write overload.
/// </summary>
public bool Req_EnterInstanceDungeon(HostID remote, RmiContext rmiContext, int dungeonid, int stageid, DungeonAddress address)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3114;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	// The composite address is written last, after the two ints, so the ints sit at fixed
	// positions right after the ID.
	GSMarshal.Write(__msg, address);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_EnterInstanceDungeon, __rmiID );
}

/// <summary>
/// Array form of call 3114 with the same ID, same argument order and same final RmiSend.
/// </summary>
public bool Req_EnterInstanceDungeon(HostID[] remotes, RmiContext rmiContext, int dungeonid, int stageid, DungeonAddress address)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3114;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	GSMarshal.Write(__msg, address);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_EnterInstanceDungeon, __rmiID );
}

/// <summary>
/// Single-target form of call 3115. It carries one InstanceDungeonClear record followed by a
/// character list and then a monster list. All three are handed to GSMarshal as whole objects, so
/// their layout is decided by their Write overloads.
/// </summary>
public bool Req_ResultInstanceDungeon(HostID remote, RmiContext rmiContext, Packet.InstanceDungeonClear instanceDungeonClearInfo, System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character> characters, System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster> monsters)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3115;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, instanceDungeonClearInfo);
	// Characters are written before monsters; the two lists have different element types, so
	// swapping them at a call site would not compile.
	GSMarshal.Write(__msg, characters);
	GSMarshal.Write(__msg, monsters);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ResultInstanceDungeon, __rmiID );
}

/// <summary>
/// Array form of call 3115; payload identical to the single-target form.
/// </summary>
public bool Req_ResultInstanceDungeon(HostID[] remotes, RmiContext rmiContext, Packet.InstanceDungeonClear instanceDungeonClearInfo, System.Collections.Generic.List<Packet.InfinityTowerPlaying_Character> characters, System.Collections.Generic.List<Packet.InfinityTowerPlaying_Monster> monsters)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3115;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, instanceDungeonClearInfo);
	GSMarshal.Write(__msg, characters);
	GSMarshal.Write(__msg, monsters);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ResultInstanceDungeon, __rmiID );
}

/// <summary>
/// Single-target form of call 3116, carrying dungeonid then stageid. Both are int, so an argument
/// swap at a call site would compile silently.
/// </summary>
public bool Req_SelectInstanceDungeonReward(HostID remote, RmiContext rmiContext, int dungeonid, int stageid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3116;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_SelectInstanceDungeonReward, __rmiID );
}

/// <summary>
/// Array form of call 3116 with the same two ints in the same order.
/// </summary>
public bool Req_SelectInstanceDungeonReward(HostID[] remotes, RmiContext rmiContext, int dungeonid, int stageid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3116;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_SelectInstanceDungeonReward, __rmiID );
}

/// <summary>
/// Single-target form of call 3117; the payload is just the ID and one dungeonid int.
/// </summary>
public bool Req_InfinityTowerPlayCharacterInfo(HostID remote, RmiContext rmiContext, int dungeonid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3117;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_InfinityTowerPlayCharacterInfo, __rmiID );
}

/// <summary>
/// Array form of call 3117.
/// </summary>
public bool Req_InfinityTowerPlayCharacterInfo(HostID[] remotes, RmiContext rmiContext, int dungeonid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3117;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_InfinityTowerPlayCharacterInfo, __rmiID );
}

/// <summary>
/// Single-target form of call 3118; same shape as call 3117, one dungeonid int after the ID. Only
/// the ID and name constant tell the two calls apart.
/// </summary>
public bool Req_ClearInfinityTowerPlay(HostID remote, RmiContext rmiContext, int dungeonid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3118;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ClearInfinityTowerPlay, __rmiID );
}

/// <summary>
/// Array form of call 3118.
/// </summary>
public bool Req_ClearInfinityTowerPlay(HostID[] remotes, RmiContext rmiContext, int dungeonid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3118;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ClearInfinityTowerPlay, __rmiID );
}

/// <summary>
/// Single-target form of call 3119. It writes a PlayCountInfo.Type value first and then the int id,
/// so the enum's own GSMarshal overload sets how the first field is encoded.
/// </summary>
public bool Req_ChargePlayCount(HostID remote, RmiContext rmiContext, PlayCountInfo.Type type, int id)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3119;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, type);
	GSMarshal.Write(__msg, id);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ChargePlayCount, __rmiID );
}

/// <summary>
/// Array form of call 3119 with the same enum-then-int order.
/// </summary>
public bool Req_ChargePlayCount(HostID[] remotes, RmiContext rmiContext, PlayCountInfo.Type type, int id)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3119;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, type);
	GSMarshal.Write(__msg, id);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ChargePlayCount, __rmiID );
}

/// <summary>
/// Single-target form of call 3120. It carries itemuid then materialitemuid, two longs, so the call
/// site alone keeps the upgraded item and the material apart.
/// </summary>
public bool Req_CardGradeUp(HostID remote, RmiContext rmiContext, long itemuid, long materialitemuid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3120;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, itemuid);
	GSMarshal.Write(__msg, materialitemuid);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_CardGradeUp, __rmiID );
}

/// <summary>
/// Array form of call 3120.
/// </summary>
public bool Req_CardGradeUp(HostID[] remotes, RmiContext rmiContext, long itemuid, long materialitemuid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3120;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, itemuid);
	GSMarshal.Write(__msg, materialitemuid);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_CardGradeUp, __rmiID );
}

/// <summary>
/// Single-target form of call 3121; it takes no arguments, so the message holds only the ID.
/// </summary>
public bool Req_CardInventoryLevelUp(HostID remote, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3121;
	__msg.Write(__rmiID);
	// Even with an empty payload, the remote is still wrapped in a one-element array before
	// sending.
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_CardInventoryLevelUp, __rmiID );
}

/// <summary>
/// Array form of call 3121; the message is only the ID.
/// </summary>
public bool Req_CardInventoryLevelUp(HostID[] remotes, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3121;
	__msg.Write(__rmiID);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_CardInventoryLevelUp, __rmiID );
}

/// <summary>
/// Single-target form of call 3122, carrying one string, itemguid, marshalled by GSMarshal's string
/// overload.
/// </summary>
public bool Req_BuyCostume(HostID remote, RmiContext rmiContext, string itemguid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3122;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, itemguid);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_BuyCostume, __rmiID );
}

/// <summary>
/// Array form of call 3122.
/// </summary>
public bool Req_BuyCostume(HostID[] remotes, RmiContext rmiContext, string itemguid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3122;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, itemguid);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_BuyCostume, __rmiID );
}

/// <summary>
/// Single-target form of call 3123, carrying one long, targetitemuid.
/// </summary>
public bool Req_RemoveCostume(HostID remote, RmiContext rmiContext, long targetitemuid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3123;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, targetitemuid);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_RemoveCostume, __rmiID );
}

/// <summary>
/// Array form of call 3123.
/// </summary>
public bool Req_RemoveCostume(HostID[] remotes, RmiContext rmiContext, long targetitemuid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3123;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, targetitemuid);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_RemoveCostume, __rmiID );
}

/// <summary>
/// Single-target form of call 3124: targetitemuid as a long, then slotname as a string.
/// </summary>
public bool Req_ResetColor(HostID remote, RmiContext rmiContext, long targetitemuid, string slotname)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3124;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, targetitemuid);
	GSMarshal.Write(__msg, slotname);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ResetColor, __rmiID );
}

/// <summary>
/// Array form of call 3124 with the same long-then-string order.
/// </summary>
public bool Req_ResetColor(HostID[] remotes, RmiContext rmiContext, long targetitemuid, string slotname)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3124;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, targetitemuid);
	GSMarshal.Write(__msg, slotname);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ResetColor, __rmiID );
}

/// <summary>
/// Single-target form of call 3125: a RankListType value then the int rankpage. The page number is
/// passed through unvalidated.
/// </summary>
public bool Req_SelectTowerRanks(HostID remote, RmiContext rmiContext, RankListType type, int rankpage)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3125;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, type);
	GSMarshal.Write(__msg, rankpage);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_SelectTowerRanks, __rmiID );
}

/// <summary>
/// Array form of call 3125.
/// </summary>
public bool Req_SelectTowerRanks(HostID[] remotes, RmiContext rmiContext, RankListType type, int rankpage)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3125;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, type);
	GSMarshal.Write(__msg, rankpage);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_SelectTowerRanks, __rmiID );
}

/// <summary>
/// Single-target form of call 3126, sending reviewState as a free-form string with no check on its
/// content.
/// </summary>
public bool Req_ChangeReviewState(HostID remote, RmiContext rmiContext, string reviewState)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3126;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, reviewState);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ChangeReviewState, __rmiID );
}

/// <summary>
/// Array form of call 3126.
/// </summary>
public bool Req_ChangeReviewState(HostID[] remotes, RmiContext rmiContext, string reviewState)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3126;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, reviewState);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ChangeReviewState, __rmiID );
}

/// <summary>
/// Single-target form of call 3127; no arguments, so only the ID is sent.
/// </summary>
public bool Req_AccountCode(HostID remote, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3127;
	__msg.Write(__rmiID);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_AccountCode, __rmiID );
}

/// <summary>
/// Array form of call 3127.
/// </summary>
public bool Req_AccountCode(HostID[] remotes, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3127;
	__msg.Write(__rmiID);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_AccountCode, __rmiID );
}

/// <summary>
/// Single-target form of call 3128: dungeonid and stageid as ints, then the bool directPlay as the
/// final field.
/// </summary>
public bool Req_EnterPartyDungeon(HostID remote, RmiContext rmiContext, int dungeonid, int stageid, bool directPlay)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3128;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	GSMarshal.Write(__msg, directPlay);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_EnterPartyDungeon, __rmiID );
}

/// <summary>
/// Array form of call 3128 with the same three fields in the same order.
/// </summary>
public bool Req_EnterPartyDungeon(HostID[] remotes, RmiContext rmiContext, int dungeonid, int stageid, bool directPlay)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3128;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	GSMarshal.Write(__msg, directPlay);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_EnterPartyDungeon, __rmiID );
}

/// <summary>
/// Single-target form of call 3129; the payload is only the ID.
/// </summary>
public bool Req_StartDirectPartyDungeon(HostID remote, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3129;
	__msg.Write(__rmiID);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_StartDirectPartyDungeon, __rmiID );
}

/// <summary>
/// Array form of call 3129.
/// </summary>
public bool Req_StartDirectPartyDungeon(HostID[] remotes, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3129;
	__msg.Write(__rmiID);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_StartDirectPartyDungeon, __rmiID );
}

/// <summary>
/// Single-target form of call 3130; no arguments after the ID.
/// </summary>
public bool Req_CancelMatchingPartyDungeon(HostID remote, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3130;
	__msg.Write(__rmiID);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_CancelMatchingPartyDungeon, __rmiID );
}

/// <summary>
/// Array form of call 3130.
/// </summary>
public bool Req_CancelMatchingPartyDungeon(HostID[] remotes, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3130;
	__msg.Write(__rmiID);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_CancelMatchingPartyDungeon, __rmiID );
}

/// <summary>
/// Single-target form of call 3131, writing an int state followed by the bool ok; the state value
/// is sent as a raw int.
/// </summary>
public bool Not_VotePartyDungeonState(HostID remote, RmiContext rmiContext, int state, bool ok)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3131;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, state);
	GSMarshal.Write(__msg, ok);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Not_VotePartyDungeonState, __rmiID );
}

/// <summary>
/// Array form of call 3131.
/// </summary>
public bool Not_VotePartyDungeonState(HostID[] remotes, RmiContext rmiContext, int state, bool ok)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3131;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, state);
	GSMarshal.Write(__msg, ok);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Not_VotePartyDungeonState, __rmiID );
}

/// <summary>
/// Single-target form of call 3132. It has the same field shape as call 3114: two ints and a
/// DungeonAddress. The two calls differ on the wire only by ID.
/// </summary>
public bool Ack_PlayPartyDungeon(HostID remote, RmiContext rmiContext, int dungeonid, int stageid, DungeonAddress currentAddress)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3132;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	GSMarshal.Write(__msg, currentAddress);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Ack_PlayPartyDungeon, __rmiID );
}

/// <summary>
/// Array form of call 3132.
/// </summary>
public bool Ack_PlayPartyDungeon(HostID[] remotes, RmiContext rmiContext, int dungeonid, int stageid, DungeonAddress currentAddress)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3132;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, dungeonid);
	GSMarshal.Write(__msg, stageid);
	GSMarshal.Write(__msg, currentAddress);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_PlayPartyDungeon, __rmiID );
}

/// <summary>
/// Single-target form of call 3133; the payload is only the ID.
/// </summary>
public bool Req_CancelAccount(HostID remote, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3133;
	__msg.Write(__rmiID);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_CancelAccount, __rmiID );
}

/// <summary>
/// Array form of call 3133.
/// </summary>
public bool Req_CancelAccount(HostID[] remotes, RmiContext rmiContext)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3133;
	__msg.Write(__rmiID);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_CancelAccount, __rmiID );
}

/// <summary>
/// Single-target form of call 3134: buffID as an int first, then characteruid as a long.
/// </summary>
public bool Req_RemoveBuff(HostID remote, RmiContext rmiContext, int buffID, long characteruid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3134;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, buffID);
	GSMarshal.Write(__msg, characteruid);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_RemoveBuff, __rmiID );
}

/// <summary>
/// Array form of call 3134 with the same int-then-long order.
/// </summary>
public bool Req_RemoveBuff(HostID[] remotes, RmiContext rmiContext, int buffID, long characteruid)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3134;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, buffID);
	GSMarshal.Write(__msg, characteruid);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_RemoveBuff, __rmiID );
}

/// <summary>
/// Single-target form of call 3135: shopGuid as a string, then the bool spendPrice.
/// </summary>
public bool Req_ShopRefresh(HostID remote, RmiContext rmiContext, string shopGuid, bool spendPrice)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3135;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, shopGuid);
	GSMarshal.Write(__msg, spendPrice);
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ShopRefresh, __rmiID );
}

/// <summary>
/// Array form of call 3135.
/// </summary>
public bool Req_ShopRefresh(HostID[] remotes, RmiContext rmiContext, string shopGuid, bool spendPrice)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3135;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, shopGuid);
	GSMarshal.Write(__msg, spendPrice);
	return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ShopRefresh, __rmiID );
}

/// <summary>
/// Single-target form of call 3136, the highest ID here. It sends one Packet.CommonEnum.ShopAge
/// value, encoded by the GSMarshal overload for that enum.
/// </summary>
public bool Req_SelectShopAge(HostID remote, RmiContext rmiContext, Packet.CommonEnum.ShopAge age)
{
	var __msg = GetMessage();
	__msg.SimplePacketMode = core.IsSimplePacketMode();
	RmiID __rmiID = (RmiID)3136;
	__msg.Write(__rmiID);
	GSMarshal.Write(__msg, age);
	// As in the other single-target methods, the one remote becomes a one-element array before
	// being passed to RmiSend.
	HostID[] __remotes = new HostID[1];
	__remotes[0] = remote;
	return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_SelectShopAge, __rmiID );
}

}
}
