using Nettention.Proud;
namespace ChannelServer_PIDL
{
	public partial class Stub : RmiStub
	{
		// Defines RMI name of Req_Login.
		public const string RmiName_Req_Login = "Req_Login";

		// Defines RMI name of Ack_Login.
		public const string RmiName_Ack_Login = "Ack_Login";

		// Defines RMI name of Req_EnterChannel.
		public const string RmiName_Req_EnterChannel = "Req_EnterChannel";

		// Defines RMI name of Ack_EnterChannel.
		public const string RmiName_Ack_EnterChannel = "Ack_EnterChannel";

		// Defines RMI name of Not_toDedicateServer_JoinChannel.
		public const string RmiName_Not_toDedicateServer_JoinChannel = "Not_toDedicateServer_JoinChannel";

		// Defines RMI name of Not_toDedicateServer_JoinChannelAI.
		public const string RmiName_Not_toDedicateServer_JoinChannelAI = "Not_toDedicateServer_JoinChannelAI";

		// Defines RMI name of Not_JoinChannel.
		public const string RmiName_Not_JoinChannel = "Not_JoinChannel";

		// Defines RMI name of Req_LeaveChannel.
		public const string RmiName_Req_LeaveChannel = "Req_LeaveChannel";

		// Defines RMI name of Ack_LeaveChannel.
		public const string RmiName_Ack_LeaveChannel = "Ack_LeaveChannel";

		// Defines RMI name of Req_fromDedicateServer_Started.
		public const string RmiName_Req_fromDedicateServer_Started = "Req_fromDedicateServer_Started";

		// Defines RMI name of Ack_toDedicateServer_Started.
		public const string RmiName_Ack_toDedicateServer_Started = "Ack_toDedicateServer_Started";

		// Defines RMI name of Req_toDedicateServer_CreateChannel.
		public const string RmiName_Req_toDedicateServer_CreateChannel = "Req_toDedicateServer_CreateChannel";

		// Defines RMI name of Ack_fromDedicateServer_CreateChannel.
		public const string RmiName_Ack_fromDedicateServer_CreateChannel = "Ack_fromDedicateServer_CreateChannel";

		// Defines RMI name of Not_toDedicateServer_RemoveChannel.
		public const string RmiName_Not_toDedicateServer_RemoveChannel = "Not_toDedicateServer_RemoveChannel";

		// Defines RMI name of Req_fromDedicateServer_LoadFinishChannel.
		public const string RmiName_Req_fromDedicateServer_LoadFinishChannel = "Req_fromDedicateServer_LoadFinishChannel";

		// Defines RMI name of Ack_toDedicateServer_LoadFinishChannel.
		public const string RmiName_Ack_toDedicateServer_LoadFinishChannel = "Ack_toDedicateServer_LoadFinishChannel";

		// Defines RMI name of Not_LoadFinishChannel.
		public const string RmiName_Not_LoadFinishChannel = "Not_LoadFinishChannel";

		// Defines RMI name of Not_fromDedicateServer_UpdateChampionMonsterData.
		public const string RmiName_Not_fromDedicateServer_UpdateChampionMonsterData = "Not_fromDedicateServer_UpdateChampionMonsterData";

		// Defines RMI name of Not_ResetPosition.
		public const string RmiName_Not_ResetPosition = "Not_ResetPosition";

		// Defines RMI name of Not_toDedicateServer_LeaveChannel.
		public const string RmiName_Not_toDedicateServer_LeaveChannel = "Not_toDedicateServer_LeaveChannel";

		// Defines RMI name of Not_LeaveChannel.
		public const string RmiName_Not_LeaveChannel = "Not_LeaveChannel";

		// Defines RMI name of Not_SpawnEnemy.
		public const string RmiName_Not_SpawnEnemy = "Not_SpawnEnemy";

		// Defines RMI name of Not_Dodge.
		public const string RmiName_Not_Dodge = "Not_Dodge";

		// Defines RMI name of Not_AttackTargetStart.
		public const string RmiName_Not_AttackTargetStart = "Not_AttackTargetStart";

		// Defines RMI name of Not_AttackTarget.
		public const string RmiName_Not_AttackTarget = "Not_AttackTarget";

		// Defines RMI name of Not_Damaged.
		public const string RmiName_Not_Damaged = "Not_Damaged";

		// Defines RMI name of Not_DamagedReaction.
		public const string RmiName_Not_DamagedReaction = "Not_DamagedReaction";

		// Defines RMI name of Not_SetTargetingPoint.
		public const string RmiName_Not_SetTargetingPoint = "Not_SetTargetingPoint";

		// Defines RMI name of Not_MoveTo.
		public const string RmiName_Not_MoveTo = "Not_MoveTo";

		// Defines RMI name of Not_StopMove.
		public const string RmiName_Not_StopMove = "Not_StopMove";

		// Defines RMI name of Not_MoveToTarget.
		public const string RmiName_Not_MoveToTarget = "Not_MoveToTarget";

		// Defines RMI name of Not_UpdateMovePosition.
		public const string RmiName_Not_UpdateMovePosition = "Not_UpdateMovePosition";

		// Defines RMI name of Not_UseItem.
		public const string RmiName_Not_UseItem = "Not_UseItem";

		// Defines RMI name of Not_Die.
		public const string RmiName_Not_Die = "Not_Die";

		// Defines RMI name of Not_KillMonster.
		public const string RmiName_Not_KillMonster = "Not_KillMonster";

		// Defines RMI name of Not_Wait.
		public const string RmiName_Not_Wait = "Not_Wait";

		// Defines RMI name of Not_toDedicate_Revive.
		public const string RmiName_Not_toDedicate_Revive = "Not_toDedicate_Revive";

		// Defines RMI name of Not_Revive.
		public const string RmiName_Not_Revive = "Not_Revive";

		// Defines RMI name of Not_toDedicate_UpdateItems.
		public const string RmiName_Not_toDedicate_UpdateItems = "Not_toDedicate_UpdateItems";

		// Defines RMI name of Not_Attack.
		public const string RmiName_Not_Attack = "Not_Attack";

		// Defines RMI name of Not_SocialAction.
		public const string RmiName_Not_SocialAction = "Not_SocialAction";

		// Defines RMI name of Not_HPMP_Regen.
		public const string RmiName_Not_HPMP_Regen = "Not_HPMP_Regen";

		// Defines RMI name of Req_toDedicate_UserState.
		public const string RmiName_Req_toDedicate_UserState = "Req_toDedicate_UserState";

		// Defines RMI name of Ack_toServer_UserState.
		public const string RmiName_Ack_toServer_UserState = "Ack_toServer_UserState";

		// Defines RMI name of Req_Chat.
		public const string RmiName_Req_Chat = "Req_Chat";

		// Defines RMI name of Not_Chat.
		public const string RmiName_Not_Chat = "Not_Chat";

		// Defines RMI name of Not_CreateDamage.
		public const string RmiName_Not_CreateDamage = "Not_CreateDamage";

		// Defines RMI name of Not_DestroyDamage.
		public const string RmiName_Not_DestroyDamage = "Not_DestroyDamage";

		// Defines RMI name of Not_SuccessDamage.
		public const string RmiName_Not_SuccessDamage = "Not_SuccessDamage";

		// Defines RMI name of Not_ApplyBuff.
		public const string RmiName_Not_ApplyBuff = "Not_ApplyBuff";

		// Defines RMI name of Not_RemoveBuff.
		public const string RmiName_Not_RemoveBuff = "Not_RemoveBuff";

		// Defines RMI name of Not_toDedicate_UpdateGroupData.
		public const string RmiName_Not_toDedicate_UpdateGroupData = "Not_toDedicate_UpdateGroupData";

		// Defines RMI name of Not_UpdateCharacterData.
		public const string RmiName_Not_UpdateCharacterData = "Not_UpdateCharacterData";

		// Defines RMI name of Not_UpdateStatistic.
		public const string RmiName_Not_UpdateStatistic = "Not_UpdateStatistic";

		// Defines RMI name of Not_UpdateItems.
		public const string RmiName_Not_UpdateItems = "Not_UpdateItems";

		// Defines RMI name of Not_ChangeCharacter.
		public const string RmiName_Not_ChangeCharacter = "Not_ChangeCharacter";

		// Defines RMI name of Not_ChangeCharacterPVP.
		public const string RmiName_Not_ChangeCharacterPVP = "Not_ChangeCharacterPVP";

		// Defines RMI name of Not_toChannel_DedicateState.
		public const string RmiName_Not_toChannel_DedicateState = "Not_toChannel_DedicateState";

		// Defines RMI name of Not_PVPResult.
		public const string RmiName_Not_PVPResult = "Not_PVPResult";

		// Defines RMI name of Not_PowerRankChanged.
		public const string RmiName_Not_PowerRankChanged = "Not_PowerRankChanged";

		// Defines RMI name of Req_toDedicate_ReserveRegion.
		public const string RmiName_Req_toDedicate_ReserveRegion = "Req_toDedicate_ReserveRegion";

		// Defines RMI name of Ack_fromDedicate_ReserveRegion.
		public const string RmiName_Ack_fromDedicate_ReserveRegion = "Ack_fromDedicate_ReserveRegion";

		// Defines RMI name of Not_DamagedResult.
		public const string RmiName_Not_DamagedResult = "Not_DamagedResult";

		// Defines RMI name of Not_UpdateChannelHostID.
		public const string RmiName_Not_UpdateChannelHostID = "Not_UpdateChannelHostID";

		// Defines RMI name of Not_DungeonStageResult.
		public const string RmiName_Not_DungeonStageResult = "Not_DungeonStageResult";

		// Defines RMI name of Not_DungeonPlayerDie.
		public const string RmiName_Not_DungeonPlayerDie = "Not_DungeonPlayerDie";

		// Defines RMI name of Not_Acion.
		public const string RmiName_Not_Acion = "Not_Acion";

		// Defines RMI name of Not_DedicatedNotReadyTooLongTime.
		public const string RmiName_Not_DedicatedNotReadyTooLongTime = "Not_DedicatedNotReadyTooLongTime";

		// Defines RMI name of the first RMI.
		public const string RmiName_First = "Req_Login";
		/// <summary>
		/// The before and after hooks are private static fields, so each holds one delegate for the
		/// whole process and is shared by every Stub instance. If one stub sets a hook, every other
		/// stub sees the change. Like every delegate field here, it stays null until something
		/// assigns it, because that is the default for a reference field.
		/// </summary>
		private static AfterRmiInvocationDelegate afterRmiInvocation;
		private static BeforeRmiInvocationDelegate beforeRmiInvocation;
		/// <summary>
		/// There is one private static delegate per message named in the RmiName constants, in the
		/// same order. When adding or removing a message, keep the constant, the delegate type and
		/// this field in step. The field name is the constant's suffix with its first letter
		/// lowercased, for example RmiName_Req_Login becomes req_Login.
		/// </summary>
		private static Req_LoginDelegate req_Login;
		private static Ack_LoginDelegate ack_Login;
		private static Req_EnterChannelDelegate req_EnterChannel;
		private static Ack_EnterChannelDelegate ack_EnterChannel;
		/// <summary>
		/// The toDedicateServer and toDedicate fields hold the handlers for messages the channel
		/// server addresses to a dedicated game server. Whether a given process ever fills them in
		/// depends on which role that process plays.
		/// </summary>
		private static Not_toDedicateServer_JoinChannelDelegate not_toDedicateServer_JoinChannel;
		private static Not_toDedicateServer_JoinChannelAIDelegate not_toDedicateServer_JoinChannelAI;
		private static Not_JoinChannelDelegate not_JoinChannel;
		private static Req_LeaveChannelDelegate req_LeaveChannel;
		private static Ack_LeaveChannelDelegate ack_LeaveChannel;
		/// <summary>
		/// The fromDedicateServer and fromDedicate fields hold the handlers for messages a
		/// dedicated game server sends back to the channel server. They pair with the
		/// toDedicateServer and toDedicate requests, for example Req_toDedicateServer_CreateChannel
		/// with Ack_fromDedicateServer_CreateChannel.
		/// </summary>
		private static Req_fromDedicateServer_StartedDelegate req_fromDedicateServer_Started;
		private static Ack_toDedicateServer_StartedDelegate ack_toDedicateServer_Started;
		private static Req_toDedicateServer_CreateChannelDelegate req_toDedicateServer_CreateChannel;
		private static Ack_fromDedicateServer_CreateChannelDelegate ack_fromDedicateServer_CreateChannel;
		private static Not_toDedicateServer_RemoveChannelDelegate not_toDedicateServer_RemoveChannel;
		/// <summary>
		/// Channel loading has three messages in sequence. First the dedicated server reports
		/// LoadFinishChannel, then the channel server acknowledges it, and then
		/// Not_LoadFinishChannel carries the result onward. Each step has its own handler field.
		/// </summary>
		private static Req_fromDedicateServer_LoadFinishChannelDelegate req_fromDedicateServer_LoadFinishChannel;
		private static Ack_toDedicateServer_LoadFinishChannelDelegate ack_toDedicateServer_LoadFinishChannel;
		private static Not_LoadFinishChannelDelegate not_LoadFinishChannel;
		private static Not_fromDedicateServer_UpdateChampionMonsterDataDelegate not_fromDedicateServer_UpdateChampionMonsterData;
		private static Not_ResetPositionDelegate not_ResetPosition;
		private static Not_toDedicateServer_LeaveChannelDelegate not_toDedicateServer_LeaveChannel;
		private static Not_LeaveChannelDelegate not_LeaveChannel;
		private static Not_SpawnEnemyDelegate not_SpawnEnemy;
		private static Not_DodgeDelegate not_Dodge;
		private static Not_AttackTargetStartDelegate not_AttackTargetStart;
		private static Not_AttackTargetDelegate not_AttackTarget;
		private static Not_DamagedDelegate not_Damaged;
		private static Not_DamagedReactionDelegate not_DamagedReaction;
		private static Not_SetTargetingPointDelegate not_SetTargetingPoint;
		private static Not_MoveToDelegate not_MoveTo;
		private static Not_StopMoveDelegate not_StopMove;
		private static Not_MoveToTargetDelegate not_MoveToTarget;
		private static Not_UpdateMovePositionDelegate not_UpdateMovePosition;
		private static Not_UseItemDelegate not_UseItem;
		private static Not_DieDelegate not_Die;
		private static Not_KillMonsterDelegate not_KillMonster;
		private static Not_WaitDelegate not_Wait;
		/// <summary>
		/// Revive and UpdateItems each have two fields: one for the copy sent to the dedicated
		/// server (not_toDedicate_*) and one for the broadcast form (not_Revive, not_UpdateItems).
		/// Replacing one does not affect the other.
		/// </summary>
		private static Not_toDedicate_ReviveDelegate not_toDedicate_Revive;
		private static Not_ReviveDelegate not_Revive;
		private static Not_toDedicate_UpdateItemsDelegate not_toDedicate_UpdateItems;
		private static Not_AttackDelegate not_Attack;
		private static Not_SocialActionDelegate not_SocialAction;
		private static Not_HPMP_RegenDelegate not_HPMP_Regen;
		/// <summary>
		/// req_toDedicate_UserState pairs with ack_toServer_UserState, and the ack side uses
		/// toServer rather than fromDedicate. Keep these names exactly as they are, because they
		/// must match the RmiName constants above.
		/// </summary>
		private static Req_toDedicate_UserStateDelegate req_toDedicate_UserState;
		private static Ack_toServer_UserStateDelegate ack_toServer_UserState;
		private static Req_ChatDelegate req_Chat;
		private static Not_ChatDelegate not_Chat;
		private static Not_CreateDamageDelegate not_CreateDamage;
		private static Not_DestroyDamageDelegate not_DestroyDamage;
		private static Not_SuccessDamageDelegate not_SuccessDamage;
		private static Not_ApplyBuffDelegate not_ApplyBuff;
		private static Not_RemoveBuffDelegate not_RemoveBuff;
		private static Not_toDedicate_UpdateGroupDataDelegate not_toDedicate_UpdateGroupData;
		private static Not_UpdateCharacterDataDelegate not_UpdateCharacterData;
		private static Not_UpdateStatisticDelegate not_UpdateStatistic;
		private static Not_UpdateItemsDelegate not_UpdateItems;
		private static Not_ChangeCharacterDelegate not_ChangeCharacter;
		private static Not_ChangeCharacterPVPDelegate not_ChangeCharacterPVP;
		private static Not_toChannel_DedicateStateDelegate not_toChannel_DedicateState;
		private static Not_PVPResultDelegate not_PVPResult;
		private static Not_PowerRankChangedDelegate not_PowerRankChanged;
		/// <summary>
		/// The region reservation handlers pair a toDedicate request with a fromDedicate
		/// acknowledgement, following the same request and acknowledgement split as channel
		/// creation.
		/// </summary>
		private static Req_toDedicate_ReserveRegionDelegate req_toDedicate_ReserveRegion;
		private static Ack_fromDedicate_ReserveRegionDelegate ack_fromDedicate_ReserveRegion;
		private static Not_DamagedResultDelegate not_DamagedResult;
		private static Not_UpdateChannelHostIDDelegate not_UpdateChannelHostID;
		private static Not_DungeonStageResultDelegate not_DungeonStageResult;
		private static Not_DungeonPlayerDieDelegate not_DungeonPlayerDie;
		/// <summary>
		/// The name not_Acion is spelled exactly as in RmiName_Not_Acion. The message name string
		/// is sent and matched as written, so correcting the spelling here alone would break the
		/// match.
		/// </summary>
		private static Not_AcionDelegate not_Acion;
		/// <summary>
		/// This last handler field corresponds to the last RmiName constant. RmiName_First points
		/// at Req_Login, which is the first entry in this list.
		/// </summary>
		private static Not_DedicatedNotReadyTooLongTimeDelegate not_DedicatedNotReadyTooLongTime;
	}
}
