/*
 * Decodes server-to-client RMI messages for the Stub class and hands each one to a handler for its
 * message kind. ProcessReceivedMessage reads an RmiID from the front of the received message and
 * switches over the ids 4001 through 4184. Each id calls one ProcessReceivedMessage_ method, which
 * continues reading the same message from just after the id. If the id cannot be read or is not in
 * the switch, the read offset is restored and the method returns false. Ack_Login shows the
 * handler steps: build an RmiContext, unmarshal the arguments in a fixed order, run the post-read
 * check, optionally log and profile, then call the Ack_Login member with the decoded values. The
 * message's ReadOffset is the state these steps share; the only places it moves backward are the
 * two failure exits of ProcessReceivedMessage.
 */
using System;
using Nettention.Proud;

namespace GameServer_S2C {


/// <summary>
/// RMI stub for S2C
/// </summary>
public partial class Stub : RmiStub
{
    /// <summary>
    /// Returns true when the leading RmiID is one this stub knows, and only after that id's handler
    /// has returned. Returns false when the id is unreadable or unknown, leaving the message's read
    /// offset where it was on entry. pa and hostTag are passed unchanged to the chosen handler,
    /// which builds its own context from them.
    /// </summary>
    public override bool ProcessReceivedMessage(ReceivedMessage pa, object hostTag)
    {
        HostID remote = pa.RemoteHostID; // ID of the remote host who sent this message

        // A message whose sender is HostID_None only triggers a warning here. Processing does not
        // stop, so the None id still reaches the handler and appears in any profiling summaries.
        if(remote== HostID.HostID_None)
        {
            base.ShowUnknownHostIDWarning(remote);
        }
        Message __msg = pa.ReadOnlyMessage; // length message to read

        // The offset is saved before the id is read so that both failure exits can rewind it.
        // Without the rewind, a rejected message would be left partly consumed.
        int savedMessageOffset = __msg.ReadOffset;
        RmiID __rmiID = (RmiID)0;
        // Read reports success through its return value rather than by throwing. On failure
        // nothing usable was decoded, so the offset is restored and the message is reported as not
        // handled.
        if (!__msg.Read(out __rmiID))
        {
            __msg.ReadOffset = savedMessageOffset;
            return false;
        }
        // Every shown id maps to exactly one handler, and the ids run consecutively from 4001 to
        // 4184. When the switch is reached, the message is positioned at the first argument after
        // the id.
        switch(__rmiID)
        {
        // Each case passes the same four values: the message positioned after the id, the original
        // received message, the host tag and the sender id. The case returns true as soon as the
        // handler comes back, whatever the handler decided. For example, a message starting with
        // id 4001 runs the Ack_Login handler below and then makes this method return true.
        case (RmiID)4001:
            ProcessReceivedMessage_Ack_Login(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4002:
            ProcessReceivedMessage_Ack_CreateGroup(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4003:
            ProcessReceivedMessage_Ack_SelectGroup(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4004:
            ProcessReceivedMessage_Not_QuestState(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4005:
            ProcessReceivedMessage_Not_ExtraGroupData(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4006:
            ProcessReceivedMessage_Not_StartGame(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4007:
            ProcessReceivedMessage_Not_MessengerServer(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4008:
            ProcessReceivedMessage_Ack_StartGame(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4009:
            ProcessReceivedMessage_Ack_EnterField(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4010:
            ProcessReceivedMessage_Ack_KillMonster(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4011:
            ProcessReceivedMessage_Ack_GetReward(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4012:
            ProcessReceivedMessage_Ack_Equip(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4013:
            ProcessReceivedMessage_Ack_Unequip(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4014:
            ProcessReceivedMessage_Ack_SelectEquipmentID(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4015:
            ProcessReceivedMessage_Ack_ItemLevelUp(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4016:
            ProcessReceivedMessage_Ack_ItemGradeUp(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4017:
            ProcessReceivedMessage_Ack_LearnSkill(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4018:
            ProcessReceivedMessage_Ack_AcceptQuest(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4019:
            ProcessReceivedMessage_Ack_CompleteQuest(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4020:
            // Ids whose names begin with Dev_ go through the same path as every other id. The
            // dispatcher applies no special rule based on a name prefix.
            ProcessReceivedMessage_Dev_Ack_AddItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4021:
            ProcessReceivedMessage_Not_QuestUpdated(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4022:
            ProcessReceivedMessage_Not_ExceptionOccured(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4023:
            ProcessReceivedMessage_Ack_UpdateTutorialState(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4024:
            ProcessReceivedMessage_Ack_QuestList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4025:
            ProcessReceivedMessage_Ack_AbsorbItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4026:
            ProcessReceivedMessage_Ack_SellItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4027:
            ProcessReceivedMessage_Ack_Talk(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4028:
            ProcessReceivedMessage_Ack_UseItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4029:
            ProcessReceivedMessage_Ack_BindAddress(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4030:
            ProcessReceivedMessage_Ack_ReturnToTown(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4031:
            ProcessReceivedMessage_Ack_EnterPortal(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4032:
            ProcessReceivedMessage_Ack_OpenBox(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4033:
            ProcessReceivedMessage_Ack_ShopItemList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4034:
            ProcessReceivedMessage_Ack_BuyItemOfShop(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4035:
            ProcessReceivedMessage_Dev_Ack_ResetUserdata(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4036:
            ProcessReceivedMessage_Ack_Revive(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4037:
            ProcessReceivedMessage_Ack_CreateGuild(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4038:
            ProcessReceivedMessage_Ack_ChangeGuildDescription(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4039:
            ProcessReceivedMessage_Ack_JoinGuild(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4040:
            ProcessReceivedMessage_Ack_DonateMoneyToGuild(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4041:
            ProcessReceivedMessage_Ack_AttendGuild(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4042:
            ProcessReceivedMessage_Ack_GuildLevelUp(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4043:
            ProcessReceivedMessage_Ack_IncreasedExpWithItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4044:
            ProcessReceivedMessage_Ack_ChangeGuildMemberPosition(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4045:
            ProcessReceivedMessage_Ack_DropoutGuildMember(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4046:
            ProcessReceivedMessage_Ack_OpenStage(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4047:
            ProcessReceivedMessage_Ack_RefreshGuildDatas(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4048:
            ProcessReceivedMessage_Ack_SelectRaidRanks(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4049:
            ProcessReceivedMessage_Ack_StartRaid(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4050:
            ProcessReceivedMessage_Ack_RaidResult(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4051:
            ProcessReceivedMessage_Not_PlayCount(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4052:
            ProcessReceivedMessage_Ack_ReturnToBackupPosition(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4053:
            ProcessReceivedMessage_Ack_RefreshQuestList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4054:
            ProcessReceivedMessage_Not_ChennelServerDown(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4055:
            ProcessReceivedMessage_Ack_EquipToSocket(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4056:
            ProcessReceivedMessage_Not_MailList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4057:
            ProcessReceivedMessage_Ack_DeleteMail(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4058:
            ProcessReceivedMessage_Ack_TakeMailItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4059:
            ProcessReceivedMessage_Ack_TakeAllMailItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4060:
            ProcessReceivedMessage_Dev_Ack_SetItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4061:
            ProcessReceivedMessage_Ack_UnequipFromSocket(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4062:
            ProcessReceivedMessage_Ack_PVPResult(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4063:
            ProcessReceivedMessage_Ack_PVPOtherPlayerList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4064:
            ProcessReceivedMessage_Ack_StartPVP(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4065:
            ProcessReceivedMessage_Ack_SelectPVPRanks(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4066:
            ProcessReceivedMessage_Ack_UpdatePVPRankData(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4067:
            ProcessReceivedMessage_Ack_SpawnCharacter(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4068:
            ProcessReceivedMessage_Ack_GradeUpCharacter(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4069:
            ProcessReceivedMessage_Dev_Ack_SetQuestUncompleted(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4070:
            ProcessReceivedMessage_Ack_RequestFriend(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4071:
            ProcessReceivedMessage_Not_FriendRequested(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4072:
            ProcessReceivedMessage_Ack_AcceptFriend(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4073:
            ProcessReceivedMessage_Not_FriendAccepted(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4074:
            ProcessReceivedMessage_Not_FriendDataChanged(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4075:
            ProcessReceivedMessage_Ack_RefreshFriendData(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4076:
            ProcessReceivedMessage_Ack_DynamicLinkAddToFriend(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4077:
            ProcessReceivedMessage_Ack_EquipColor(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4078:
            ProcessReceivedMessage_Ack_QuestAttackSuccess(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4079:
            ProcessReceivedMessage_Ack_RejectFriend(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4080:
            ProcessReceivedMessage_Ack_SearchFriend(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4081:
            ProcessReceivedMessage_Dev_Ack_ClearAllQuest(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4082:
            ProcessReceivedMessage_Dev_Ack_ClearTutorialProgress(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4083:
            ProcessReceivedMessage_Ack_InviteParty(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4084:
            ProcessReceivedMessage_Ack_LeaveParty(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4085:
            ProcessReceivedMessage_Ack_DismissPartyMember(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4086:
            ProcessReceivedMessage_Not_DismissedFromParty(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4087:
            ProcessReceivedMessage_Not_PartyInvited(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4088:
            ProcessReceivedMessage_Ack_AcceptParty(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4089:
            ProcessReceivedMessage_Not_PartyMemberInvited(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4090:
            ProcessReceivedMessage_Not_PartyMemberLeaved(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4091:
            ProcessReceivedMessage_Not_PartyIsBroken(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4092:
            ProcessReceivedMessage_Not_PartyDataRefreshed(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4093:
            ProcessReceivedMessage_Ack_PromoteToPartyLeader(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4094:
            ProcessReceivedMessage_Ack_SetPartyInviteOption(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4095:
            ProcessReceivedMessage_Not_PartyLeaderChanged(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4096:
            ProcessReceivedMessage_Not_PartyInvitePolicyChanged(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4097:
            ProcessReceivedMessage_Ack_RemoveFriend(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4098:
            ProcessReceivedMessage_Not_FriendDataUpdated(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4099:
            ProcessReceivedMessage_Ack_Manufacture(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4100:
            ProcessReceivedMessage_Ack_ApplyBuff(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4101:
            ProcessReceivedMessage_Not_ApplyBuff(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4102:
            ProcessReceivedMessage_Not_RemoveBuff(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4103:
            ProcessReceivedMessage_Ack_EquipCharacter(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4104:
            ProcessReceivedMessage_Ack_UnequipCharacter(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4105:
            ProcessReceivedMessage_Ack_InventoryLevelUp(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4106:
            ProcessReceivedMessage_Ack_RevivalPenalty(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4107:
            ProcessReceivedMessage_Not_TimerUpdate(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4108:
            ProcessReceivedMessage_Ack_ResetContents(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4109:
            ProcessReceivedMessage_Ack_BoardQuestList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4110:
            ProcessReceivedMessage_Ack_ForgiveQuest(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4111:
            ProcessReceivedMessage_Not_ServerTime(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4112:
            ProcessReceivedMessage_Ack_QuestTracking(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4113:
            ProcessReceivedMessage_Not_PartyGroupData(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4114:
            ProcessReceivedMessage_Ack_MoveToStageOfTarget(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4115:
            ProcessReceivedMessage_Ack_AutoPlay(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4116:
            ProcessReceivedMessage_Ack_DrawSoulStone(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4117:
            ProcessReceivedMessage_Not_GuildServer(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4118:
            ProcessReceivedMessage_Dev_Ack_RejectQuest(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4119:
            ProcessReceivedMessage_Ack_EquipPVPCharacter(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4120:
            ProcessReceivedMessage_Ack_ChargePVPPlayCount(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4121:
            ProcessReceivedMessage_Not_ConnectByOtherDevice(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4122:
            ProcessReceivedMessage_Dev_Ack_AcceptQuest(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4123:
            ProcessReceivedMessage_Not_UpdatePowerRank(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4124:
            ProcessReceivedMessage_Ack_SelectPowerRanks(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4125:
            ProcessReceivedMessage_Ack_BuyItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4126:
            ProcessReceivedMessage_Dev_Ack_RemoveItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4127:
            ProcessReceivedMessage_Ack_UseItemChargeExp(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4128:
            ProcessReceivedMessage_Ack_PurchaseReserve(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4129:
            ProcessReceivedMessage_Ack_PurchaseCancel(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4130:
            ProcessReceivedMessage_Ack_PurchaseReceipt(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4131:
            ProcessReceivedMessage_Not_EventList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4132:
            ProcessReceivedMessage_Dev_Ack_SetQuestCompleted(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4133:
            ProcessReceivedMessage_Ack_AttendanceList(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4134:
            ProcessReceivedMessage_Ack_AttendanceReward(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4135:
            ProcessReceivedMessage_Not_InfinityTowerPlayMonsterInfo(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4136:
            ProcessReceivedMessage_Ack_EnterInstanceDungeon(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4137:
            ProcessReceivedMessage_Ack_ResultInstanceDungeon(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4138:
            ProcessReceivedMessage_Ack_SelectInstanceDungeonReward(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4139:
            ProcessReceivedMessage_Ack_InfinityTowerPlayCharacterInfo(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4140:
            ProcessReceivedMessage_Ack_ClearInfinityTowerPlay(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4141:
            ProcessReceivedMessage_Ack_ChargePlayCount(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4142:
            ProcessReceivedMessage_Ack_CardGradeUp(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4143:
            ProcessReceivedMessage_Ack_CardInventoryLevelUp(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4144:
            ProcessReceivedMessage_Ack_BuyCostume(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4145:
            ProcessReceivedMessage_Ack_RemoveCostume(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4146:
            ProcessReceivedMessage_Ack_ResetColor(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4147:
            ProcessReceivedMessage_Not_Notification(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4148:
            ProcessReceivedMessage_Not_ForceDisconnect(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4149:
            ProcessReceivedMessage_Not_UpdateTowerRank(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4150:
            ProcessReceivedMessage_Ack_SelectTowerRanks(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4151:
            ProcessReceivedMessage_Not_PenaltyUpdated(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4152:
            ProcessReceivedMessage_Ack_ChangeReviewState(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4153:
            ProcessReceivedMessage_Ack_AccountCode(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4154:
            ProcessReceivedMessage_Ack_AccountChange(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4155:
            ProcessReceivedMessage_Not_OtherUserActionNotification(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4156:
            ProcessReceivedMessage_Not_UpdateChampionMonsterProgressData(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4157:
            ProcessReceivedMessage_Ack_EnterPartyDungeon(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4158:
            ProcessReceivedMessage_Ack_StartDirectPartyDungeon(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4159:
            ProcessReceivedMessage_Not_StartEnterPartyDungeon(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4160:
            ProcessReceivedMessage_Not_UpdatePartyDungeonState(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4161:
            // This id carries a Req_ name rather than Ack_ or Not_, yet it is routed exactly like
            // the others. The switch does not look at the name.
            ProcessReceivedMessage_Req_PlayPartyDungeon(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4162:
            ProcessReceivedMessage_Not_PartyDungeonResult(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4163:
            ProcessReceivedMessage_Not_PartyDungeonCharacterState(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4164:
            ProcessReceivedMessage_Not_PartyDungeonStageResult(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4165:
            ProcessReceivedMessage_Ack_CancelAccount(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4166:
            ProcessReceivedMessage_Not_ExpiredItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4167:
            ProcessReceivedMessage_Not_RefreshProductInfo(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4168:
            ProcessReceivedMessage_Ack_RemoveBuff(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4169:
            ProcessReceivedMessage_Ack_ShopRefresh(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4170:
            ProcessReceivedMessage_Not_NewMail(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4171:
            ProcessReceivedMessage_Not_InventoryItems(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4172:
            ProcessReceivedMessage_Not_QuestUIDUpdated(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4173:
            ProcessReceivedMessage_Not_QuestAccept(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4174:
            ProcessReceivedMessage_Ack_SelectShopAge(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4175:
            ProcessReceivedMessage_Ack_CheckBuyCacheItem(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4176:
            ProcessReceivedMessage_Ack_CancelFriendRequest(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4177:
            ProcessReceivedMessage_Not_Chat(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4178:
            ProcessReceivedMessage_Ack_DenyParty(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4179:
            ProcessReceivedMessage_Dev_Ack_AttendanceDateShift(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4180:
            ProcessReceivedMessage_Ack_AttendanceState(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4181:
            ProcessReceivedMessage_Ack_GachaReOpenOrDecision(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4182:
            ProcessReceivedMessage_Dev_Ack_ItemExpireDateShift(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4183:
            ProcessReceivedMessage_Dev_Ack_AllTimerShift(__msg,pa,hostTag, remote);
            return true;
        case (RmiID)4184:
            ProcessReceivedMessage_Not_ResetContents(__msg,pa,hostTag, remote);
            return true;
        // Any id outside 4001 to 4184 lands here. For example, an id of 4185 or 3999 rewinds the
        // offset to its saved value and returns false, leaving the message untouched for whatever
        // the caller does next.
        default:
            __msg.ReadOffset = savedMessageOffset;
            return false;
        }
    }
    /// <summary>
    /// Decodes the arguments for id 4001 and invokes Ack_Login. It must be called with __msg
    /// positioned just after the id, which is the state ProcessReceivedMessage leaves it in. Its
    /// reads must follow the exact order in which the sender wrote the arguments.
    /// </summary>
    void ProcessReceivedMessage_Ack_Login(Message __msg, ReceivedMessage pa, object hostTag, HostID remote)
    {
        // The context gives the invoked member the transport details of this message: the sender
        // id, whether the message was relayed, the caller's host tag, and the encryption and
        // compression modes it arrived with.
        RmiContext __ctx = new RmiContext();
        __ctx.sentFrom = pa.RemoteHostID;
        __ctx.relayed = pa.IsRelayed;
        __ctx.hostTag = hostTag;
        __ctx.encryptMode = pa.EncryptMode;
        __ctx.compressMode = pa.CompressMode;
        // The error code is read first and the reconnect flag second. The GSMarshal.Read overload
        // is chosen by each out variable's type. Swapping the two reads, or changing a type, would
        // decode the wrong bytes into each value.
        Packet.ErrorCode _errorcode;
        GSMarshal.Read(__msg,out _errorcode);
        Boolean _Reconnect;
        GSMarshal.Read(__msg,out _Reconnect);
        // Runs after both reads, so the check sees the final read position. The RMI name is passed
        // along for diagnostics.
        this.core.PostCheckReadMessage(__msg, "Ack_Login");

        // When call notification is enabled, each decoded argument is appended with a trailing
        // comma. For example, with _Reconnect true, the second field of the string is "True,". The
        // string is then reported together with the id and name.
        if(enableNotifyCallFromStub)
        {
            string __strToLog = string.Empty;
            __strToLog += _errorcode.ToString() + ",";
            __strToLog += _Reconnect.ToString() + ",";
            NotifyCallFromStub((RmiID)4001,"Ack_Login",__strToLog );
        }
        // When stub profiling is enabled, a summary with the id, name, sender and host tag is
        // reported before the call. A matching summary with the elapsed time is reported after it.
        if(enableStubProfiling)
        {
            BeforeRmiSummary __summary = new BeforeRmiSummary();
            __summary.rmiID = (RmiID)4001;
            __summary.rmiName = "Ack_Login";
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            BeforeRmiInvocation(__summary);
        }
        
        // The start time is taken whether or not profiling is on, immediately before the call. The
        // measured span therefore covers the Ack_Login call, plus the warning below if that path
        // runs.
        long beginTime = PreciseCurrentTime.GetTimeMs();
        // The arguments are passed in the same order they were read, after the sender id and the
        // context. The boolean result says whether a handler actually took the call.
        bool __fired = Ack_Login(remote,__ctx,_errorcode,_Reconnect);

        // A false result only produces a warning naming the RMI. Nothing is thrown, and because
        // this method returns void, ProcessReceivedMessage still reports the message as handled.
        if (!__fired)
            base.core.ShowNotImplementedRmiWarning( "Ack_Login" );
        if(enableStubProfiling)
        {
            AfterRmiSummary __summary = new AfterRmiSummary();
            __summary.rmiID = (RmiID)4001;
            __summary.rmiName = "Ack_Login";
            __summary.hostID = remote;
            __summary.hostTag = hostTag;
            // Elapsed time is the difference of two millisecond readings from the same clock. For
            // example, a start of 1000 and an end of 1003 gives 3, so calls shorter than a
            // millisecond can show 0.
            __summary.elapsedTime = PreciseCurrentTime.GetTimeMs() - beginTime;
            AfterRmiInvocation(__summary);
        }
    }
 }


} // namespace GameServer_S2C
