/*
 * Builds and sends server-to-client remote calls for a set of game events, each as a numbered
 * message through the ProudNet RmiProxy base. Every method takes the same path: it gets a Message
 * from GetMessage, copies the core's simple-packet setting onto it, writes a fixed RmiID, marshals
 * its arguments with GSMarshal in parameter order, and hands the result to RmiSend with the
 * matching name constant and the same ID. Except for Not_FriendDataUpdated, each call exists
 * twice: once for a single HostID, which is wrapped in a one-element array, and once for an array
 * of hosts. The IDs run consecutively from 4098 to 4120, one per call name.
 */
using System;
using System.Collections.Generic;
using Nettention.Proud;

namespace GameServer_S2C
{
    public partial class Proxy : RmiProxy
    {
        /// <summary>
        /// Only the multi-host form exists for this call, so to notify one client pass a
        /// one-element array such as new HostID[]{host}. Like every Not_ call in this file, it
        /// writes no ErrorCode, while every Ack_ call, and Dev_Ack_RejectQuest, writes err first.
        /// </summary>
        public bool Not_FriendDataUpdated(HostID[] remotes, RmiContext rmiContext, Packet.SimpleGroupData simpleGroupData)
        {
            // The message comes from the base class's GetMessage, and every field below is
            // appended to that one message before it is sent.
            Message __msg = GetMessage();
            // The simple-packet flag is read from the core on each call, before anything is
            // written, so the message uses whatever mode the core reports at send time and not a
            // value cached in the proxy.
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            // The ID goes in ahead of every argument so the payload can be matched to its call
            // before any field is read. The same 4098 is passed again to RmiSend, and the two must
            // stay equal.
            RmiID __rmiID = (RmiID)4098;
            __msg.Write(__rmiID);
            // The Write overload is chosen at compile time from the declared type
            // Packet.SimpleGroupData, so changing the parameter type changes which marshaling
            // routine runs.
            GSMarshal.Write(__msg,  simpleGroupData);

            // RmiSend's bool is returned unchanged, and the caller gets no other sign of whether
            // the send went through. RmiName_Not_FriendDataUpdated travels with the ID, and both
            // must name the same call.
            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_FriendDataUpdated, (RmiID)4098);
        }

        /// <summary>
        /// This is the single-host form. Its wire layout is the same as the array form below: ID
        /// 4099 followed by err, itemChangeData and result, in that order.
        /// </summary>
        public bool Ack_Manufacture(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ItemSimple result)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4099;
            __msg.Write(__rmiID);
            // The writes follow parameter order. The array overload uses the identical sequence,
            // so both produce the same payload and a message tagged 4099 has exactly one layout.
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);
            GSMarshal.Write(__msg,  result);

            // The single remote is wrapped in a new one-element array, so a host h becomes new
            // HostID[]{h}. This lets both overloads reach the same RmiSend signature.
            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_Manufacture, (RmiID)4099);
        }

        /// <summary>
        /// The array form builds the message once and passes the whole remotes array to one RmiSend
        /// call, however many hosts it holds.
        /// </summary>
        public bool Ack_Manufacture(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ItemSimple result)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4099;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);
            GSMarshal.Write(__msg,  result);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_Manufacture, (RmiID)4099);
        }

        /// <summary>
        /// ID 4100 carries only the error code. The buff itself is not in this payload, because
        /// BuffInstance data goes out separately through Not_ApplyBuff under its own ID, 4101.
        /// </summary>
        public bool Ack_ApplyBuff(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4100;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_ApplyBuff, (RmiID)4100);
        }

        /// <summary>
        /// Apart from the first argument to RmiSend, this array twin repeats its single-host
        /// version line for line, and this holds for every pair in the file.
        /// </summary>
        public bool Ack_ApplyBuff(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4100;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ApplyBuff, (RmiID)4100);
        }

        /// <summary>
        /// Buff notifications use ID 4101 for an applied BuffInstance and 4102 for a removed one.
        /// Both have the same single-argument layout, so only the ID tells them apart.
        /// </summary>
        public bool Not_ApplyBuff(HostID remote, RmiContext rmiContext, BuffInstance applyedBuff)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4101;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  applyedBuff);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Not_ApplyBuff, (RmiID)4101);
        }

        public bool Not_ApplyBuff(HostID[] remotes, RmiContext rmiContext, BuffInstance applyedBuff)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4101;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  applyedBuff);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_ApplyBuff, (RmiID)4101);
        }

        public bool Not_RemoveBuff(HostID remote, RmiContext rmiContext, BuffInstance removedBuff)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4102;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  removedBuff);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Not_RemoveBuff, (RmiID)4102);
        }

        public bool Not_RemoveBuff(HostID[] remotes, RmiContext rmiContext, BuffInstance removedBuff)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4102;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  removedBuff);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_RemoveBuff, (RmiID)4102);
        }

        /// <summary>
        /// This is the widest payload in the file: err, itemChangeData, a List&lt;CharacterData&gt;
        /// and the CharacterEquipType, written as four fields under ID 4103.
        /// </summary>
        public bool Ack_EquipCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, List<CharacterData> characterDatas, CharacterEquipType equiptype)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4103;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);
            // The list is handed to GSMarshal whole, so how its count and elements are encoded is
            // up to that marshaler. It is written before equiptype, and swapping the two would
            // change the wire layout for 4103.
            GSMarshal.Write(__msg,  characterDatas);
            GSMarshal.Write(__msg,  equiptype);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_EquipCharacter, (RmiID)4103);
        }

        public bool Ack_EquipCharacter(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, List<CharacterData> characterDatas, CharacterEquipType equiptype)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4103;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);
            GSMarshal.Write(__msg,  characterDatas);
            GSMarshal.Write(__msg,  equiptype);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_EquipCharacter, (RmiID)4103);
        }

        /// <summary>
        /// The unequip reply uses ID 4104 and writes only err and then itemChangeData, two fields
        /// fewer than the equip reply at 4103.
        /// </summary>
        public bool Ack_UnequipCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4104;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_UnequipCharacter, (RmiID)4104);
        }

        public bool Ack_UnequipCharacter(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4104;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_UnequipCharacter, (RmiID)4104);
        }

        /// <summary>
        /// ID 4105. Because level is a byte, the value sent is limited to 0 through 255, and it is
        /// written between err and itemChangeData.
        /// </summary>
        public bool Ack_InventoryLevelUp(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, byte level, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4105;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  level);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_InventoryLevelUp, (RmiID)4105);
        }

        public bool Ack_InventoryLevelUp(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, byte level, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4105;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  level);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_InventoryLevelUp, (RmiID)4105);
        }

        /// <summary>
        /// ID 4106 writes four fields in order: err, the int buffID, the List&lt;long&gt; of
        /// character uids, and itemChangeData.
        /// </summary>
        public bool Ack_RevivalPenalty(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, int buffID, List<long> characteruids, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4106;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  buffID);
            GSMarshal.Write(__msg,  characteruids);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_RevivalPenalty, (RmiID)4106);
        }

        public bool Ack_RevivalPenalty(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, int buffID, List<long> characteruids, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4106;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  buffID);
            GSMarshal.Write(__msg,  characteruids);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_RevivalPenalty, (RmiID)4106);
        }

        /// <summary>
        /// ID 4107 carries a single TimerData and no error code.
        /// </summary>
        public bool Not_TimerUpdate(HostID remote, RmiContext rmiContext, TimerData timer)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4107;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  timer);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Not_TimerUpdate, (RmiID)4107);
        }

        /// <summary>
        /// In the array form of the timer notification, the TimerData is marshaled once and the
        /// same message goes to every host in remotes.
        /// </summary>
        public bool Not_TimerUpdate(HostID[] remotes, RmiContext rmiContext, TimerData timer)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4107;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  timer);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_TimerUpdate, (RmiID)4107);
        }

        /// <summary>
        /// ID 4108 pairs err with a List&lt;QuestState&gt;, which is marshaled whole after the
        /// error code.
        /// </summary>
        public bool Ack_ResetContents(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4108;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  quests);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_ResetContents, (RmiID)4108);
        }

        public bool Ack_ResetContents(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4108;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  quests);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ResetContents, (RmiID)4108);
        }

        /// <summary>
        /// ID 4109 writes err, then the npcguid string, then the List&lt;BoardQuest&gt;. The string
        /// sits between the other two fields, so all three must keep this order.
        /// </summary>
        public bool Ack_BoardQuestList(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string npcguid, List<BoardQuest> boardQuests)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4109;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  npcguid);
            GSMarshal.Write(__msg,  boardQuests);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_BoardQuestList, (RmiID)4109);
        }

        public bool Ack_BoardQuestList(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, string npcguid, List<BoardQuest> boardQuests)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4109;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  npcguid);
            GSMarshal.Write(__msg,  boardQuests);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_BoardQuestList, (RmiID)4109);
        }

        /// <summary>
        /// ID 4110 writes a single long quest uid after err.
        /// </summary>
        public bool Ack_ForgiveQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long questuid)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4110;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  questuid);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_ForgiveQuest, (RmiID)4110);
        }

        public bool Ack_ForgiveQuest(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, long questuid)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4110;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  questuid);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ForgiveQuest, (RmiID)4110);
        }

        /// <summary>
        /// ID 4111 sends one DateTime. How it is encoded, including its Kind, depends on
        /// GSMarshal's DateTime writer.
        /// </summary>
        public bool Not_ServerTime(HostID remote, RmiContext rmiContext, DateTime serverTime)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4111;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  serverTime);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Not_ServerTime, (RmiID)4111);
        }

        public bool Not_ServerTime(HostID[] remotes, RmiContext rmiContext, DateTime serverTime)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4111;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  serverTime);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_ServerTime, (RmiID)4111);
        }

        /// <summary>
        /// ID 4112 writes err, questuid, and then the bool tracking flag, three fields in total.
        /// </summary>
        public bool Ack_QuestTracking(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long questuid, bool tracking)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4112;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  questuid);
            GSMarshal.Write(__msg,  tracking);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_QuestTracking, (RmiID)4112);
        }

        public bool Ack_QuestTracking(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, long questuid, bool tracking)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4112;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  questuid);
            GSMarshal.Write(__msg,  tracking);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_QuestTracking, (RmiID)4112);
        }

        /// <summary>
        /// ID 4113 carries the same Packet.SimpleGroupData type as Not_FriendDataUpdated at 4098.
        /// Unlike that call, it also offers a single-host overload.
        /// </summary>
        public bool Not_PartyGroupData(HostID remote, RmiContext rmiContext, Packet.SimpleGroupData groupData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4113;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  groupData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Not_PartyGroupData, (RmiID)4113);
        }

        public bool Not_PartyGroupData(HostID[] remotes, RmiContext rmiContext, Packet.SimpleGroupData groupData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4113;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  groupData);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_PartyGroupData, (RmiID)4113);
        }

        /// <summary>
        /// ID 4114 writes a DungeonAddress between err and itemChangeData.
        /// </summary>
        public bool Ack_MoveToStageOfTarget(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4114;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  address);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_MoveToStageOfTarget, (RmiID)4114);
        }

        public bool Ack_MoveToStageOfTarget(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4114;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  address);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_MoveToStageOfTarget, (RmiID)4114);
        }

        /// <summary>
        /// ID 4115 is another reply that carries only err, laid out like Ack_ApplyBuff at 4100, so
        /// only the ID separates the two.
        /// </summary>
        public bool Ack_AutoPlay(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4115;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_AutoPlay, (RmiID)4115);
        }

        public bool Ack_AutoPlay(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4115;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_AutoPlay, (RmiID)4115);
        }

        /// <summary>
        /// ID 4116 writes err, then itemChangeData, then ShopItemData.
        /// </summary>
        public bool Ack_DrawSoulStone(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ShopItemData shopItemData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4116;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);
            GSMarshal.Write(__msg,  shopItemData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_DrawSoulStone, (RmiID)4116);
        }

        public bool Ack_DrawSoulStone(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ShopItemData shopItemData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4116;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);
            GSMarshal.Write(__msg,  shopItemData);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_DrawSoulStone, (RmiID)4116);
        }

        /// <summary>
        /// ID 4117 writes one string, server_ip, and no error code.
        /// </summary>
        public bool Not_GuildServer(HostID remote, RmiContext rmiContext, string server_ip)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4117;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  server_ip);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Not_GuildServer, (RmiID)4117);
        }

        public bool Not_GuildServer(HostID[] remotes, RmiContext rmiContext, string server_ip)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4117;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  server_ip);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Not_GuildServer, (RmiID)4117);
        }

        /// <summary>
        /// Despite its Dev_ prefix, this call follows the Ack_ layout: ID 4118, err, then the long
        /// rejecteduid.
        /// </summary>
        public bool Dev_Ack_RejectQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long rejecteduid)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4118;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  rejecteduid);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Dev_Ack_RejectQuest, (RmiID)4118);
        }

        public bool Dev_Ack_RejectQuest(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, long rejecteduid)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4118;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  rejecteduid);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Dev_Ack_RejectQuest, (RmiID)4118);
        }

        /// <summary>
        /// ID 4119 writes err, Packet.PVPRankData, then itemChangeData. Here the item data comes
        /// last, whereas in Ack_Manufacture it follows err directly.
        /// </summary>
        public bool Ack_EquipPVPCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankData, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4119;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  pvpRankData);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_EquipPVPCharacter, (RmiID)4119);
        }

        public bool Ack_EquipPVPCharacter(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankData, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4119;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  pvpRankData);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_EquipPVPCharacter, (RmiID)4119);
        }

        /// <summary>
        /// ID 4120 is the highest in this file. The pair below has the same err-plus-itemChangeData
        /// layout as Ack_UnequipCharacter at 4104, and only the ID distinguishes them.
        /// </summary>
        public bool Ack_ChargePVPPlayCount(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4120;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);

            return RmiSend(new HostID[]{remote}, rmiContext, __msg, RmiName_Ack_ChargePVPPlayCount, (RmiID)4120);
        }

        public bool Ack_ChargePVPPlayCount(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            Message __msg = GetMessage();
            __msg.SimplePacketMode = this.core.IsSimplePacketMode( );

            RmiID __rmiID = (RmiID)4120;
            __msg.Write(__rmiID);
            GSMarshal.Write(__msg,  err);
            GSMarshal.Write(__msg,  itemChangeData);

            // Both overloads pass (RmiID)4120 to RmiSend, the same value written at the start of
            // the message. Changing one without the other leaves the message header and the send
            // call naming different IDs.
            return RmiSend(remotes, rmiContext, __msg, RmiName_Ack_ChargePVPPlayCount, (RmiID)4120);
        }
    }
}
