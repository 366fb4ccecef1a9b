/*
 * Routes each incoming client message to a typed handler by its RMI ID and, for the three handlers
 * shown, unpacks the arguments, logs and times the call. ProcessReceivedMessage reads the ID, and
 * a switch maps each ID from 3001 through 3144 to one ProcessReceivedMessage_ method, which gets
 * the same message with its read position just past the ID. Each such method builds an RmiContext
 * from the received packet, reads its parameters in a fixed order, calls PostCheckReadMessage,
 * then invokes the matching Req_ method. The enableNotifyCallFromStub and enableStubProfiling
 * flags, checked on every call, decide whether the call is logged and whether Before/After
 * profiling summaries are raised around it.
 */
namespace GameServer_C2S
{
	public partial class Stub : Nettention.Proud.RmiStub 
	{
		/// <summary>
		/// Returns true once an ID in 3001–3144 is read and its handler has run, whatever that
		/// handler's outcome; returns false when the ID cannot be read or matches no case.
		/// </summary>
		public override bool ProcessReceivedMessage(Nettention.Proud.ReceivedMessage pa, object hostTag)
		{
			// The sender's host ID is read once here and handed to every handler, which passes it
			// both to the Req_ method and to the profiling summaries.
			Nettention.Proud.HostID remote = pa.RemoteHostID;
			// A sender of HostID_None only produces a warning; decoding and dispatch still go
			// ahead with that ID.
			if (remote == Nettention.Proud.HostID.HostID_None)
			{
				ShowUnknownHostIDWarning(remote);
			}
			
			// The handlers read from this same message object, so every Read advances a shared
			// ReadOffset that carries on from where the ID read stops.
			Nettention.Proud.Message __msg = pa.ReadOnlyMessage;
			int __msgOldReadOffset = __msg.ReadOffset; // in case __msg is modified on invocation failure
			Nettention.Proud.RmiID __rmiID = (Nettention.Proud.RmiID)0;
			// If the ID cannot be read, the method returns false at once, before the switch and
			// before the offset is put back further down.
			if (!__msg.Read(out __rmiID))
				return false;
			
			// Each case hands the message to one handler and returns true, even if that handler's
			// Req_ method reports false. Example: a message whose ID reads as 3003 goes to
			// ProcessReceivedMessage_Req_SelectGroup, which reads one UserType from the bytes
			// after the ID.
			switch(__rmiID)
			{
			// The IDs run without gaps from 3001 to 3144, one case each; adding an RMI needs both
			// a case here and a ProcessReceivedMessage_ method with the matching ID in its logging
			// and summaries.
			case (Nettention.Proud.RmiID)3001:
				ProcessReceivedMessage_Req_Login( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3002:
				ProcessReceivedMessage_Req_CreateGroup( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3003:
				ProcessReceivedMessage_Req_SelectGroup( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3004:
				ProcessReceivedMessage_Req_StartGame( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3005:
				ProcessReceivedMessage_Req_EnterField( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3006:
				ProcessReceivedMessage_Req_KillMonster( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3007:
				ProcessReceivedMessage_Req_GetReward( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3008:
				ProcessReceivedMessage_Req_Equip( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3009:
				ProcessReceivedMessage_Req_Unequip( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3010:
				ProcessReceivedMessage_Req_SelectEquipmentID( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3011:
				ProcessReceivedMessage_Req_ItemLevelUp( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3012:
				ProcessReceivedMessage_Req_LearnSkill( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3013:
				ProcessReceivedMessage_Req_ItemGradeUp( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3014:
				ProcessReceivedMessage_Req_AcceptQuest( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3015:
				ProcessReceivedMessage_Req_CompleteQuest( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3016:
				// Dev_ RMIs are dispatched on exactly the same path as the others; this switch
				// applies no extra condition to them.
				ProcessReceivedMessage_Dev_Req_AddItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3017:
				ProcessReceivedMessage_Req_UpdateTutorialState( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3018:
				ProcessReceivedMessage_Req_QuestList( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3019:
				// Not_ RMIs go through the same per-ID handler pattern as the Req_ ones; the
				// switch treats every name alike.
				ProcessReceivedMessage_Not_SaveGroupState( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3020:
				ProcessReceivedMessage_Req_AbsorbItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3021:
				ProcessReceivedMessage_Req_SellItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3022:
				ProcessReceivedMessage_Req_Talk( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3023:
				ProcessReceivedMessage_Req_UseItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3024:
				ProcessReceivedMessage_Req_BindAddress( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3025:
				ProcessReceivedMessage_Req_ReturnToTown( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3026:
				ProcessReceivedMessage_Req_EnterPortal( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3027:
				ProcessReceivedMessage_Req_OpenBox( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3028:
				ProcessReceivedMessage_Req_ShopItemList( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3029:
				ProcessReceivedMessage_Req_BuyItemOfShop( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3030:
				ProcessReceivedMessage_Dev_Req_ResetUserdata( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3031:
				ProcessReceivedMessage_Req_CreateGuild( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3032:
				ProcessReceivedMessage_Req_ChangeGuildDescription( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3033:
				ProcessReceivedMessage_Req_JoinGuild( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3034:
				ProcessReceivedMessage_Req_DonateMoneyToGuild( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3035:
				ProcessReceivedMessage_Req_AttendGuild( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3036:
				ProcessReceivedMessage_Req_GuildLevelUp( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3037:
				ProcessReceivedMessage_Req_IncreasedExpWithItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3038:
				ProcessReceivedMessage_Req_ChangeGuildMemberPosition( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3039:
				ProcessReceivedMessage_Req_DropoutGuildMember( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3040:
				ProcessReceivedMessage_Req_Revive( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3041:
				ProcessReceivedMessage_Req_OpenStage( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3042:
				ProcessReceivedMessage_Req_RefreshGuildDatas( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3043:
				ProcessReceivedMessage_Req_SelectRaidRanks( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3044:
				ProcessReceivedMessage_Req_StartRaid( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3045:
				ProcessReceivedMessage_Req_RaidResult( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3046:
				ProcessReceivedMessage_Req_ReturnToBackupPosition( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3047:
				ProcessReceivedMessage_Req_RefreshQuestList( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3048:
				ProcessReceivedMessage_Req_EquipToSocket( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3049:
				ProcessReceivedMessage_Req_DeleteMail( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3050:
				ProcessReceivedMessage_Req_TakeMailItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3051:
				ProcessReceivedMessage_Req_TakeAllMailItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3052:
				ProcessReceivedMessage_Dev_Req_SetItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3053:
				ProcessReceivedMessage_Req_UnequipFromSocket( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3054:
				ProcessReceivedMessage_Req_PVPOtherPlayerList( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3055:
				ProcessReceivedMessage_Req_PVPForceQuit( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3056:
				ProcessReceivedMessage_Req_StartPVP( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3057:
				ProcessReceivedMessage_Req_SelectPVPRanks( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3058:
				ProcessReceivedMessage_Not_EnterChannelComplete( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3059:
				ProcessReceivedMessage_Req_SpawnCharacter( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3060:
				ProcessReceivedMessage_Req_GradeUpCharacter( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3061:
				ProcessReceivedMessage_Dev_Req_QuestComplete( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3062:
				ProcessReceivedMessage_Dev_Req_QuestAccept( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3063:
				ProcessReceivedMessage_Dev_Req_SetQuestUncompleted( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3064:
				ProcessReceivedMessage_Dev_Req_AllSubQuestComplete( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3065:
				ProcessReceivedMessage_Req_RequestFriend( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3066:
				ProcessReceivedMessage_Req_AcceptFriend( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3067:
				ProcessReceivedMessage_Req_RefreshFriendData( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3068:
				ProcessReceivedMessage_Req_DynamicLinkAddToFriend( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3069:
				ProcessReceivedMessage_Req_EquipColor( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3070:
				ProcessReceivedMessage_Req_QuestAttackSuccess( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3071:
				ProcessReceivedMessage_Req_RejectFriend( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3072:
				ProcessReceivedMessage_Req_SearchFriend( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3073:
				ProcessReceivedMessage_Req_RemoveFriend( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3074:
				ProcessReceivedMessage_Dev_Req_ClearAllQuest( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3075:
				ProcessReceivedMessage_Dev_Req_ClearTutorialProgress( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3076:
				ProcessReceivedMessage_Req_InviteParty( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3077:
				ProcessReceivedMessage_Req_LeaveParty( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3078:
				ProcessReceivedMessage_Req_DismissPartyMember( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3079:
				ProcessReceivedMessage_Req_AcceptParty( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3080:
				ProcessReceivedMessage_Req_DenyParty( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3081:
				ProcessReceivedMessage_Req_PromoteToPartyLeader( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3082:
				ProcessReceivedMessage_Req_SetPartyInviteOption( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3083:
				ProcessReceivedMessage_Req_Manufacture( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3084:
				ProcessReceivedMessage_Req_ApplyBuff( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3085:
				ProcessReceivedMessage_Req_EquipCharacter( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3086:
				ProcessReceivedMessage_Req_UnequipCharacter( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3087:
				ProcessReceivedMessage_Req_InventoryLevelUp( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3088:
				ProcessReceivedMessage_Req_RevivalPenalty( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3089:
				ProcessReceivedMessage_Req_ResetContents( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3090:
				ProcessReceivedMessage_Req_BoardQuestList( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3091:
				ProcessReceivedMessage_Req_ForgiveQuest( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3092:
				ProcessReceivedMessage_Req_QuestTracking( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3093:
				ProcessReceivedMessage_Req_MoveToStageOfTarget( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3094:
				ProcessReceivedMessage_Req_AutoPlay( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3095:
				ProcessReceivedMessage_Req_DrawSoulStone( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3096:
				ProcessReceivedMessage_Not_UpdateCharacterData( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3097:
				ProcessReceivedMessage_Not_CoolTime( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3098:
				ProcessReceivedMessage_Dev_Req_RejectQuest( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3099:
				ProcessReceivedMessage_Req_EquipPVPCharacter( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3100:
				ProcessReceivedMessage_Req_ChargePVPPlayCount( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3101:
				ProcessReceivedMessage_Dev_Req_AcceptQuest( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3102:
				ProcessReceivedMessage_Req_SelectPowerRanks( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3103:
				ProcessReceivedMessage_Req_BuyItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3104:
				ProcessReceivedMessage_Dev_Req_RemoveItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3105:
				ProcessReceivedMessage_Req_UseItemChargeExp( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3106:
				ProcessReceivedMessage_Req_PurchaseReserve( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3107:
				ProcessReceivedMessage_Req_PurchaseCancel( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3108:
				ProcessReceivedMessage_Req_PurchaseIOSReceipt( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3109:
				ProcessReceivedMessage_Req_PurchaseAOSReceipt( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3110:
				ProcessReceivedMessage_Dev_Req_SetQuestCompleted( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3111:
				ProcessReceivedMessage_Req_AttendanceList( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3112:
				ProcessReceivedMessage_Req_AttendanceReward( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3113:
				ProcessReceivedMessage_Req_ChangePVPPlayerCharacter( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3114:
				ProcessReceivedMessage_Req_EnterInstanceDungeon( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3115:
				ProcessReceivedMessage_Req_ResultInstanceDungeon( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3116:
				ProcessReceivedMessage_Req_SelectInstanceDungeonReward( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3117:
				ProcessReceivedMessage_Req_InfinityTowerPlayCharacterInfo( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3118:
				ProcessReceivedMessage_Req_ClearInfinityTowerPlay( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3119:
				ProcessReceivedMessage_Req_ChargePlayCount( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3120:
				ProcessReceivedMessage_Req_CardGradeUp( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3121:
				ProcessReceivedMessage_Req_CardInventoryLevelUp( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3122:
				ProcessReceivedMessage_Req_BuyCostume( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3123:
				ProcessReceivedMessage_Req_RemoveCostume( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3124:
				ProcessReceivedMessage_Req_ResetColor( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3125:
				ProcessReceivedMessage_Req_SelectTowerRanks( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3126:
				ProcessReceivedMessage_Req_ChangeReviewState( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3127:
				ProcessReceivedMessage_Req_AccountCode( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3128:
				ProcessReceivedMessage_Req_EnterPartyDungeon( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3129:
				ProcessReceivedMessage_Req_StartDirectPartyDungeon( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3130:
				ProcessReceivedMessage_Req_CancelMatchingPartyDungeon( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3131:
				ProcessReceivedMessage_Not_VotePartyDungeonState( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3132:
				// Ack_ RMIs are likewise routed only by their ID.
				ProcessReceivedMessage_Ack_PlayPartyDungeon( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3133:
				ProcessReceivedMessage_Req_CancelAccount( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3134:
				ProcessReceivedMessage_Req_RemoveBuff( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3135:
				ProcessReceivedMessage_Req_ShopRefresh( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3136:
				ProcessReceivedMessage_Req_SelectShopAge( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3137:
				ProcessReceivedMessage_Req_CheckBuyCacheItem( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3138:
				ProcessReceivedMessage_Req_CancelFriendRequest( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3139:
				ProcessReceivedMessage_Not_SendChat( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3140:
				ProcessReceivedMessage_Dev_Req_AttendanceDateShift( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3141:
				ProcessReceivedMessage_Req_AttendanceState( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3142:
				ProcessReceivedMessage_Req_GachaReOpenOrDecision( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3143:
				ProcessReceivedMessage_Dev_Req_ItemExpireDateShift( __msg, pa, hostTag,remote);
				return true;
			case (Nettention.Proud.RmiID)3144:
				// Last ID handled by this switch; any higher or lower ID falls through to the
				// offset restore below.
				ProcessReceivedMessage_Dev_Req_AllTimerShift( __msg, pa, hostTag,remote);
				return true;
			}
			// For an unmatched ID the read position goes back to where it stood before the ID was
			// read, so the message leaves this method exactly as it arrived.
			__msg.ReadOffset = __msgOldReadOffset;
			// False tells the caller that this stub did not handle the message.
			return false;
		}

		/// <summary>
		/// Decodes and invokes Req_Login for ID 3001. Like every handler below it builds a context,
		/// reads the arguments, optionally logs, optionally raises the Before summary, times the
		/// Req_ call, warns if that call returns false, and optionally raises the After summary.
		/// </summary>
		private void ProcessReceivedMessage_Req_Login( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			// The context copies the packet's sender, relay flag, host tag, encryption mode and
			// compression mode, so the Req_ method can see how this particular message arrived.
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			// Parameters are read as user, charType, platform, body; each Read continues from the
			// previous offset, so this order has to match the order the values were written in, or
			// later fields are decoded from the wrong bytes.
			System.Int64 user;
			GSMarshal.Read(__msg, out user);
			System.Int32 charType;
			GSMarshal.Read(__msg, out charType);
			UnityEngine.RuntimePlatform platform;
			GSMarshal.Read(__msg, out platform);
			System.String body;
			GSMarshal.Read(__msg, out body);
			
			// Runs after all four reads and before any logging or the handler call, and is given
			// the RMI name as its label.
			base.core.PostCheckReadMessage(__msg,"Req_Login");
			if (enableNotifyCallFromStub)
			{
				// The log text is each argument's ToString followed by a comma, so it always ends
				// in a comma. Example: user 42, charType 1, platform Android, body "x" gives
				// "42,1,Android,x,".
				string __RmiLogText = string.Empty;
				__RmiLogText += user.ToString() +",";
				__RmiLogText += charType.ToString() +",";
				__RmiLogText += platform.ToString() +",";
				__RmiLogText += body.ToString() +",";
				// The log text is reported together with ID 3001 and the name, the same pair used
				// in the profiling summaries below.
				NotifyCallFromStub((Nettention.Proud.RmiID)3001, "Req_Login", __RmiLogText);
			}
			if (enableStubProfiling)
			{
				// The Before summary carries ID, name, host and tag but no elapsed time, since the
				// call has not yet run.
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3001;
				__temp.rmiName = "Req_Login";
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			// The start time is taken after the Before event, so time spent in its listeners is
			// not counted; it is taken even when profiling is off and then simply not used.
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// All arguments are passed in the order read; a false return only triggers the
			// not-implemented warning, and the dispatcher still returns true.
			bool __ret = Req_Login( remote,rmiContext,user,charType,platform,body );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning("Req_Login");
			}
			if (enableStubProfiling)
			{
				// Elapsed time is the current millisecond clock minus the start time, covering the
				// Req_ call and any warning. Example: start 5000 and end 5007 give an elapsedTime
				// of 7.
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3001;
				__temp.rmiName = "Req_Login";
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// Decodes and invokes Req_CreateGroup for ID 3002, reading groupName, password and then
		/// groupChannel as a UserType, in that fixed order.
		/// </summary>
		private void ProcessReceivedMessage_Req_CreateGroup( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String groupName;
			GSMarshal.Read(__msg, out groupName);
			System.String password;
			GSMarshal.Read(__msg, out password);
			UserType groupChannel;
			GSMarshal.Read(__msg, out groupChannel);
			
			// The name comes from RmiName_Req_CreateGroup, and the same field labels the log, the
			// warning and both summaries in this method, so they all agree.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_CreateGroup);
			if (enableNotifyCallFromStub)
			{
				// Built only when call notification is enabled; otherwise none of this string work
				// happens.
				string __RmiLogText = string.Empty;
				__RmiLogText += groupName.ToString() +",";
				// The password is written as "****" in the log, while its slot is kept so the
				// fields stay in position: a group "Alpha" on channel C logs as "Alpha,****,C,".
				__RmiLogText += "****" +",";
				__RmiLogText += groupChannel.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3002, RmiName_Req_CreateGroup, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3002;
				__temp.rmiName = RmiName_Req_CreateGroup;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The Req_ method still receives the real password; only the log text is masked.
			bool __ret = Req_CreateGroup( remote,rmiContext,groupName,password,groupChannel );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_CreateGroup);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				// Both summaries use ID 3002, matching the switch case that routed here.
				__temp.rmiID = (Nettention.Proud.RmiID)3002;
				__temp.rmiName = RmiName_Req_CreateGroup;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// Decodes and invokes Req_SelectGroup for ID 3003, which takes a single UserType argument
		/// after the context.
		/// </summary>
		private void ProcessReceivedMessage_Req_SelectGroup( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			UserType groupChannel;
			GSMarshal.Read(__msg, out groupChannel);
			
			// Called once groupChannel is read, so the read position it sees lies after that one
			// value.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SelectGroup);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// With a single argument the log text is just that value plus a comma, for example
				// "C," for channel C.
				__RmiLogText += groupChannel.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3003, RmiName_Req_SelectGroup, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3003;
				__temp.rmiName = RmiName_Req_SelectGroup;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Only the sender, the context and groupChannel reach the Req_ method; hostTag reaches
			// it inside rmiContext.
			bool __ret = Req_SelectGroup( remote,rmiContext,groupChannel );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SelectGroup);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				// ID 3003 ties the summary back to the switch case for Req_SelectGroup.
				__temp.rmiID = (Nettention.Proud.RmiID)3003;
				__temp.rmiName = RmiName_Req_SelectGroup;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// Handles ID 3004, which carries no arguments; only the context is built before
		/// Req_StartGame is invoked.
		/// </summary>
		private void ProcessReceivedMessage_Req_StartGame( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// Nothing is read in this method, so the read position here is the one left right
			// after the ID.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_StartGame);
			if (enableNotifyCallFromStub)
			{
				// With no arguments the log text stays empty and is passed on as the empty string.
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3004, RmiName_Req_StartGame, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3004;
				__temp.rmiName = RmiName_Req_StartGame;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The Req_ method gets only the sender's host ID and the context.
			bool __ret = Req_StartGame( remote,rmiContext );
			if (__ret == false)
			{
				// As in the other handlers, a false return yields just this warning; the message
				// still counts as handled.
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_StartGame);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3004;
				__temp.rmiName = RmiName_Req_StartGame;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				// Same elapsed calculation as the other handlers: current milliseconds minus the
				// start taken just before the Req_StartGame call.
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}
	}
}
