/*
 * Builds and sends client-to-server remote calls over the Nettention ProudNet RMI layer, one
 * method per call. Every method follows the same steps. It takes a message from GetMessage, copies
 * the packet mode from core, writes its numeric RmiID first and then each argument in parameter
 * order through GSMarshal.Write, and hands the message to RmiSend with the matching RmiName
 * constant and the same id. The ids in this part run from 3088 to 3112, one per call name. Most
 * calls come as a pair of overloads: one takes a single HostID and wraps it in a one-element
 * array, and the other passes a caller-supplied HostID array straight through. The receiving side
 * has to read the fields in exactly the order they are written here.
 */
namespace GameServer_C2S {
    using global::System;
    using global::System.Collections.Generic;
    using Nettention.Proud;

    public partial class Proxy : Nettention.Proud.RmiProxy {
        /// <summary>
        /// Array-only form: remotes goes to RmiSend unchanged, so the caller chooses every
        /// destination host. The payload after the id is one value, the whole characteruids list,
        /// and GSMarshal's List&lt;long&gt; overload decides how it is laid out.
        /// </summary>
        public bool Req_RevivalPenalty (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<long> characteruids) {
            // Each call builds its own message, and nothing is written to it until the mode and id
            // steps below have run.
            Nettention.Proud.Message __msg = GetMessage();
            // Set before any Write so the whole message uses the mode core reports at send time;
            // every method in this class repeats this step in the same place.
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            // The number 3088 identifies this call on the wire. It is written as the first field
            // and passed again as RmiSend's last argument, so both literals must be changed
            // together or the header and the send id will disagree.
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3088);
            __msg.Write(__rmiID);
            // Only one payload field follows the id, so the message is laid out as
            // [3088][characteruids].
            GSMarshal.Write(__msg, characteruids);
            // The bool result is RmiSend's own result, returned without checking.
            // RmiName_Req_RevivalPenalty travels with the id as the call's name.
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_RevivalPenalty, (Nettention.Proud.RmiID)(3088));
        }
        /// <summary>
        /// Single-host overload. The payload is [3089][resetTime][cheat]: a DateTime and then a
        /// bool, written in parameter order.
        /// </summary>
        public bool Req_ResetContents (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DateTime resetTime, bool cheat) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3089);
            __msg.Write(__rmiID);
            // resetTime must stay ahead of cheat because the reader takes fields positionally.
            // Swapping the two Write calls would still compile but would break decoding on the
            // other end.
            GSMarshal.Write(__msg, resetTime);
            GSMarshal.Write(__msg, cheat);
            // A single remote H becomes the array {H}, so both overloads reach RmiSend through the
            // same array-based signature.
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ResetContents, (Nettention.Proud.RmiID)(3089));
        }
        /// <summary>
        /// Array overload of the same call. The id and field order match the single-host form, so a
        /// receiver cannot tell which overload sent the message.
        /// </summary>
        public bool Req_ResetContents (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, DateTime resetTime, bool cheat) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3089);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, resetTime);
            GSMarshal.Write(__msg, cheat);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ResetContents, (Nettention.Proud.RmiID)(3089));
        }
        /// <summary>
        /// Sends one string, npcguid, after id 3090. Any string value, including an empty one, is
        /// passed to GSMarshal as given without checks here.
        /// </summary>
        public bool Req_BoardQuestList (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string npcguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3090);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, npcguid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_BoardQuestList, (Nettention.Proud.RmiID)(3090));
        }
        /// <summary>
        /// Same 3090 payload as the single-host form, addressed to every host in remotes.
        /// </summary>
        public bool Req_BoardQuestList (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string npcguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3090);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, npcguid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_BoardQuestList, (Nettention.Proud.RmiID)(3090));
        }
        /// <summary>
        /// Payload is [3091][questuid], with questuid as a long. Dev_Req_RejectQuest (3098) and
        /// Dev_Req_RemoveItem (3104) carry the same one-long shape, so only the id tells these
        /// calls apart.
        /// </summary>
        public bool Req_ForgiveQuest (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long questuid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3091);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questuid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ForgiveQuest, (Nettention.Proud.RmiID)(3091));
        }
        /// <summary>
        /// Array form of 3091. Apart from where remotes comes from, it is identical to the overload
        /// above.
        /// </summary>
        public bool Req_ForgiveQuest (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long questuid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3091);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questuid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ForgiveQuest, (Nettention.Proud.RmiID)(3091));
        }
        /// <summary>
        /// Writes a long and then a bool. For example, questuid 42 with tracking true gives
        /// [3092][42][true], and the reader must take the long before the bool.
        /// </summary>
        public bool Req_QuestTracking (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long questuid, bool tracking) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3092);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questuid);
            GSMarshal.Write(__msg, tracking);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_QuestTracking, (Nettention.Proud.RmiID)(3092));
        }
        /// <summary>
        /// Array form of 3092 with the same two-field order.
        /// </summary>
        public bool Req_QuestTracking (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long questuid, bool tracking) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3092);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questuid);
            GSMarshal.Write(__msg, tracking);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_QuestTracking, (Nettention.Proud.RmiID)(3092));
        }
        /// <summary>
        /// The DungeonAddress is written through GSMarshal's overload for that type, so its inner
        /// layout is set there rather than here. This method only places it right after id 3093.
        /// </summary>
        public bool Req_MoveToStageOfTarget (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3093);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, address);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_MoveToStageOfTarget, (Nettention.Proud.RmiID)(3093));
        }
        /// <summary>
        /// Array form of 3093.
        /// </summary>
        public bool Req_MoveToStageOfTarget (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, DungeonAddress address) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3093);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, address);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_MoveToStageOfTarget, (Nettention.Proud.RmiID)(3093));
        }
        /// <summary>
        /// One AutoPlayData value follows id 3094, serialized by the GSMarshal overload for that
        /// type.
        /// </summary>
        public bool Req_AutoPlay (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, AutoPlayData data) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3094);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, data);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_AutoPlay, (Nettention.Proud.RmiID)(3094));
        }
        /// <summary>
        /// Array form of 3094.
        /// </summary>
        public bool Req_AutoPlay (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, AutoPlayData data) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3094);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, data);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_AutoPlay, (Nettention.Proud.RmiID)(3094));
        }
        /// <summary>
        /// Two strings in a row: shopitemguid first, then itemguid. Both have the same type, so
        /// passing them in the wrong order compiles cleanly and only shows up as swapped values on
        /// the receiving side.
        /// </summary>
        public bool Req_DrawSoulStone (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string shopitemguid, string itemguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3095);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, shopitemguid);
            GSMarshal.Write(__msg, itemguid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_DrawSoulStone, (Nettention.Proud.RmiID)(3095));
        }
        /// <summary>
        /// Array form of 3095 with the same string order.
        /// </summary>
        public bool Req_DrawSoulStone (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string shopitemguid, string itemguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3095);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, shopitemguid);
            GSMarshal.Write(__msg, itemguid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_DrawSoulStone, (Nettention.Proud.RmiID)(3095));
        }
        /// <summary>
        /// Sends a whole List&lt;CharacterData&gt; as one field after id 3096. How an empty list is
        /// encoded is left to GSMarshal.
        /// </summary>
        public bool Not_UpdateCharacterData (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, List<CharacterData> characterDatas) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3096);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, characterDatas);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Not_UpdateCharacterData, (Nettention.Proud.RmiID)(3096));
        }
        /// <summary>
        /// Array form of 3096.
        /// </summary>
        public bool Not_UpdateCharacterData (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, List<CharacterData> characterDatas) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3096);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, characterDatas);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_UpdateCharacterData, (Nettention.Proud.RmiID)(3096));
        }
        /// <summary>
        /// Payload is [3097][itemguid][duration], where duration is a System.Single. The string
        /// must precede the float.
        /// </summary>
        public bool Not_CoolTime (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string itemguid, System.Single duration) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3097);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, itemguid);
            GSMarshal.Write(__msg, duration);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Not_CoolTime, (Nettention.Proud.RmiID)(3097));
        }
        /// <summary>
        /// Array form of 3097.
        /// </summary>
        public bool Not_CoolTime (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string itemguid, System.Single duration) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3097);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, itemguid);
            GSMarshal.Write(__msg, duration);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_CoolTime, (Nettention.Proud.RmiID)(3097));
        }
        /// <summary>
        /// Id 3098 with one long. It has the same payload shape as Req_ForgiveQuest but is a
        /// separate call because the id differs.
        /// </summary>
        public bool Dev_Req_RejectQuest (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long questuid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3098);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questuid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Dev_Req_RejectQuest, (Nettention.Proud.RmiID)(3098));
        }
        /// <summary>
        /// Array form of 3098.
        /// </summary>
        public bool Dev_Req_RejectQuest (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long questuid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3098);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questuid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Req_RejectQuest, (Nettention.Proud.RmiID)(3098));
        }
        /// <summary>
        /// Takes no arguments besides the routing ones, so the message holds only the id 3099 and
        /// nothing follows it.
        /// </summary>
        public bool Req_EquipPVPCharacter (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3099);
            __msg.Write(__rmiID);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_EquipPVPCharacter, (Nettention.Proud.RmiID)(3099));
        }
        /// <summary>
        /// Array form of 3099. It likewise writes only the id.
        /// </summary>
        public bool Req_EquipPVPCharacter (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3099);
            __msg.Write(__rmiID);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_EquipPVPCharacter, (Nettention.Proud.RmiID)(3099));
        }
        /// <summary>
        /// Id-only message, 3100. Like 3099 it has no payload, so the id alone decides what the
        /// receiver does.
        /// </summary>
        public bool Req_ChargePVPPlayCount (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3100);
            __msg.Write(__rmiID);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_ChargePVPPlayCount, (Nettention.Proud.RmiID)(3100));
        }
        /// <summary>
        /// Array form of 3100.
        /// </summary>
        public bool Req_ChargePVPPlayCount (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3100);
            __msg.Write(__rmiID);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_ChargePVPPlayCount, (Nettention.Proud.RmiID)(3100));
        }
        /// <summary>
        /// Unlike Dev_Req_RejectQuest, which sends a long questuid, this call sends questguid as a
        /// string after id 3101.
        /// </summary>
        public bool Dev_Req_AcceptQuest (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string questguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3101);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questguid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Dev_Req_AcceptQuest, (Nettention.Proud.RmiID)(3101));
        }
        /// <summary>
        /// Array form of 3101.
        /// </summary>
        public bool Dev_Req_AcceptQuest (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string questguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3101);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questguid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Req_AcceptQuest, (Nettention.Proud.RmiID)(3101));
        }
        /// <summary>
        /// Writes a RankListType and then an int. For example, rankpage 2 gives [3102][type][2].
        /// The enum goes through the GSMarshal overload for RankListType, so its wire form is set
        /// there.
        /// </summary>
        public bool Req_SelectPowerRanks (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, RankListType type, int rankpage) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3102);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, type);
            GSMarshal.Write(__msg, rankpage);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_SelectPowerRanks, (Nettention.Proud.RmiID)(3102));
        }
        /// <summary>
        /// Array form of 3102 with the same enum-then-int order.
        /// </summary>
        public bool Req_SelectPowerRanks (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, RankListType type, int rankpage) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3102);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, type);
            GSMarshal.Write(__msg, rankpage);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_SelectPowerRanks, (Nettention.Proud.RmiID)(3102));
        }
        /// <summary>
        /// Payload is [3103][itemguid], a single string.
        /// </summary>
        public bool Req_BuyItem (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string itemguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3103);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, itemguid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_BuyItem, (Nettention.Proud.RmiID)(3103));
        }
        /// <summary>
        /// Array form of 3103.
        /// </summary>
        public bool Req_BuyItem (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string itemguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3103);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, itemguid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_BuyItem, (Nettention.Proud.RmiID)(3103));
        }
        /// <summary>
        /// One long, itemuid, follows id 3104.
        /// </summary>
        public bool Dev_Req_RemoveItem (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long itemuid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3104);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, itemuid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Dev_Req_RemoveItem, (Nettention.Proud.RmiID)(3104));
        }
        /// <summary>
        /// Array form of 3104.
        /// </summary>
        public bool Dev_Req_RemoveItem (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long itemuid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3104);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, itemuid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Req_RemoveItem, (Nettention.Proud.RmiID)(3104));
        }
        /// <summary>
        /// Writes the character uid as a long and then the list of Packet.ItemUseCount entries. For
        /// example, uid 7 with two entries gives [3105][7][list of 2], and the list is encoded by
        /// GSMarshal.
        /// </summary>
        public bool Req_UseItemChargeExp (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long characteruid, List<Packet.ItemUseCount> items) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3105);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, characteruid);
            GSMarshal.Write(__msg, items);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_UseItemChargeExp, (Nettention.Proud.RmiID)(3105));
        }
        /// <summary>
        /// Array form of 3105 with the same field order.
        /// </summary>
        public bool Req_UseItemChargeExp (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long characteruid, List<Packet.ItemUseCount> items) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3105);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, characteruid);
            GSMarshal.Write(__msg, items);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_UseItemChargeExp, (Nettention.Proud.RmiID)(3105));
        }
        /// <summary>
        /// Payload is [3106][productid], one string.
        /// </summary>
        public bool Req_PurchaseReserve (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string productid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3106);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, productid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_PurchaseReserve, (Nettention.Proud.RmiID)(3106));
        }
        /// <summary>
        /// Array form of 3106.
        /// </summary>
        public bool Req_PurchaseReserve (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string productid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3106);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, productid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_PurchaseReserve, (Nettention.Proud.RmiID)(3106));
        }
        /// <summary>
        /// Writes uid as a long and then reason as a System.Byte, so reason can only hold 0 to 255.
        /// </summary>
        public bool Req_PurchaseCancel (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long uid, System.Byte reason) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3107);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, uid);
            GSMarshal.Write(__msg, reason);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_PurchaseCancel, (Nettention.Proud.RmiID)(3107));
        }
        /// <summary>
        /// Array form of 3107 with uid ahead of reason.
        /// </summary>
        public bool Req_PurchaseCancel (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long uid, System.Byte reason) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3107);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, uid);
            GSMarshal.Write(__msg, reason);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_PurchaseCancel, (Nettention.Proud.RmiID)(3107));
        }
        /// <summary>
        /// Seven fields follow id 3108, strictly in this order: purchaseuid, productId,
        /// receiptData, packageName, purchasedate, pricecode, pricevalue. productId, receiptData
        /// and packageName are three consecutive strings, so reordering them would not be caught at
        /// compile time.
        /// </summary>
        public bool Req_PurchaseIOSReceipt (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long purchaseuid, string productId, string receiptData, string packageName, DateTime purchasedate, string pricecode, System.Single pricevalue) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3108);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, purchaseuid);
            GSMarshal.Write(__msg, productId);
            GSMarshal.Write(__msg, receiptData);
            GSMarshal.Write(__msg, packageName);
            GSMarshal.Write(__msg, purchasedate);
            GSMarshal.Write(__msg, pricecode);
            GSMarshal.Write(__msg, pricevalue);
            // The single host is wrapped the same way as in every other single-host overload
            // before the seven-field message is sent.
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_PurchaseIOSReceipt, (Nettention.Proud.RmiID)(3108));
        }
        /// <summary>
        /// Array form of 3108. Its seven Write calls must stay in the same order as the single-host
        /// overload.
        /// </summary>
        public bool Req_PurchaseIOSReceipt (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long purchaseuid, string productId, string receiptData, string packageName, DateTime purchasedate, string pricecode, System.Single pricevalue) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3108);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, purchaseuid);
            GSMarshal.Write(__msg, productId);
            GSMarshal.Write(__msg, receiptData);
            GSMarshal.Write(__msg, packageName);
            GSMarshal.Write(__msg, purchasedate);
            GSMarshal.Write(__msg, pricecode);
            GSMarshal.Write(__msg, pricevalue);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_PurchaseIOSReceipt, (Nettention.Proud.RmiID)(3108));
        }
        /// <summary>
        /// Eight fields follow id 3109. Compared with 3108, orderid and token take the place of
        /// receiptData, which puts four consecutive strings (productId, orderid, token,
        /// packageName) ahead of purchasedate, pricecode and pricevalue.
        /// </summary>
        public bool Req_PurchaseAOSReceipt (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, long purchaseuid, string productId, string orderid, string token, string packageName, DateTime purchasedate, string pricecode, System.Single pricevalue) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3109);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, purchaseuid);
            GSMarshal.Write(__msg, productId);
            GSMarshal.Write(__msg, orderid);
            GSMarshal.Write(__msg, token);
            GSMarshal.Write(__msg, packageName);
            GSMarshal.Write(__msg, purchasedate);
            GSMarshal.Write(__msg, pricecode);
            GSMarshal.Write(__msg, pricevalue);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_PurchaseAOSReceipt, (Nettention.Proud.RmiID)(3109));
        }
        /// <summary>
        /// Array form of 3109. Its eight Write calls mirror the single-host overload one for one.
        /// </summary>
        public bool Req_PurchaseAOSReceipt (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, long purchaseuid, string productId, string orderid, string token, string packageName, DateTime purchasedate, string pricecode, System.Single pricevalue) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3109);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, purchaseuid);
            GSMarshal.Write(__msg, productId);
            GSMarshal.Write(__msg, orderid);
            GSMarshal.Write(__msg, token);
            GSMarshal.Write(__msg, packageName);
            GSMarshal.Write(__msg, purchasedate);
            GSMarshal.Write(__msg, pricecode);
            GSMarshal.Write(__msg, pricevalue);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_PurchaseAOSReceipt, (Nettention.Proud.RmiID)(3109));
        }
        /// <summary>
        /// Sends questguid as a string after id 3110, the same payload shape as Dev_Req_AcceptQuest
        /// but under a different id.
        /// </summary>
        public bool Dev_Req_SetQuestCompleted (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, string questguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3110);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questguid);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Dev_Req_SetQuestCompleted, (Nettention.Proud.RmiID)(3110));
        }
        /// <summary>
        /// Array form of 3110.
        /// </summary>
        public bool Dev_Req_SetQuestCompleted (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext, string questguid) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3110);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, questguid);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Req_SetQuestCompleted, (Nettention.Proud.RmiID)(3110));
        }
        /// <summary>
        /// Id-only message 3111 with no payload fields.
        /// </summary>
        public bool Req_AttendanceList (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3111);
            __msg.Write(__rmiID);
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_AttendanceList, (Nettention.Proud.RmiID)(3111));
        }
        /// <summary>
        /// Array form of 3111, also id-only.
        /// </summary>
        public bool Req_AttendanceList (Nettention.Proud.HostID[] remotes, Nettention.Proud.RmiContext rmiContext) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3111);
            __msg.Write(__rmiID);
            return RmiSend(remotes, rmiContext, __msg, RmiName_Req_AttendanceList, (Nettention.Proud.RmiID)(3111));
        }
        /// <summary>
        /// Single-host form that writes attendanceID as a System.Int32 after id 3112. For example,
        /// attendanceID 5 gives [3112][5].
        /// </summary>
        public bool Req_AttendanceReward (Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 attendanceID) {
            Nettention.Proud.Message __msg = GetMessage();
            __msg.SimplePacketMode = core.IsSimplePacketMode();
            Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)(3112);
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg, attendanceID);
            // The one remote is wrapped into a one-element array, as in the other single-host
            // overloads, so RmiSend receives an array here too.
            Nettention.Proud.HostID[] __remotes = new Nettention.Proud.HostID[1]; __remotes[0]=remote;
            return RmiSend(__remotes, rmiContext, __msg, RmiName_Req_AttendanceReward, (Nettention.Proud.RmiID)(3112));
        }
    }
}
