/*
 * Turns incoming Proud RMI messages into typed handler calls for the game server's
 * client-to-server stub. Each ProcessReceivedMessage_ method does the same things in the same
 * order. It builds a fresh RmiContext from the received packet's metadata and reads the call's
 * parameters from the message with GSMarshal.Read in a fixed order. It then passes the message to
 * base.core.PostCheckReadMessage, optionally logs the values and opens a profiling summary, and
 * calls the handler. A false result from the handler is reported through
 * ShowNotImplementedRmiWarning, and an optional second summary records the elapsed milliseconds.
 * The delegate types at the top fix handler signatures: the remote host, the context, then the
 * call's own parameters.
 */
namespace GameServer_C2S
{
	public partial class Stub : Nettention.Proud.RmiStub
	{
		/// <summary>
		/// Handler shape for a login call: the remote host and context first, then useruid as
		/// Int64, token as Int32, the client's UnityEngine.RuntimePlatform value and an os string.
		/// The dispatch methods below pass these same two leading arguments, remote and rmiContext,
		/// first to every handler they call.
		/// </summary>
		public delegate bool Req_LoginDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 useruid, System.Int32 token, UnityEngine.RuntimePlatform platform, System.String os);
		public delegate bool Req_CreateGroupDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String groupguid, System.String nickname, UserType userType);
		/// <summary>
		/// source_itemuids arrives as one List&lt;long&gt; argument, so the signature allows an
		/// empty list. Any rule about how many source items are needed lies with whatever
		/// implements the handler, not with this type.
		/// </summary>
		public delegate bool Req_AbsorbItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 dest_itemuid, System.Collections.Generic.List<System.Int64> source_itemuids);
		public delegate bool Req_BindAddressDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address);
		public delegate bool Req_EnterPortalDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_OpenBoxDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid);
		public delegate bool Req_BuyItemOfShopDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String shopguid, System.String shopitemguid);
		public delegate bool Dev_Req_ResetUserdataDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		/// <summary>
		/// markPattern and markEdge are plain Int32 values. Any range they must fall in is not
		/// carried by the signature itself.
		/// </summary>
		public delegate bool Req_CreateGuildDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid, System.String guildName, System.Int32 markPattern, System.Int32 markEdge);
		public delegate bool Req_ChangeGuildDescriptionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid, System.String guildDescription);
		public delegate bool Req_JoinGuildDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid);
		/// <summary>
		/// money is an Int32, so one call can carry at most 2,147,483,647. A negative value is also
		/// representable by the type. itemuid travels alongside it as a 64-bit id.
		/// </summary>
		public delegate bool Req_DonateMoneyToGuildDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid, System.Int64 itemuid, System.Int32 money);
		public delegate bool Req_AttendGuildDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid);
		public delegate bool Req_GuildLevelUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid);
		/// <summary>
		/// prices is a List&lt;Price&gt;. Its dispatch method below reads it after the two ids, so
		/// the list is the last value taken from the message.
		/// </summary>
		public delegate bool Req_IncreasedExpWithItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 groupuid, System.Collections.Generic.List<Price> prices);
		/// <summary>
		/// The parameter order guilduid, useruid, groupuid, type matches the read order in
		/// ProcessReceivedMessage_Req_ChangeGuildMemberPosition below. Reordering one without the
		/// other would pass values to the wrong parameters, because the three ids are all Int64.
		/// </summary>
		public delegate bool Req_ChangeGuildMemberPositionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 useruid, System.Int64 groupuid, Packet.GuildMember.positionType type);
		/// <summary>
		/// Same three Int64 ids as the position change, in the same order, but without the position
		/// value. The dispatch method for 3039 reads them in exactly this sequence.
		/// </summary>
		public delegate bool Req_DropoutGuildMemberDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 guilduid, System.Int64 useruid, System.Int64 groupuid);
		public delegate bool Req_OpenStageDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address);
		public delegate bool Req_EquipToSocketDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetitemuid, System.Int64 sourceitemuid, System.String slotname);
		public delegate bool Req_DeleteMailDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 mailuid);
		/// <summary>
		/// level and grade are bytes, so each can only express 0 to 255. exp is a double, which
		/// keeps fractional experience values that the two byte fields cannot.
		/// </summary>
		public delegate bool Dev_Req_SetItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.Byte level, System.Byte grade, System.Double exp);
		public delegate bool Req_PVPOtherPlayerListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.CommonEnum.PVPPlayerListUpdateType updateType);
		public delegate bool Req_PVPForceQuitDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid);
		public delegate bool Not_EnterChannelCompleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_GradeUpCharacterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid);
		public delegate bool Dev_Req_QuestCompleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid);
		public delegate bool Dev_Req_QuestAcceptDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid);
		public delegate bool Dev_Req_SetQuestUncompletedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid);
		public delegate bool Dev_Req_AllSubQuestCompleteDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid);
		public delegate bool Req_AcceptFriendDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 friendgroupuid);
		public delegate bool Req_DynamicLinkAddToFriendDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetgroupuid);
		public delegate bool Req_EquipColorDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetitemuid, System.Int64 sourceitemuid, System.String slotname);
		public delegate bool Dev_Req_ClearAllQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Dev_Req_ClearTutorialProgressDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_InvitePartyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid);
		public delegate bool Req_LeavePartyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_DismissPartyMemberDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid);
		public delegate bool Req_AcceptPartyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 invitergroupuid);
		public delegate bool Req_DenyPartyDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 invitergroupuid);
		public delegate bool Req_PromoteToPartyLeaderDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 groupuid);
		public delegate bool Req_ManufactureDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid, System.Int32 count);
		/// <summary>
		/// buffTime is a single-precision float. connectedItem is an ItemSimple value that the
		/// dispatch method reads last, after the Int32 buff id, the float and the Int64 character
		/// id.
		/// </summary>
		public delegate bool Req_ApplyBuffDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 buffID, System.Single buffTime, System.Int64 characteruid, ItemSimple connectedItem);
		/// <summary>
		/// Identical parameter list to Req_ChangePVPPlayerCharacterDelegate further down: itemuid,
		/// slot_name, owneruid, CharacterEquipType and CharacterGroup in the same order.
		/// </summary>
		public delegate bool Req_EquipCharacterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.String slot_name, System.Int64 owneruid, CharacterEquipType type, CharacterGroup characterGroup);
		public delegate bool Req_InventoryLevelUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_BoardQuestListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String npcguid);
		public delegate bool Req_ForgiveQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid);
		public delegate bool Req_MoveToStageOfTargetDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, DungeonAddress address);
		public delegate bool Req_AutoPlayDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, AutoPlayData data);
		public delegate bool Req_DrawSoulStoneDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String shopitemguid, System.String itemguid);
		/// <summary>
		/// A whole List&lt;CharacterData&gt; is delivered in one call. The dispatch method for 3096
		/// logs it only by the list's type name, not by its contents.
		/// </summary>
		public delegate bool Not_UpdateCharacterDataDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Collections.Generic.List<CharacterData> characterDatas);
		public delegate bool Not_CoolTimeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid, System.Single duration);
		public delegate bool Dev_Req_RejectQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 questuid);
		public delegate bool Req_EquipPVPCharacterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_ChargePVPPlayCountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Dev_Req_AcceptQuestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid);
		public delegate bool Req_BuyItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid);
		public delegate bool Dev_Req_RemoveItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid);
		public delegate bool Req_PurchaseReserveDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String productid);
		/// <summary>
		/// reason is a single byte, so only 256 distinct values (0 to 255) can be expressed. uid is
		/// the Int64 that comes before it in the message.
		/// </summary>
		public delegate bool Req_PurchaseCancelDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 uid, System.Byte reason);
		/// <summary>
		/// iOS receipt shape: purchaseuid, productId, receiptData, packageName, purchasedate,
		/// pricecode, pricevalue. The Android shape on the next line differs only in the middle: it
		/// carries orderid and token where this one has receiptData.
		/// </summary>
		public delegate bool Req_PurchaseIOSReceiptDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 purchaseuid, System.String productId, System.String receiptData, System.String packageName, System.DateTime purchasedate, System.String pricecode, System.Single pricevalue);
		/// <summary>
		/// Android receipt shape. It has one more string than the iOS version, orderid and token
		/// replacing receiptData, and the same trailing packageName, DateTime, price code and float
		/// price value.
		/// </summary>
		public delegate bool Req_PurchaseAOSReceiptDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 purchaseuid, System.String productId, System.String orderid, System.String token, System.String packageName, System.DateTime purchasedate, System.String pricecode, System.Single pricevalue);
		public delegate bool Dev_Req_SetQuestCompletedDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String questguid);
		public delegate bool Req_AttendanceListDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_AttendanceRewardDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 attendanceID);
		/// <summary>
		/// Same parameter list as Req_EquipCharacterDelegate. A handler written for either type has
		/// a compatible signature for the other.
		/// </summary>
		public delegate bool Req_ChangePVPPlayerCharacterDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.String slot_name, System.Int64 owneruid, CharacterEquipType type, CharacterGroup characterGroup);
		public delegate bool Req_EnterInstanceDungeonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid, System.Int32 stageid, DungeonAddress address);
		public delegate bool Req_InfinityTowerPlayCharacterInfoDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid);
		public delegate bool Req_ClearInfinityTowerPlayDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid);
		/// <summary>
		/// type is the nested PlayCountInfo.Type, followed by an Int32 id. Both are passed as
		/// separate arguments, not as one combined value.
		/// </summary>
		public delegate bool Req_ChargePlayCountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, PlayCountInfo.Type type, System.Int32 id);
		public delegate bool Req_CardGradeUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.Int64 materialitemuid);
		public delegate bool Req_CardInventoryLevelUpDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_BuyCostumeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String itemguid);
		public delegate bool Req_ChangeReviewStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String reviewState);
		public delegate bool Req_AccountCodeDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		/// <summary>
		/// directPlay is a bool that follows dungeonid and stageid. The dispatch method for 3128
		/// reads the three values in this order.
		/// </summary>
		public delegate bool Req_EnterPartyDungeonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid, System.Int32 stageid, System.Boolean directPlay);
		public delegate bool Req_CancelMatchingPartyDungeonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		/// <summary>
		/// state is an Int32 and ok a bool. The dispatch method for 3131 reads state first, then
		/// ok.
		/// </summary>
		public delegate bool Not_VotePartyDungeonStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 state, System.Boolean ok);
		/// <summary>
		/// dungeonid and stageid are Int32 values followed by a DungeonAddress. This is the same
		/// leading pair as the party dungeon entry call, with an address instead of the bool.
		/// </summary>
		public delegate bool Ack_PlayPartyDungeonDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 dungeonid, System.Int32 stageid, DungeonAddress currentAddress);
		public delegate bool Req_CancelAccountDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext);
		public delegate bool Req_CheckBuyCacheItemDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String priceCode, System.Single priceValue);
		public delegate bool Req_CancelFriendRequestDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 targetgroupuid);
		public delegate bool Not_SendChatDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, Packet.ChatData chatData);
		public delegate bool Dev_Req_AttendanceDateShiftDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String attendanceguid);
		public delegate bool Req_AttendanceStateDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String attendanceguid);
		public delegate bool Req_GachaReOpenOrDecisionDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.String shopguid, System.String shopitemguid, System.Boolean decision);
		/// <summary>
		/// dayshift is a signed Int32, so a negative shift is as representable as a positive one.
		/// It is paired with the Int64 item id it applies to.
		/// </summary>
		public delegate bool Dev_Req_ItemExpireDateShiftDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int64 itemuid, System.Int32 dayshift);
		/// <summary>
		/// minutes is a signed Int32. It spans roughly ±4,085 years of minutes (2,147,483,647 /
		/// 525,600), and 1440 stands for one day.
		/// </summary>
		public delegate bool Dev_Req_AllTimerShiftDelegate(Nettention.Proud.HostID remote, Nettention.Proud.RmiContext rmiContext, System.Int32 minutes);

		/// <summary>
		/// Dispatch for RMI 3035. It reads guilduid then groupuid as two Int64 values and calls
		/// Req_AttendGuild with them, wrapped in optional logging and profiling. The literal 3035
		/// appears in three places in this method and all three must stay equal.
		/// </summary>
		private void ProcessReceivedMessage_Req_AttendGuild( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			// A new RmiContext is built for every message, so anything a handler changes on one
			// context never reaches the next call's context.
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			// sentFrom comes from the packet's RemoteHostID. The separate remote argument is
			// passed to the handler unchanged as well, so the handler receives both.
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			// hostTag is taken from the method argument, not from pa, unlike the other four
			// context fields.
			rmiContext.hostTag = hostTag;
			// The encryption and compression modes are copied per message, so the handler can see
			// how this particular call arrived.
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 guilduid;
			// Reads are sequential: guilduid is consumed first and groupuid second. Because both
			// are Int64, swapping these lines would compile and run but hand the two ids to the
			// handler in swapped roles.
			GSMarshal.Read(__msg, out guilduid);
			System.Int64 groupuid;
			GSMarshal.Read(__msg, out groupuid);
			
			// Runs after the last read and before anything uses the values. Whatever the core
			// checks about the message is therefore checked against its fully read state, ahead of
			// logging and the handler.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_AttendGuild);
			// When enableNotifyCallFromStub is false the whole string-building block is skipped,
			// so logging costs nothing in that case.
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Every value is followed by a comma, so guilduid 7 and groupuid 9 produce the
				// text "7,9," with a trailing comma.
				__RmiLogText += guilduid.ToString() +",";
				__RmiLogText += groupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3035, RmiName_Req_AttendGuild, __RmiLogText);
			}
			// The before-summary carries the ID, name, remote host and host tag but none of the
			// parameter values.
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3035;
				__temp.rmiName = RmiName_Req_AttendGuild;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			// The start time is taken whether or not profiling is on. Because it is taken just
			// before the handler, the measurement covers the handler and the warning call that may
			// follow it.
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The bool result only decides whether the not-implemented warning is shown. This
			// method is void, so the result goes no further. If the handler throws, nothing after
			// this line runs and no after-summary is produced.
			bool __ret = Req_AttendGuild( remote,rmiContext,guilduid,groupuid );
			if (__ret == false)
			{
				// A false return is reported as an unimplemented RMI under
				// RmiName_Req_AttendGuild. It is not treated as a failed request.
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_AttendGuild);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3035;
				__temp.rmiName = RmiName_Req_AttendGuild;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				// PreciseCurrentTime.GetTimeMs values are milliseconds, so a start of 1000 and an
				// end of 1012 give an elapsedTime of 12. This includes any time spent in
				// ShowNotImplementedRmiWarning.
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3036. It has the same shape as the 3035 method above: guilduid then groupuid, both
		/// Int64, handed to Req_GuildLevelUp. Only the ID, the name constant and the called handler
		/// differ.
		/// </summary>
		private void ProcessReceivedMessage_Req_GuildLevelUp( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 guilduid;
			// The same two Int64 reads in the same order as for 3035. The two ids are told apart
			// only by their position in the message.
			GSMarshal.Read(__msg, out guilduid);
			System.Int64 groupuid;
			GSMarshal.Read(__msg, out groupuid);
			
			// The post-read check again comes before the optional log, so a logged call has
			// already passed through it.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_GuildLevelUp);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += guilduid.ToString() +",";
				// Log example: guilduid 12 and groupuid 34 give "12,34,".
				__RmiLogText += groupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3036, RmiName_Req_GuildLevelUp, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3036;
				__temp.rmiName = RmiName_Req_GuildLevelUp;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// remote and rmiContext go first, matching the two leading parameters every handler
			// call in this class uses.
			bool __ret = Req_GuildLevelUp( remote,rmiContext,guilduid,groupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_GuildLevelUp);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3036;
				__temp.rmiName = RmiName_Req_GuildLevelUp;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				// The after-summary repeats the ID 3036 and adds only elapsedTime to what the
				// before-summary carried.
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3037. It reads two Int64 ids and then a List&lt;Price&gt;, and passes all three to
		/// Req_IncreasedExpWithItem.
		/// </summary>
		private void ProcessReceivedMessage_Req_IncreasedExpWithItem( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 guilduid;
			GSMarshal.Read(__msg, out guilduid);
			System.Int64 groupuid;
			GSMarshal.Read(__msg, out groupuid);
			System.Collections.Generic.List<Price> prices;
			// The list is read last, after both ids. Its length is whatever the message holds, and
			// an empty list reaches the handler without any check in this method.
			GSMarshal.Read(__msg, out prices);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_IncreasedExpWithItem);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += guilduid.ToString() +",";
				__RmiLogText += groupuid.ToString() +",";
				// prices.ToString() is List<T>.ToString, which prints the list's type name rather
				// than its elements. The log therefore shows the two ids but not the prices.
				__RmiLogText += prices.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3037, RmiName_Req_IncreasedExpWithItem, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3037;
				__temp.rmiName = RmiName_Req_IncreasedExpWithItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order guilduid, groupuid, prices matches
			// Req_IncreasedExpWithItemDelegate and the read order above.
			bool __ret = Req_IncreasedExpWithItem( remote,rmiContext,guilduid,groupuid,prices );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_IncreasedExpWithItem);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3037;
				__temp.rmiName = RmiName_Req_IncreasedExpWithItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3038. It reads three Int64 ids, then a Packet.GuildMember.positionType value, and
		/// passes them to Req_ChangeGuildMemberPosition.
		/// </summary>
		private void ProcessReceivedMessage_Req_ChangeGuildMemberPosition( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 guilduid;
			GSMarshal.Read(__msg, out guilduid);
			System.Int64 useruid;
			// useruid is read between the guild and group ids. This differs from the two-id guild
			// calls above, where groupuid directly follows guilduid.
			GSMarshal.Read(__msg, out useruid);
			System.Int64 groupuid;
			GSMarshal.Read(__msg, out groupuid);
			Packet.GuildMember.positionType type;
			// type is read last. Any change to the order of the three Int64 reads before it would
			// shift which id the handler takes as guild, user or group.
			GSMarshal.Read(__msg, out type);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ChangeGuildMemberPosition);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += guilduid.ToString() +",";
				__RmiLogText += useruid.ToString() +",";
				__RmiLogText += groupuid.ToString() +",";
				// The log appends the type's ToString text after the ids, so guilduid 1, useruid 2
				// and groupuid 3 begin the log as "1,2,3," followed by that text and a final
				// comma.
				__RmiLogText += type.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3038, RmiName_Req_ChangeGuildMemberPosition, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3038;
				__temp.rmiName = RmiName_Req_ChangeGuildMemberPosition;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order mirrors Req_ChangeGuildMemberPositionDelegate: guilduid, useruid,
			// groupuid, type.
			bool __ret = Req_ChangeGuildMemberPosition( remote,rmiContext,guilduid,useruid,groupuid,type );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ChangeGuildMemberPosition);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3038;
				__temp.rmiName = RmiName_Req_ChangeGuildMemberPosition;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3039. It reads guilduid, useruid and groupuid, all Int64, and calls
		/// Req_DropoutGuildMember with them.
		/// </summary>
		private void ProcessReceivedMessage_Req_DropoutGuildMember( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 guilduid;
			GSMarshal.Read(__msg, out guilduid);
			System.Int64 useruid;
			GSMarshal.Read(__msg, out useruid);
			System.Int64 groupuid;
			// Three consecutive Int64 reads with nothing but order to tell them apart. The order
			// matches the position-change call without its final type value.
			GSMarshal.Read(__msg, out groupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_DropoutGuildMember);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += guilduid.ToString() +",";
				__RmiLogText += useruid.ToString() +",";
				// Log example: guilduid 5, useruid 6 and groupuid 7 give "5,6,7,".
				__RmiLogText += groupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3039, RmiName_Req_DropoutGuildMember, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3039;
				__temp.rmiName = RmiName_Req_DropoutGuildMember;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// If this returns false, the warning below names RmiName_Req_DropoutGuildMember, not
			// the ID. The name constant and the literal 3039 must refer to the same call.
			bool __ret = Req_DropoutGuildMember( remote,rmiContext,guilduid,useruid,groupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_DropoutGuildMember);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3039;
				__temp.rmiName = RmiName_Req_DropoutGuildMember;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3040. It reads a List&lt;long&gt; of character ids and then a useItem bool, and
		/// calls Req_Revive with both.
		/// </summary>
		private void ProcessReceivedMessage_Req_Revive( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Collections.Generic.List<System.Int64> characteruids;
			// The id list comes first, so useItem is read from wherever the list's encoded data
			// ends.
			GSMarshal.Read(__msg, out characteruids);
			System.Boolean useItem;
			GSMarshal.Read(__msg, out useItem);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_Revive);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The list logs as its type name, not its ids. useItem logs as True or False, so a
				// request with the flag set ends in "True,".
				__RmiLogText += characteruids.ToString() +",";
				__RmiLogText += useItem.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3040, RmiName_Req_Revive, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3040;
				__temp.rmiName = RmiName_Req_Revive;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Both values go to the handler exactly as read, including an empty id list.
			bool __ret = Req_Revive( remote,rmiContext,characteruids,useItem );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_Revive);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3040;
				__temp.rmiName = RmiName_Req_Revive;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3041. It reads one DungeonAddress and calls Req_OpenStage with it.
		/// </summary>
		private void ProcessReceivedMessage_Req_OpenStage( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			DungeonAddress address;
			// The whole DungeonAddress is decoded by this one GSMarshal.Read call. Whatever fields
			// it holds are read inside that overload.
			GSMarshal.Read(__msg, out address);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_OpenStage);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// What appears in the log is DungeonAddress.ToString(), so the text depends on how
				// that type renders itself.
				__RmiLogText += address.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3041, RmiName_Req_OpenStage, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3041;
				__temp.rmiName = RmiName_Req_OpenStage;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler gets remote, the context and the address. Nothing else from the message
			// is passed.
			bool __ret = Req_OpenStage( remote,rmiContext,address );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_OpenStage);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3041;
				__temp.rmiName = RmiName_Req_OpenStage;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3042. It takes no parameters from the message and calls Req_RefreshGuildDatas with
		/// only the remote host and context.
		/// </summary>
		private void ProcessReceivedMessage_Req_RefreshGuildDatas( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// Nothing is read beforehand, so the check runs with no bytes consumed by this method.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RefreshGuildDatas);
			if (enableNotifyCallFromStub)
			{
				// With no parameters the log text stays an empty string, and only the ID and name
				// identify the call.
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3042, RmiName_Req_RefreshGuildDatas, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3042;
				__temp.rmiName = RmiName_Req_RefreshGuildDatas;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Since no values were read, the handler cannot receive anything beyond who sent the
			// call and how it arrived.
			bool __ret = Req_RefreshGuildDatas( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RefreshGuildDatas);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3042;
				__temp.rmiName = RmiName_Req_RefreshGuildDatas;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3043. It reads rankpage and then raidtype, both Int32, and calls
		/// Req_SelectRaidRanks.
		/// </summary>
		private void ProcessReceivedMessage_Req_SelectRaidRanks( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 rankpage;
			// rankpage is read before raidtype. This is the reverse of the type-then-page order
			// used by the PVP, power and tower rank calls below. Both values are Int32, so
			// confusing the two orders would not be caught at compile time.
			GSMarshal.Read(__msg, out rankpage);
			System.Int32 raidtype;
			GSMarshal.Read(__msg, out raidtype);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SelectRaidRanks);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += rankpage.ToString() +",";
				// Log example: rankpage 2 and raidtype 1 give "2,1,". The page is logged first,
				// matching the read order.
				__RmiLogText += raidtype.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3043, RmiName_Req_SelectRaidRanks, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3043;
				__temp.rmiName = RmiName_Req_SelectRaidRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the page first, then the raid type, matching the read order.
			bool __ret = Req_SelectRaidRanks( remote,rmiContext,rankpage,raidtype );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SelectRaidRanks);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3043;
				__temp.rmiName = RmiName_Req_SelectRaidRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3044. It reads an Int32 id, an Int32 level and a DungeonAddress, and calls
		/// Req_StartRaid with all three.
		/// </summary>
		private void ProcessReceivedMessage_Req_StartRaid( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 id;
			GSMarshal.Read(__msg, out id);
			System.Int32 level;
			GSMarshal.Read(__msg, out level);
			DungeonAddress address;
			// The address is read last, after the two Int32 values.
			GSMarshal.Read(__msg, out address);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_StartRaid);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += id.ToString() +",";
				__RmiLogText += level.ToString() +",";
				// Log example: id 10 and level 3 give "10,3," followed by the address text and a
				// final comma.
				__RmiLogText += address.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3044, RmiName_Req_StartRaid, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3044;
				__temp.rmiName = RmiName_Req_StartRaid;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Argument order id, level, address matches the reads.
			bool __ret = Req_StartRaid( remote,rmiContext,id,level,address );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_StartRaid);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3044;
				__temp.rmiName = RmiName_Req_StartRaid;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3045. It reads raidtype (Int32), raidlevel (Int16), playtime_ms (Int32) and
		/// clearrate (float), and calls Req_RaidResult.
		/// </summary>
		private void ProcessReceivedMessage_Req_RaidResult( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 raidtype;
			GSMarshal.Read(__msg, out raidtype);
			System.Int16 raidlevel;
			// raidlevel is an Int16, so it only carries values from -32768 to 32767, narrower than
			// the Int32 level of the start-raid call.
			GSMarshal.Read(__msg, out raidlevel);
			System.Int32 playtime_ms;
			// playtime_ms is an Int32 count of milliseconds. Its largest value, 2,147,483,647 ms,
			// is about 24.8 days.
			GSMarshal.Read(__msg, out playtime_ms);
			System.Single clearrate;
			GSMarshal.Read(__msg, out clearrate);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RaidResult);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += raidtype.ToString() +",";
				__RmiLogText += raidlevel.ToString() +",";
				__RmiLogText += playtime_ms.ToString() +",";
				// float.ToString follows the current culture, so a clearrate of 0.5 can log as 0,5
				// where the decimal separator is a comma. That separator then blends into the
				// comma-separated log text.
				__RmiLogText += clearrate.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3045, RmiName_Req_RaidResult, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3045;
				__temp.rmiName = RmiName_Req_RaidResult;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The four values reach the handler in read order, with the Int16 kept as Int16.
			bool __ret = Req_RaidResult( remote,rmiContext,raidtype,raidlevel,playtime_ms,clearrate );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RaidResult);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3045;
				__temp.rmiName = RmiName_Req_RaidResult;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3046. It takes no parameters and calls Req_ReturnToBackupPosition with only the
		/// remote host and context.
		/// </summary>
		private void ProcessReceivedMessage_Req_ReturnToBackupPosition( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs on a message from which this method read nothing.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ReturnToBackupPosition);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log entry for this call is just the ID, the name and an empty text.
				NotifyCallFromStub((Nettention.Proud.RmiID)3046, RmiName_Req_ReturnToBackupPosition, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3046;
				__temp.rmiName = RmiName_Req_ReturnToBackupPosition;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// A false result still raises the not-implemented warning, even though there were no
			// parameters to act on.
			bool __ret = Req_ReturnToBackupPosition( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ReturnToBackupPosition);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3046;
				__temp.rmiName = RmiName_Req_ReturnToBackupPosition;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3047. It reads no parameters and calls Req_RefreshQuestList.
		/// </summary>
		private void ProcessReceivedMessage_Req_RefreshQuestList( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RefreshQuestList);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// An empty log text, so repeated calls are distinguishable only by when they were
				// logged.
				NotifyCallFromStub((Nettention.Proud.RmiID)3047, RmiName_Req_RefreshQuestList, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3047;
				__temp.rmiName = RmiName_Req_RefreshQuestList;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The only inputs the handler receives are remote and rmiContext.
			bool __ret = Req_RefreshQuestList( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RefreshQuestList);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3047;
				__temp.rmiName = RmiName_Req_RefreshQuestList;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3048. It reads targetitemuid, sourceitemuid (both Int64) and a slotname string, and
		/// calls Req_EquipToSocket.
		/// </summary>
		private void ProcessReceivedMessage_Req_EquipToSocket( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetitemuid;
			GSMarshal.Read(__msg, out targetitemuid);
			System.Int64 sourceitemuid;
			// Target is read before source. Both are Int64, so their roles depend only on this
			// order.
			GSMarshal.Read(__msg, out sourceitemuid);
			System.String slotname;
			// slotname is the last read and the only string in this call.
			GSMarshal.Read(__msg, out slotname);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_EquipToSocket);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += targetitemuid.ToString() +",";
				__RmiLogText += sourceitemuid.ToString() +",";
				// string.ToString returns the string itself, so the log for target 100, source 200
				// and slot "a" reads "100,200,a,".
				__RmiLogText += slotname.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3048, RmiName_Req_EquipToSocket, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3048;
				__temp.rmiName = RmiName_Req_EquipToSocket;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order target, source, slot matches Req_EquipToSocketDelegate.
			bool __ret = Req_EquipToSocket( remote,rmiContext,targetitemuid,sourceitemuid,slotname );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_EquipToSocket);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3048;
				__temp.rmiName = RmiName_Req_EquipToSocket;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3049. It reads one Int64 mailuid and calls Req_DeleteMail.
		/// </summary>
		private void ProcessReceivedMessage_Req_DeleteMail( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 mailuid;
			// A single read. The post-read check right after sees the message once this one value
			// has been consumed.
			GSMarshal.Read(__msg, out mailuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_DeleteMail);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: mailuid 42 gives "42,".
				__RmiLogText += mailuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3049, RmiName_Req_DeleteMail, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3049;
				__temp.rmiName = RmiName_Req_DeleteMail;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler gets the id exactly as read. No range or existence check happens here.
			bool __ret = Req_DeleteMail( remote,rmiContext,mailuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_DeleteMail);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3049;
				__temp.rmiName = RmiName_Req_DeleteMail;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3050. It reads the same single Int64 mailuid as the delete-mail dispatch. Only the
		/// ID 3050, the name constant and the handler Req_TakeMailItem differ.
		/// </summary>
		private void ProcessReceivedMessage_Req_TakeMailItem( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 mailuid;
			// mailuid is an Int64. Zero and negative values are representable and pass through
			// unchecked in this method.
			GSMarshal.Read(__msg, out mailuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_TakeMailItem);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Logged the same way as 3049, so only the ID and name in the notification tell
				// the two calls apart.
				__RmiLogText += mailuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3050, RmiName_Req_TakeMailItem, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3050;
				__temp.rmiName = RmiName_Req_TakeMailItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler's result decides only whether the not-implemented warning is shown.
			bool __ret = Req_TakeMailItem( remote,rmiContext,mailuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_TakeMailItem);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3050;
				__temp.rmiName = RmiName_Req_TakeMailItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3051. It reads nothing and calls Req_TakeAllMailItem with the remote host and
		/// context.
		/// </summary>
		private void ProcessReceivedMessage_Req_TakeAllMailItem( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The post-read check still runs even though no parameter was consumed.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_TakeAllMailItem);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3051, RmiName_Req_TakeAllMailItem, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3051;
				__temp.rmiName = RmiName_Req_TakeAllMailItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Unlike 3050, no mail id is passed, so the handler works only from who sent the call.
			bool __ret = Req_TakeAllMailItem( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_TakeAllMailItem);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3051;
				__temp.rmiName = RmiName_Req_TakeAllMailItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3052. It reads itemuid (Int64), level and grade (one byte each) and exp (double),
		/// and calls Dev_Req_SetItem.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_SetItem( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 itemuid;
			GSMarshal.Read(__msg, out itemuid);
			System.Byte level;
			// level is a byte, 0 to 255. A value such as 300 cannot be carried by this field.
			GSMarshal.Read(__msg, out level);
			System.Byte grade;
			// grade is read right after level and has the same byte range. Swapping the two reads
			// would swap their meanings without any type error.
			GSMarshal.Read(__msg, out grade);
			System.Double exp;
			GSMarshal.Read(__msg, out exp);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_SetItem);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += itemuid.ToString() +",";
				__RmiLogText += level.ToString() +",";
				__RmiLogText += grade.ToString() +",";
				// exp uses double.ToString, which is culture-dependent like the float values
				// elsewhere. Level 5, grade 2 and exp 1.5 for item 9 log as "9,5,2,1.5," in a
				// culture with dot decimals.
				__RmiLogText += exp.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3052, RmiName_Dev_Req_SetItem, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3052;
				__temp.rmiName = RmiName_Dev_Req_SetItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The four arguments follow the read order, matching Dev_Req_SetItemDelegate.
			bool __ret = Dev_Req_SetItem( remote,rmiContext,itemuid,level,grade,exp );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_SetItem);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3052;
				__temp.rmiName = RmiName_Dev_Req_SetItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3053. It reads targetitemuid (Int64) and slotname (string) and calls
		/// Req_UnequipFromSocket. Unlike the equip call 3048, no source item id is read.
		/// </summary>
		private void ProcessReceivedMessage_Req_UnequipFromSocket( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetitemuid;
			GSMarshal.Read(__msg, out targetitemuid);
			System.String slotname;
			// The slot name directly follows the target id here, while in 3048 a source id sits
			// between them.
			GSMarshal.Read(__msg, out slotname);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_UnequipFromSocket);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += targetitemuid.ToString() +",";
				// Log example: target 100 and slot "a" give "100,a,".
				__RmiLogText += slotname.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3053, RmiName_Req_UnequipFromSocket, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3053;
				__temp.rmiName = RmiName_Req_UnequipFromSocket;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives only the target and slot, after remote and context.
			bool __ret = Req_UnequipFromSocket( remote,rmiContext,targetitemuid,slotname );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_UnequipFromSocket);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3053;
				__temp.rmiName = RmiName_Req_UnequipFromSocket;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3054. It reads one Packet.CommonEnum.PVPPlayerListUpdateType value and calls
		/// Req_PVPOtherPlayerList with it.
		/// </summary>
		private void ProcessReceivedMessage_Req_PVPOtherPlayerList( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.CommonEnum.PVPPlayerListUpdateType updateType;
			// The whole message payload for this call is this single value.
			GSMarshal.Read(__msg, out updateType);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_PVPOtherPlayerList);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log shows the value's ToString text followed by a comma.
				__RmiLogText += updateType.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3054, RmiName_Req_PVPOtherPlayerList, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3054;
				__temp.rmiName = RmiName_Req_PVPOtherPlayerList;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// updateType is passed on exactly as read.
			bool __ret = Req_PVPOtherPlayerList( remote,rmiContext,updateType );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_PVPOtherPlayerList);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3054;
				__temp.rmiName = RmiName_Req_PVPOtherPlayerList;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3055. It reads one Int64 groupuid and calls Req_PVPForceQuit.
		/// </summary>
		private void ProcessReceivedMessage_Req_PVPForceQuit( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 groupuid;
			// A single Int64 read. Nothing in this method compares the id with the sender held in
			// rmiContext.sentFrom.
			GSMarshal.Read(__msg, out groupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_PVPForceQuit);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: groupuid 77 gives "77,".
				__RmiLogText += groupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3055, RmiName_Req_PVPForceQuit, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3055;
				__temp.rmiName = RmiName_Req_PVPForceQuit;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the group id after remote and the context.
			bool __ret = Req_PVPForceQuit( remote,rmiContext,groupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_PVPForceQuit);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3055;
				__temp.rmiName = RmiName_Req_PVPForceQuit;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3056. It reads two DungeonAddress values and an Int64, and calls Req_StartPVP with
		/// currentAddress, moveAddress and selectedgroupuid.
		/// </summary>
		private void ProcessReceivedMessage_Req_StartPVP( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			DungeonAddress currentAddress;
			GSMarshal.Read(__msg, out currentAddress);
			DungeonAddress moveAddress;
			// Two values of the same type are read back to back. Only their order marks which is
			// the current address and which the move target.
			GSMarshal.Read(__msg, out moveAddress);
			System.Int64 selectedgroupuid;
			// The selected group id comes after both addresses.
			GSMarshal.Read(__msg, out selectedgroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_StartPVP);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += currentAddress.ToString() +",";
				__RmiLogText += moveAddress.ToString() +",";
				// The log shows both address texts followed by the group id, each ending in a
				// comma.
				__RmiLogText += selectedgroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3056, RmiName_Req_StartPVP, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3056;
				__temp.rmiName = RmiName_Req_StartPVP;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order current, move, group matches the reads.
			bool __ret = Req_StartPVP( remote,rmiContext,currentAddress,moveAddress,selectedgroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_StartPVP);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3056;
				__temp.rmiName = RmiName_Req_StartPVP;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3057. It reads a RankListType and then an Int32 rankpage, and calls
		/// Req_SelectPVPRanks.
		/// </summary>
		private void ProcessReceivedMessage_Req_SelectPVPRanks( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			RankListType type;
			// The type is read before the page, the opposite of the raid rank call 3043. The two
			// types differ here, so each value keeps its own type.
			GSMarshal.Read(__msg, out type);
			System.Int32 rankpage;
			GSMarshal.Read(__msg, out rankpage);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SelectPVPRanks);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += type.ToString() +",";
				// rankpage 3 logs as "3," after the type's text and comma.
				__RmiLogText += rankpage.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3057, RmiName_Req_SelectPVPRanks, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3057;
				__temp.rmiName = RmiName_Req_SelectPVPRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives type then rankpage, the same order as the power and tower rank
			// calls.
			bool __ret = Req_SelectPVPRanks( remote,rmiContext,type,rankpage );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SelectPVPRanks);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3057;
				__temp.rmiName = RmiName_Req_SelectPVPRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3058. It reads no parameters and calls Not_EnterChannelComplete.
		/// </summary>
		private void ProcessReceivedMessage_Not_EnterChannelComplete( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs with nothing consumed by this method.
			base.core.PostCheckReadMessage(__msg,RmiName_Not_EnterChannelComplete);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3058, RmiName_Not_EnterChannelComplete, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3058;
				__temp.rmiName = RmiName_Not_EnterChannelComplete;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives only who sent the call and how it arrived. A false result is
			// still reported as not implemented.
			bool __ret = Not_EnterChannelComplete( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_EnterChannelComplete);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3058;
				__temp.rmiName = RmiName_Not_EnterChannelComplete;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3059. It reads one string itemguid and calls Req_SpawnCharacter.
		/// </summary>
		private void ProcessReceivedMessage_Req_SpawnCharacter( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String itemguid;
			// The item is identified by a string here, not by an Int64 uid as in the item calls
			// nearby.
			GSMarshal.Read(__msg, out itemguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SpawnCharacter);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log contains the guid string itself, followed by a comma.
				__RmiLogText += itemguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3059, RmiName_Req_SpawnCharacter, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3059;
				__temp.rmiName = RmiName_Req_SpawnCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// itemguid goes to the handler exactly as read.
			bool __ret = Req_SpawnCharacter( remote,rmiContext,itemguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SpawnCharacter);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3059;
				__temp.rmiName = RmiName_Req_SpawnCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3060. It reads one Int64 itemuid and calls Req_GradeUpCharacter.
		/// </summary>
		private void ProcessReceivedMessage_Req_GradeUpCharacter( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 itemuid;
			// One Int64 and nothing else. Any extra data in the message is left to the post-read
			// check that follows.
			GSMarshal.Read(__msg, out itemuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_GradeUpCharacter);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: itemuid 5001 gives "5001,".
				__RmiLogText += itemuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3060, RmiName_Req_GradeUpCharacter, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3060;
				__temp.rmiName = RmiName_Req_GradeUpCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Matches Req_GradeUpCharacterDelegate, which takes only itemuid after remote and
			// context.
			bool __ret = Req_GradeUpCharacter( remote,rmiContext,itemuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_GradeUpCharacter);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3060;
				__temp.rmiName = RmiName_Req_GradeUpCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3061. It reads one Int64 questuid and calls Dev_Req_QuestComplete.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_QuestComplete( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 questuid;
			// The quest is identified by a 64-bit uid. The two calls after this one identify a
			// quest by a string guid instead.
			GSMarshal.Read(__msg, out questuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_QuestComplete);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: questuid 8 gives "8,".
				__RmiLogText += questuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3061, RmiName_Dev_Req_QuestComplete, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3061;
				__temp.rmiName = RmiName_Dev_Req_QuestComplete;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the uid as read. No lookup happens in this method.
			bool __ret = Dev_Req_QuestComplete( remote,rmiContext,questuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_QuestComplete);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3061;
				__temp.rmiName = RmiName_Dev_Req_QuestComplete;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3062. It reads one string questguid and calls Dev_Req_QuestAccept.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_QuestAccept( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String questguid;
			// A string guid rather than the Int64 uid read by 3061. Sending the wrong kind of
			// value would not match this read.
			GSMarshal.Read(__msg, out questguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_QuestAccept);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The guid appears verbatim in the log text.
				__RmiLogText += questguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3062, RmiName_Dev_Req_QuestAccept, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3062;
				__temp.rmiName = RmiName_Dev_Req_QuestAccept;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Same single-string shape as 3063 and 3101. Only the ID, the name constant and the
			// handler differ.
			bool __ret = Dev_Req_QuestAccept( remote,rmiContext,questguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_QuestAccept);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3062;
				__temp.rmiName = RmiName_Dev_Req_QuestAccept;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3063. It reads one string questguid and calls Dev_Req_SetQuestUncompleted.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_SetQuestUncompleted( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String questguid;
			// The same single string read as 3062.
			GSMarshal.Read(__msg, out questguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_SetQuestUncompleted);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log text is the guid followed by a comma.
				__RmiLogText += questguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3063, RmiName_Dev_Req_SetQuestUncompleted, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3063;
				__temp.rmiName = RmiName_Dev_Req_SetQuestUncompleted;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The result only controls the not-implemented warning. This method returns nothing
			// either way.
			bool __ret = Dev_Req_SetQuestUncompleted( remote,rmiContext,questguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_SetQuestUncompleted);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3063;
				__temp.rmiName = RmiName_Dev_Req_SetQuestUncompleted;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3064. It reads one Int64 questuid and calls Dev_Req_AllSubQuestComplete.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_AllSubQuestComplete( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 questuid;
			// The same Int64 quest uid as 3061, not the string guid of 3062 and 3063.
			GSMarshal.Read(__msg, out questuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_AllSubQuestComplete);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: questuid 15 gives "15,".
				__RmiLogText += questuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3064, RmiName_Dev_Req_AllSubQuestComplete, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3064;
				__temp.rmiName = RmiName_Dev_Req_AllSubQuestComplete;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the uid after remote and the context.
			bool __ret = Dev_Req_AllSubQuestComplete( remote,rmiContext,questuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_AllSubQuestComplete);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3064;
				__temp.rmiName = RmiName_Dev_Req_AllSubQuestComplete;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3065. It reads one Int64 targetgroupuid and calls Req_RequestFriend.
		/// </summary>
		private void ProcessReceivedMessage_Req_RequestFriend( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetgroupuid;
			// A single target id. The requesting side is known to the handler only through remote
			// and rmiContext.
			GSMarshal.Read(__msg, out targetgroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RequestFriend);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: targetgroupuid 300 gives "300,".
				__RmiLogText += targetgroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3065, RmiName_Req_RequestFriend, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3065;
				__temp.rmiName = RmiName_Req_RequestFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// A false return is reported under RmiName_Req_RequestFriend.
			bool __ret = Req_RequestFriend( remote,rmiContext,targetgroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RequestFriend);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3065;
				__temp.rmiName = RmiName_Req_RequestFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3066. It reads one Int64 friendgroupuid and calls Req_AcceptFriend.
		/// </summary>
		private void ProcessReceivedMessage_Req_AcceptFriend( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 friendgroupuid;
			// The same one-Int64 payload as the other friend calls. Only the RMI ID and the
			// handler distinguish accept from reject or remove.
			GSMarshal.Read(__msg, out friendgroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_AcceptFriend);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: friendgroupuid 301 gives "301,".
				__RmiLogText += friendgroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3066, RmiName_Req_AcceptFriend, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3066;
				__temp.rmiName = RmiName_Req_AcceptFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// friendgroupuid is passed unchanged.
			bool __ret = Req_AcceptFriend( remote,rmiContext,friendgroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_AcceptFriend);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3066;
				__temp.rmiName = RmiName_Req_AcceptFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3067. It reads no parameters and calls Req_RefreshFriendData.
		/// </summary>
		private void ProcessReceivedMessage_Req_RefreshFriendData( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs on a message this method reads nothing from.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RefreshFriendData);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3067, RmiName_Req_RefreshFriendData, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3067;
				__temp.rmiName = RmiName_Req_RefreshFriendData;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Only remote and the context reach the handler.
			bool __ret = Req_RefreshFriendData( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RefreshFriendData);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3067;
				__temp.rmiName = RmiName_Req_RefreshFriendData;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3068. It reads one Int64 targetgroupuid and calls Req_DynamicLinkAddToFriend.
		/// </summary>
		private void ProcessReceivedMessage_Req_DynamicLinkAddToFriend( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetgroupuid;
			// The same payload as 3065: one target group id.
			GSMarshal.Read(__msg, out targetgroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_DynamicLinkAddToFriend);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: targetgroupuid 302 gives "302,".
				__RmiLogText += targetgroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3068, RmiName_Req_DynamicLinkAddToFriend, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3068;
				__temp.rmiName = RmiName_Req_DynamicLinkAddToFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The id goes to the handler as read. The timing around this call is what the
			// after-summary reports.
			bool __ret = Req_DynamicLinkAddToFriend( remote,rmiContext,targetgroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_DynamicLinkAddToFriend);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3068;
				__temp.rmiName = RmiName_Req_DynamicLinkAddToFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3069. It reads targetitemuid, sourceitemuid and slotname, the same three values in
		/// the same order as the socket equip call 3048, and calls Req_EquipColor.
		/// </summary>
		private void ProcessReceivedMessage_Req_EquipColor( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetitemuid;
			GSMarshal.Read(__msg, out targetitemuid);
			System.Int64 sourceitemuid;
			// Source is read second. Both ids are Int64, so only this order assigns their roles.
			GSMarshal.Read(__msg, out sourceitemuid);
			System.String slotname;
			GSMarshal.Read(__msg, out slotname);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_EquipColor);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += targetitemuid.ToString() +",";
				__RmiLogText += sourceitemuid.ToString() +",";
				// The log layout is identical to 3048, so the two calls differ in the notification
				// only by ID and name.
				__RmiLogText += slotname.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3069, RmiName_Req_EquipColor, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3069;
				__temp.rmiName = RmiName_Req_EquipColor;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The arguments follow Req_EquipColorDelegate: target, source, slot.
			bool __ret = Req_EquipColor( remote,rmiContext,targetitemuid,sourceitemuid,slotname );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_EquipColor);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3069;
				__temp.rmiName = RmiName_Req_EquipColor;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3070. It reads one Int64 characteruid and calls Req_QuestAttackSuccess.
		/// </summary>
		private void ProcessReceivedMessage_Req_QuestAttackSuccess( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 characteruid;
			// A single character id, read as Int64.
			GSMarshal.Read(__msg, out characteruid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_QuestAttackSuccess);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: characteruid 11 gives "11,".
				__RmiLogText += characteruid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3070, RmiName_Req_QuestAttackSuccess, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3070;
				__temp.rmiName = RmiName_Req_QuestAttackSuccess;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler gets the id exactly as read from the message.
			bool __ret = Req_QuestAttackSuccess( remote,rmiContext,characteruid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_QuestAttackSuccess);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3070;
				__temp.rmiName = RmiName_Req_QuestAttackSuccess;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3071. It reads one Int64 friendgroupuid and calls Req_RejectFriend.
		/// </summary>
		private void ProcessReceivedMessage_Req_RejectFriend( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 friendgroupuid;
			// The same read as 3066. The payload is indistinguishable from an accept, so only the
			// ID routes it here.
			GSMarshal.Read(__msg, out friendgroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RejectFriend);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: friendgroupuid 303 gives "303,".
				__RmiLogText += friendgroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3071, RmiName_Req_RejectFriend, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3071;
				__temp.rmiName = RmiName_Req_RejectFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The result is used only for the not-implemented warning.
			bool __ret = Req_RejectFriend( remote,rmiContext,friendgroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RejectFriend);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3071;
				__temp.rmiName = RmiName_Req_RejectFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3072. It reads one string nickname and calls Req_SearchFriend.
		/// </summary>
		private void ProcessReceivedMessage_Req_SearchFriend( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String nickname;
			// The only string-keyed friend call. The others carry Int64 group ids.
			GSMarshal.Read(__msg, out nickname);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SearchFriend);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The nickname is written into the log verbatim, so any comma inside it shows up
				// as an extra separator.
				__RmiLogText += nickname.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3072, RmiName_Req_SearchFriend, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3072;
				__temp.rmiName = RmiName_Req_SearchFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The nickname is passed as read. No trimming or length check happens here.
			bool __ret = Req_SearchFriend( remote,rmiContext,nickname );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SearchFriend);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3072;
				__temp.rmiName = RmiName_Req_SearchFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3073. It reads one Int64 friendgroupuid and calls Req_RemoveFriend.
		/// </summary>
		private void ProcessReceivedMessage_Req_RemoveFriend( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 friendgroupuid;
			// The same single Int64 as the accept and reject calls.
			GSMarshal.Read(__msg, out friendgroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RemoveFriend);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: friendgroupuid 304 gives "304,".
				__RmiLogText += friendgroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3073, RmiName_Req_RemoveFriend, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3073;
				__temp.rmiName = RmiName_Req_RemoveFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Handler arguments: remote, context, friendgroupuid.
			bool __ret = Req_RemoveFriend( remote,rmiContext,friendgroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RemoveFriend);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3073;
				__temp.rmiName = RmiName_Req_RemoveFriend;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3074. It reads nothing and calls Dev_Req_ClearAllQuest with only remote and the
		/// context.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_ClearAllQuest( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The post-read check is still made, with no values consumed.
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_ClearAllQuest);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3074, RmiName_Dev_Req_ClearAllQuest, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3074;
				__temp.rmiName = RmiName_Dev_Req_ClearAllQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler gets no parameters, so any scope for the clear must come from the
			// sender's identity.
			bool __ret = Dev_Req_ClearAllQuest( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_ClearAllQuest);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3074;
				__temp.rmiName = RmiName_Dev_Req_ClearAllQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3075. It reads nothing and calls Dev_Req_ClearTutorialProgress.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_ClearTutorialProgress( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_ClearTutorialProgress);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log text is empty. Only the ID 3075 and the name identify the entry.
				NotifyCallFromStub((Nettention.Proud.RmiID)3075, RmiName_Dev_Req_ClearTutorialProgress, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3075;
				__temp.rmiName = RmiName_Dev_Req_ClearTutorialProgress;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The profiling window opens immediately before this call, so elapsedTime reflects
			// only the handler and the possible warning.
			bool __ret = Dev_Req_ClearTutorialProgress( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_ClearTutorialProgress);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3075;
				__temp.rmiName = RmiName_Dev_Req_ClearTutorialProgress;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3076. It reads one Int64 groupuid and calls Req_InviteParty.
		/// </summary>
		private void ProcessReceivedMessage_Req_InviteParty( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 groupuid;
			// A single target group id. The inviter is identified by remote and rmiContext.
			GSMarshal.Read(__msg, out groupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_InviteParty);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: groupuid 400 gives "400,".
				__RmiLogText += groupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3076, RmiName_Req_InviteParty, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3076;
				__temp.rmiName = RmiName_Req_InviteParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// groupuid is passed through unchanged.
			bool __ret = Req_InviteParty( remote,rmiContext,groupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_InviteParty);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3076;
				__temp.rmiName = RmiName_Req_InviteParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3077. It reads nothing and calls Req_LeaveParty.
		/// </summary>
		private void ProcessReceivedMessage_Req_LeaveParty( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs with no parameters read.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_LeaveParty);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3077, RmiName_Req_LeaveParty, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3077;
				__temp.rmiName = RmiName_Req_LeaveParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Only the sender's host and context are available to the handler.
			bool __ret = Req_LeaveParty( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_LeaveParty);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3077;
				__temp.rmiName = RmiName_Req_LeaveParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3078. It reads one Int64 groupuid and calls Req_DismissPartyMember.
		/// </summary>
		private void ProcessReceivedMessage_Req_DismissPartyMember( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 groupuid;
			// Same payload as the invite call: one group id.
			GSMarshal.Read(__msg, out groupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_DismissPartyMember);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: groupuid 401 gives "401,".
				__RmiLogText += groupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3078, RmiName_Req_DismissPartyMember, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3078;
				__temp.rmiName = RmiName_Req_DismissPartyMember;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// A false return produces the not-implemented warning for
			// RmiName_Req_DismissPartyMember.
			bool __ret = Req_DismissPartyMember( remote,rmiContext,groupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_DismissPartyMember);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3078;
				__temp.rmiName = RmiName_Req_DismissPartyMember;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3079. It reads one Int64 invitergroupuid and calls Req_AcceptParty.
		/// </summary>
		private void ProcessReceivedMessage_Req_AcceptParty( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 invitergroupuid;
			// The id read here names the inviter, not the accepting side, which is known from
			// remote.
			GSMarshal.Read(__msg, out invitergroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_AcceptParty);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: invitergroupuid 402 gives "402,".
				__RmiLogText += invitergroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3079, RmiName_Req_AcceptParty, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3079;
				__temp.rmiName = RmiName_Req_AcceptParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order is remote, context, invitergroupuid.
			bool __ret = Req_AcceptParty( remote,rmiContext,invitergroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_AcceptParty);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3079;
				__temp.rmiName = RmiName_Req_AcceptParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3080. It reads one Int64 invitergroupuid and calls Req_DenyParty, mirroring the
		/// accept call 3079.
		/// </summary>
		private void ProcessReceivedMessage_Req_DenyParty( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 invitergroupuid;
			// The same single inviter id as 3079. Only the ID routes the message to deny instead
			// of accept.
			GSMarshal.Read(__msg, out invitergroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_DenyParty);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: invitergroupuid 403 gives "403,".
				__RmiLogText += invitergroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3080, RmiName_Req_DenyParty, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3080;
				__temp.rmiName = RmiName_Req_DenyParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler result only governs the warning.
			bool __ret = Req_DenyParty( remote,rmiContext,invitergroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_DenyParty);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3080;
				__temp.rmiName = RmiName_Req_DenyParty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3081. It reads one Int64 groupuid and calls Req_PromoteToPartyLeader.
		/// </summary>
		private void ProcessReceivedMessage_Req_PromoteToPartyLeader( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 groupuid;
			// The group to promote is the only value in the message.
			GSMarshal.Read(__msg, out groupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_PromoteToPartyLeader);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: groupuid 404 gives "404,".
				__RmiLogText += groupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3081, RmiName_Req_PromoteToPartyLeader, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3081;
				__temp.rmiName = RmiName_Req_PromoteToPartyLeader;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// groupuid is passed exactly as read.
			bool __ret = Req_PromoteToPartyLeader( remote,rmiContext,groupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_PromoteToPartyLeader);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3081;
				__temp.rmiName = RmiName_Req_PromoteToPartyLeader;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3082. It reads one bool isAnyoneCanInvite and calls Req_SetPartyInviteOption.
		/// </summary>
		private void ProcessReceivedMessage_Req_SetPartyInviteOption( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Boolean isAnyoneCanInvite;
			// A single bool is the entire payload.
			GSMarshal.Read(__msg, out isAnyoneCanInvite);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SetPartyInviteOption);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// bool.ToString gives True or False, so the log is "True," or "False,".
				__RmiLogText += isAnyoneCanInvite.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3082, RmiName_Req_SetPartyInviteOption, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3082;
				__temp.rmiName = RmiName_Req_SetPartyInviteOption;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The flag reaches the handler unchanged.
			bool __ret = Req_SetPartyInviteOption( remote,rmiContext,isAnyoneCanInvite );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SetPartyInviteOption);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3082;
				__temp.rmiName = RmiName_Req_SetPartyInviteOption;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3083. It reads a string itemguid and an Int32 count, and calls Req_Manufacture.
		/// </summary>
		private void ProcessReceivedMessage_Req_Manufacture( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String itemguid;
			GSMarshal.Read(__msg, out itemguid);
			System.Int32 count;
			// count is a signed Int32. Zero and negative counts are representable and are not
			// checked in this method.
			GSMarshal.Read(__msg, out count);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_Manufacture);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += itemguid.ToString() +",";
				// Log example: itemguid "x" with count 3 gives "x,3,".
				__RmiLogText += count.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3083, RmiName_Req_Manufacture, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3083;
				__temp.rmiName = RmiName_Req_Manufacture;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The arguments follow the read order: itemguid, count.
			bool __ret = Req_Manufacture( remote,rmiContext,itemguid,count );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_Manufacture);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3083;
				__temp.rmiName = RmiName_Req_Manufacture;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3084. It reads buffID (Int32), buffTime (float), characteruid (Int64) and
		/// connectedItem (ItemSimple), and calls Req_ApplyBuff.
		/// </summary>
		private void ProcessReceivedMessage_Req_ApplyBuff( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 buffID;
			GSMarshal.Read(__msg, out buffID);
			System.Single buffTime;
			// buffTime is a float read between the two ids. A misplaced read here would shift
			// every later value.
			GSMarshal.Read(__msg, out buffTime);
			System.Int64 characteruid;
			GSMarshal.Read(__msg, out characteruid);
			ItemSimple connectedItem;
			// connectedItem is decoded as one ItemSimple value after the three numeric fields.
			GSMarshal.Read(__msg, out connectedItem);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ApplyBuff);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += buffID.ToString() +",";
				__RmiLogText += buffTime.ToString() +",";
				__RmiLogText += characteruid.ToString() +",";
				// buffTime is logged with culture-dependent float formatting, and connectedItem
				// with its own ToString text.
				__RmiLogText += connectedItem.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3084, RmiName_Req_ApplyBuff, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3084;
				__temp.rmiName = RmiName_Req_ApplyBuff;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order matches Req_ApplyBuffDelegate exactly.
			bool __ret = Req_ApplyBuff( remote,rmiContext,buffID,buffTime,characteruid,connectedItem );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ApplyBuff);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3084;
				__temp.rmiName = RmiName_Req_ApplyBuff;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3085. It reads itemuid, slot_name, owneruid, a CharacterEquipType and a
		/// CharacterGroup, and calls Req_EquipCharacter.
		/// </summary>
		private void ProcessReceivedMessage_Req_EquipCharacter( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 itemuid;
			GSMarshal.Read(__msg, out itemuid);
			System.String slot_name;
			// slot_name sits between the two Int64 ids. It is the only string in this call.
			GSMarshal.Read(__msg, out slot_name);
			System.Int64 owneruid;
			GSMarshal.Read(__msg, out owneruid);
			CharacterEquipType type;
			// type and characterGroup are read last, in that order.
			GSMarshal.Read(__msg, out type);
			CharacterGroup characterGroup;
			GSMarshal.Read(__msg, out characterGroup);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_EquipCharacter);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += itemuid.ToString() +",";
				__RmiLogText += slot_name.ToString() +",";
				__RmiLogText += owneruid.ToString() +",";
				__RmiLogText += type.ToString() +",";
				// Each of the five values contributes its ToString text plus a comma, so the log
				// always has five comma-terminated parts.
				__RmiLogText += characterGroup.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3085, RmiName_Req_EquipCharacter, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3085;
				__temp.rmiName = RmiName_Req_EquipCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The five arguments follow Req_EquipCharacterDelegate.
			bool __ret = Req_EquipCharacter( remote,rmiContext,itemuid,slot_name,owneruid,type,characterGroup );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_EquipCharacter);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3085;
				__temp.rmiName = RmiName_Req_EquipCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3086. It reads an Int64 itemuid and a CharacterGroup, and calls
		/// Req_UnequipCharacter.
		/// </summary>
		private void ProcessReceivedMessage_Req_UnequipCharacter( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 itemuid;
			GSMarshal.Read(__msg, out itemuid);
			CharacterGroup characterGroup;
			// Only the item and the group are read. No slot, owner or equip type is carried,
			// unlike the equip call 3085.
			GSMarshal.Read(__msg, out characterGroup);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_UnequipCharacter);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += itemuid.ToString() +",";
				// Log example: itemuid 9 gives "9," followed by the group text and a comma.
				__RmiLogText += characterGroup.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3086, RmiName_Req_UnequipCharacter, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3086;
				__temp.rmiName = RmiName_Req_UnequipCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments: remote, context, itemuid, characterGroup.
			bool __ret = Req_UnequipCharacter( remote,rmiContext,itemuid,characterGroup );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_UnequipCharacter);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3086;
				__temp.rmiName = RmiName_Req_UnequipCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3087. It reads nothing and calls Req_InventoryLevelUp.
		/// </summary>
		private void ProcessReceivedMessage_Req_InventoryLevelUp( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs with no parameters consumed.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_InventoryLevelUp);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3087, RmiName_Req_InventoryLevelUp, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3087;
				__temp.rmiName = RmiName_Req_InventoryLevelUp;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives only remote and the context.
			bool __ret = Req_InventoryLevelUp( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_InventoryLevelUp);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3087;
				__temp.rmiName = RmiName_Req_InventoryLevelUp;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3088. It reads a List&lt;long&gt; characteruids and calls Req_RevivalPenalty.
		/// </summary>
		private void ProcessReceivedMessage_Req_RevivalPenalty( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Collections.Generic.List<System.Int64> characteruids;
			// The same list type and position as the first value of the revive call 3040, but
			// without the bool after it.
			GSMarshal.Read(__msg, out characteruids);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RevivalPenalty);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The list logs as its type name, so the individual character ids do not appear in
				// the notification.
				__RmiLogText += characteruids.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3088, RmiName_Req_RevivalPenalty, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3088;
				__temp.rmiName = RmiName_Req_RevivalPenalty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// An empty list is passed through just like a populated one.
			bool __ret = Req_RevivalPenalty( remote,rmiContext,characteruids );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RevivalPenalty);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3088;
				__temp.rmiName = RmiName_Req_RevivalPenalty;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3089. It reads a DateTime resetTime and a bool cheat, and calls Req_ResetContents.
		/// </summary>
		private void ProcessReceivedMessage_Req_ResetContents( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.DateTime resetTime;
			// The DateTime is decoded by GSMarshal as one value, followed by the bool.
			GSMarshal.Read(__msg, out resetTime);
			System.Boolean cheat;
			GSMarshal.Read(__msg, out cheat);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ResetContents);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// DateTime.ToString uses the current culture, so the logged date and time format
				// varies by machine settings.
				__RmiLogText += resetTime.ToString() +",";
				__RmiLogText += cheat.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3089, RmiName_Req_ResetContents, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3089;
				__temp.rmiName = RmiName_Req_ResetContents;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Both values go to the handler as read.
			bool __ret = Req_ResetContents( remote,rmiContext,resetTime,cheat );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ResetContents);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3089;
				__temp.rmiName = RmiName_Req_ResetContents;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3090. It reads one string npcguid and calls Req_BoardQuestList.
		/// </summary>
		private void ProcessReceivedMessage_Req_BoardQuestList( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String npcguid;
			// A single string id is the whole payload.
			GSMarshal.Read(__msg, out npcguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_BoardQuestList);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The guid is logged verbatim with a trailing comma.
				__RmiLogText += npcguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3090, RmiName_Req_BoardQuestList, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3090;
				__temp.rmiName = RmiName_Req_BoardQuestList;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// npcguid is passed unchanged.
			bool __ret = Req_BoardQuestList( remote,rmiContext,npcguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_BoardQuestList);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3090;
				__temp.rmiName = RmiName_Req_BoardQuestList;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3091. It reads one Int64 questuid and calls Req_ForgiveQuest.
		/// </summary>
		private void ProcessReceivedMessage_Req_ForgiveQuest( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 questuid;
			// The same single Int64 quest uid as the quest completion calls.
			GSMarshal.Read(__msg, out questuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ForgiveQuest);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: questuid 21 gives "21,".
				__RmiLogText += questuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3091, RmiName_Req_ForgiveQuest, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3091;
				__temp.rmiName = RmiName_Req_ForgiveQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The result only controls the not-implemented warning.
			bool __ret = Req_ForgiveQuest( remote,rmiContext,questuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ForgiveQuest);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3091;
				__temp.rmiName = RmiName_Req_ForgiveQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3092. It reads an Int64 questuid and a bool tracking, and calls Req_QuestTracking.
		/// </summary>
		private void ProcessReceivedMessage_Req_QuestTracking( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 questuid;
			GSMarshal.Read(__msg, out questuid);
			System.Boolean tracking;
			// The flag is read after the uid.
			GSMarshal.Read(__msg, out tracking);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_QuestTracking);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += questuid.ToString() +",";
				// Log example: questuid 21 with tracking on gives "21,True,".
				__RmiLogText += tracking.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3092, RmiName_Req_QuestTracking, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3092;
				__temp.rmiName = RmiName_Req_QuestTracking;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: questuid, tracking.
			bool __ret = Req_QuestTracking( remote,rmiContext,questuid,tracking );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_QuestTracking);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3092;
				__temp.rmiName = RmiName_Req_QuestTracking;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3093. It reads one DungeonAddress and calls Req_MoveToStageOfTarget.
		/// </summary>
		private void ProcessReceivedMessage_Req_MoveToStageOfTarget( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			DungeonAddress address;
			// The same single-address payload as the open-stage call 3041.
			GSMarshal.Read(__msg, out address);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_MoveToStageOfTarget);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log shows the address's ToString text.
				__RmiLogText += address.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3093, RmiName_Req_MoveToStageOfTarget, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3093;
				__temp.rmiName = RmiName_Req_MoveToStageOfTarget;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The address is handed over as read.
			bool __ret = Req_MoveToStageOfTarget( remote,rmiContext,address );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_MoveToStageOfTarget);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3093;
				__temp.rmiName = RmiName_Req_MoveToStageOfTarget;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3094. It reads one AutoPlayData value and calls Req_AutoPlay.
		/// </summary>
		private void ProcessReceivedMessage_Req_AutoPlay( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			AutoPlayData data;
			// All of the call's data is decoded in this one GSMarshal.Read of AutoPlayData.
			GSMarshal.Read(__msg, out data);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_AutoPlay);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// What the log shows depends on AutoPlayData's ToString.
				__RmiLogText += data.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3094, RmiName_Req_AutoPlay, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3094;
				__temp.rmiName = RmiName_Req_AutoPlay;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// data is passed as read.
			bool __ret = Req_AutoPlay( remote,rmiContext,data );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_AutoPlay);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3094;
				__temp.rmiName = RmiName_Req_AutoPlay;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3095. It reads shopitemguid and then itemguid, both strings, and calls
		/// Req_DrawSoulStone.
		/// </summary>
		private void ProcessReceivedMessage_Req_DrawSoulStone( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String shopitemguid;
			GSMarshal.Read(__msg, out shopitemguid);
			System.String itemguid;
			// Two strings back to back. Their order alone decides which is the shop entry and
			// which the item.
			GSMarshal.Read(__msg, out itemguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_DrawSoulStone);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += shopitemguid.ToString() +",";
				// Log example: "s1" and "i1" give "s1,i1,".
				__RmiLogText += itemguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3095, RmiName_Req_DrawSoulStone, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3095;
				__temp.rmiName = RmiName_Req_DrawSoulStone;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order shopitemguid, itemguid matches Req_DrawSoulStoneDelegate.
			bool __ret = Req_DrawSoulStone( remote,rmiContext,shopitemguid,itemguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_DrawSoulStone);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3095;
				__temp.rmiName = RmiName_Req_DrawSoulStone;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3096. It reads a List&lt;CharacterData&gt; and calls Not_UpdateCharacterData.
		/// </summary>
		private void ProcessReceivedMessage_Not_UpdateCharacterData( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Collections.Generic.List<CharacterData> characterDatas;
			// The whole list is decoded in one read, whatever its length.
			GSMarshal.Read(__msg, out characterDatas);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Not_UpdateCharacterData);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Only the list's type name reaches the log, not the character data itself.
				__RmiLogText += characterDatas.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3096, RmiName_Not_UpdateCharacterData, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3096;
				__temp.rmiName = RmiName_Not_UpdateCharacterData;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The list is passed to the handler as read.
			bool __ret = Not_UpdateCharacterData( remote,rmiContext,characterDatas );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_UpdateCharacterData);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3096;
				__temp.rmiName = RmiName_Not_UpdateCharacterData;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3097. It reads a string itemguid and a float duration, and calls Not_CoolTime.
		/// </summary>
		private void ProcessReceivedMessage_Not_CoolTime( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String itemguid;
			GSMarshal.Read(__msg, out itemguid);
			System.Single duration;
			// duration is single-precision and is read after the guid.
			GSMarshal.Read(__msg, out duration);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Not_CoolTime);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += itemguid.ToString() +",";
				// The float is formatted by the current culture, so a duration of 2.5 can appear
				// as 2,5 in the comma-separated log.
				__RmiLogText += duration.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3097, RmiName_Not_CoolTime, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3097;
				__temp.rmiName = RmiName_Not_CoolTime;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: itemguid, duration.
			bool __ret = Not_CoolTime( remote,rmiContext,itemguid,duration );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_CoolTime);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3097;
				__temp.rmiName = RmiName_Not_CoolTime;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3098. It reads one Int64 questuid and calls Dev_Req_RejectQuest.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_RejectQuest( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 questuid;
			// The same Int64 quest uid shape as 3061 and 3091.
			GSMarshal.Read(__msg, out questuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_RejectQuest);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: questuid 30 gives "30,".
				__RmiLogText += questuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3098, RmiName_Dev_Req_RejectQuest, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3098;
				__temp.rmiName = RmiName_Dev_Req_RejectQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The uid is passed exactly as read.
			bool __ret = Dev_Req_RejectQuest( remote,rmiContext,questuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_RejectQuest);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3098;
				__temp.rmiName = RmiName_Dev_Req_RejectQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3099. It reads nothing and calls Req_EquipPVPCharacter.
		/// </summary>
		private void ProcessReceivedMessage_Req_EquipPVPCharacter( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs with nothing read.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_EquipPVPCharacter);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3099, RmiName_Req_EquipPVPCharacter, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3099;
				__temp.rmiName = RmiName_Req_EquipPVPCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler has only the sender's host and context to work from.
			bool __ret = Req_EquipPVPCharacter( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_EquipPVPCharacter);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3099;
				__temp.rmiName = RmiName_Req_EquipPVPCharacter;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3100. It reads nothing and calls Req_ChargePVPPlayCount.
		/// </summary>
		private void ProcessReceivedMessage_Req_ChargePVPPlayCount( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ChargePVPPlayCount);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log entry carries an empty text.
				NotifyCallFromStub((Nettention.Proud.RmiID)3100, RmiName_Req_ChargePVPPlayCount, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3100;
				__temp.rmiName = RmiName_Req_ChargePVPPlayCount;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// A false return is reported under RmiName_Req_ChargePVPPlayCount.
			bool __ret = Req_ChargePVPPlayCount( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ChargePVPPlayCount);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3100;
				__temp.rmiName = RmiName_Req_ChargePVPPlayCount;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3101. It reads one string questguid and calls Dev_Req_AcceptQuest. It has the same
		/// shape as 3062.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_AcceptQuest( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String questguid;
			// A string guid, like 3062, not an Int64 uid.
			GSMarshal.Read(__msg, out questguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_AcceptQuest);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The guid appears verbatim in the log.
				__RmiLogText += questguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3101, RmiName_Dev_Req_AcceptQuest, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3101;
				__temp.rmiName = RmiName_Dev_Req_AcceptQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// questguid goes through unchanged.
			bool __ret = Dev_Req_AcceptQuest( remote,rmiContext,questguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_AcceptQuest);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3101;
				__temp.rmiName = RmiName_Dev_Req_AcceptQuest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3102. It reads a RankListType then an Int32 rankpage, and calls
		/// Req_SelectPowerRanks.
		/// </summary>
		private void ProcessReceivedMessage_Req_SelectPowerRanks( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			RankListType type;
			// The same type-then-page order as the PVP and tower rank calls.
			GSMarshal.Read(__msg, out type);
			System.Int32 rankpage;
			GSMarshal.Read(__msg, out rankpage);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SelectPowerRanks);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += type.ToString() +",";
				// rankpage 1 logs as "1," after the type text.
				__RmiLogText += rankpage.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3102, RmiName_Req_SelectPowerRanks, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3102;
				__temp.rmiName = RmiName_Req_SelectPowerRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order type, rankpage matches the reads.
			bool __ret = Req_SelectPowerRanks( remote,rmiContext,type,rankpage );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SelectPowerRanks);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3102;
				__temp.rmiName = RmiName_Req_SelectPowerRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3103. It reads one string itemguid and calls Req_BuyItem.
		/// </summary>
		private void ProcessReceivedMessage_Req_BuyItem( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String itemguid;
			// The purchase target is a string guid. Nothing else is read.
			GSMarshal.Read(__msg, out itemguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_BuyItem);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The guid is logged verbatim.
				__RmiLogText += itemguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3103, RmiName_Req_BuyItem, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3103;
				__temp.rmiName = RmiName_Req_BuyItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// itemguid is passed as read.
			bool __ret = Req_BuyItem( remote,rmiContext,itemguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_BuyItem);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3103;
				__temp.rmiName = RmiName_Req_BuyItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3104. It reads one Int64 itemuid and calls Dev_Req_RemoveItem.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_RemoveItem( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 itemuid;
			// A single Int64 item id.
			GSMarshal.Read(__msg, out itemuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_RemoveItem);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: itemuid 6000 gives "6000,".
				__RmiLogText += itemuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3104, RmiName_Dev_Req_RemoveItem, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3104;
				__temp.rmiName = RmiName_Dev_Req_RemoveItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives the id unchanged.
			bool __ret = Dev_Req_RemoveItem( remote,rmiContext,itemuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_RemoveItem);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3104;
				__temp.rmiName = RmiName_Dev_Req_RemoveItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3105. It reads an Int64 characteruid and a List&lt;Packet.ItemUseCount&gt;, and
		/// calls Req_UseItemChargeExp.
		/// </summary>
		private void ProcessReceivedMessage_Req_UseItemChargeExp( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 characteruid;
			GSMarshal.Read(__msg, out characteruid);
			System.Collections.Generic.List<Packet.ItemUseCount> items;
			// The item list comes after the character id and is decoded in a single read.
			GSMarshal.Read(__msg, out items);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_UseItemChargeExp);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += characteruid.ToString() +",";
				// The list logs as its type name. Only the character id shows real data, for
				// example "12," followed by that type name and a comma.
				__RmiLogText += items.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3105, RmiName_Req_UseItemChargeExp, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3105;
				__temp.rmiName = RmiName_Req_UseItemChargeExp;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Both values go to the handler in read order.
			bool __ret = Req_UseItemChargeExp( remote,rmiContext,characteruid,items );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_UseItemChargeExp);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3105;
				__temp.rmiName = RmiName_Req_UseItemChargeExp;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3106. It reads one string productid and calls Req_PurchaseReserve.
		/// </summary>
		private void ProcessReceivedMessage_Req_PurchaseReserve( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String productid;
			// The product is identified only by this string.
			GSMarshal.Read(__msg, out productid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_PurchaseReserve);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The product id is logged verbatim.
				__RmiLogText += productid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3106, RmiName_Req_PurchaseReserve, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3106;
				__temp.rmiName = RmiName_Req_PurchaseReserve;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// productid is passed through.
			bool __ret = Req_PurchaseReserve( remote,rmiContext,productid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_PurchaseReserve);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3106;
				__temp.rmiName = RmiName_Req_PurchaseReserve;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3107. It reads an Int64 uid and a byte reason, and calls Req_PurchaseCancel.
		/// </summary>
		private void ProcessReceivedMessage_Req_PurchaseCancel( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 uid;
			GSMarshal.Read(__msg, out uid);
			System.Byte reason;
			// reason is a byte, so its value is limited to 0 to 255.
			GSMarshal.Read(__msg, out reason);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_PurchaseCancel);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += uid.ToString() +",";
				// Log example: uid 55 and reason 2 give "55,2,".
				__RmiLogText += reason.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3107, RmiName_Req_PurchaseCancel, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3107;
				__temp.rmiName = RmiName_Req_PurchaseCancel;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: uid, reason.
			bool __ret = Req_PurchaseCancel( remote,rmiContext,uid,reason );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_PurchaseCancel);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3107;
				__temp.rmiName = RmiName_Req_PurchaseCancel;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3108. It reads seven values, purchaseuid, productId, receiptData, packageName,
		/// purchasedate, pricecode and pricevalue, and calls Req_PurchaseIOSReceipt.
		/// </summary>
		private void ProcessReceivedMessage_Req_PurchaseIOSReceipt( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 purchaseuid;
			GSMarshal.Read(__msg, out purchaseuid);
			System.String productId;
			GSMarshal.Read(__msg, out productId);
			System.String receiptData;
			// receiptData is read as one string between productId and packageName. All three are
			// strings, so only order separates them.
			GSMarshal.Read(__msg, out receiptData);
			System.String packageName;
			GSMarshal.Read(__msg, out packageName);
			System.DateTime purchasedate;
			// purchasedate is a DateTime decoded by GSMarshal, followed by the price code string
			// and the float price value.
			GSMarshal.Read(__msg, out purchasedate);
			System.String pricecode;
			GSMarshal.Read(__msg, out pricecode);
			System.Single pricevalue;
			GSMarshal.Read(__msg, out pricevalue);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_PurchaseIOSReceipt);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += purchaseuid.ToString() +",";
				__RmiLogText += productId.ToString() +",";
				// When logging is on, the full receiptData string is written into the log text
				// along with the other six values.
				__RmiLogText += receiptData.ToString() +",";
				__RmiLogText += packageName.ToString() +",";
				__RmiLogText += purchasedate.ToString() +",";
				__RmiLogText += pricecode.ToString() +",";
				// pricevalue is a float formatted by the current culture, so 9.99 can log as 9,99.
				__RmiLogText += pricevalue.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3108, RmiName_Req_PurchaseIOSReceipt, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3108;
				__temp.rmiName = RmiName_Req_PurchaseIOSReceipt;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The seven arguments follow Req_PurchaseIOSReceiptDelegate in exact order.
			bool __ret = Req_PurchaseIOSReceipt( remote,rmiContext,purchaseuid,productId,receiptData,packageName,purchasedate,pricecode,pricevalue );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_PurchaseIOSReceipt);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3108;
				__temp.rmiName = RmiName_Req_PurchaseIOSReceipt;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3123. It reads one Int64 targetitemuid and calls Req_RemoveCostume.
		/// </summary>
		private void ProcessReceivedMessage_Req_RemoveCostume( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetitemuid;
			// A single target id, with no slot name.
			GSMarshal.Read(__msg, out targetitemuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RemoveCostume);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: targetitemuid 700 gives "700,".
				__RmiLogText += targetitemuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3123, RmiName_Req_RemoveCostume, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3123;
				__temp.rmiName = RmiName_Req_RemoveCostume;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The id is passed unchanged.
			bool __ret = Req_RemoveCostume( remote,rmiContext,targetitemuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RemoveCostume);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3123;
				__temp.rmiName = RmiName_Req_RemoveCostume;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3124. It reads an Int64 targetitemuid and a string slotname, and calls
		/// Req_ResetColor.
		/// </summary>
		private void ProcessReceivedMessage_Req_ResetColor( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetitemuid;
			GSMarshal.Read(__msg, out targetitemuid);
			System.String slotname;
			// The same pair of reads as the socket unequip call 3053.
			GSMarshal.Read(__msg, out slotname);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ResetColor);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += targetitemuid.ToString() +",";
				// Log example: target 700 and slot "b" give "700,b,".
				__RmiLogText += slotname.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3124, RmiName_Req_ResetColor, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3124;
				__temp.rmiName = RmiName_Req_ResetColor;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: target, slot.
			bool __ret = Req_ResetColor( remote,rmiContext,targetitemuid,slotname );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ResetColor);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3124;
				__temp.rmiName = RmiName_Req_ResetColor;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3125. It reads a RankListType then an Int32 rankpage, and calls
		/// Req_SelectTowerRanks.
		/// </summary>
		private void ProcessReceivedMessage_Req_SelectTowerRanks( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			RankListType type;
			// The same order as 3057 and 3102, and the reverse of the raid rank call 3043.
			GSMarshal.Read(__msg, out type);
			System.Int32 rankpage;
			GSMarshal.Read(__msg, out rankpage);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SelectTowerRanks);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += type.ToString() +",";
				// rankpage 4 logs as "4," after the type text.
				__RmiLogText += rankpage.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3125, RmiName_Req_SelectTowerRanks, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3125;
				__temp.rmiName = RmiName_Req_SelectTowerRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives type, then page.
			bool __ret = Req_SelectTowerRanks( remote,rmiContext,type,rankpage );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SelectTowerRanks);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3125;
				__temp.rmiName = RmiName_Req_SelectTowerRanks;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3126. It reads one string reviewState and calls Req_ChangeReviewState.
		/// </summary>
		private void ProcessReceivedMessage_Req_ChangeReviewState( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String reviewState;
			// The state travels as free text, not as a typed value.
			GSMarshal.Read(__msg, out reviewState);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ChangeReviewState);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The state string is logged as is.
				__RmiLogText += reviewState.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3126, RmiName_Req_ChangeReviewState, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3126;
				__temp.rmiName = RmiName_Req_ChangeReviewState;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// reviewState is passed unchanged.
			bool __ret = Req_ChangeReviewState( remote,rmiContext,reviewState );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ChangeReviewState);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3126;
				__temp.rmiName = RmiName_Req_ChangeReviewState;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3127. It reads nothing and calls Req_AccountCode.
		/// </summary>
		private void ProcessReceivedMessage_Req_AccountCode( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs with no parameters read.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_AccountCode);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3127, RmiName_Req_AccountCode, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3127;
				__temp.rmiName = RmiName_Req_AccountCode;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Only remote and the context reach the handler.
			bool __ret = Req_AccountCode( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_AccountCode);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3127;
				__temp.rmiName = RmiName_Req_AccountCode;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3128. It reads dungeonid and stageid (Int32) and a directPlay bool, and calls
		/// Req_EnterPartyDungeon.
		/// </summary>
		private void ProcessReceivedMessage_Req_EnterPartyDungeon( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 dungeonid;
			GSMarshal.Read(__msg, out dungeonid);
			System.Int32 stageid;
			GSMarshal.Read(__msg, out stageid);
			System.Boolean directPlay;
			// directPlay is read after both ids.
			GSMarshal.Read(__msg, out directPlay);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_EnterPartyDungeon);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += dungeonid.ToString() +",";
				__RmiLogText += stageid.ToString() +",";
				// Log example: dungeon 2, stage 5 and directPlay false give "2,5,False,".
				__RmiLogText += directPlay.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3128, RmiName_Req_EnterPartyDungeon, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3128;
				__temp.rmiName = RmiName_Req_EnterPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: dungeonid, stageid, directPlay.
			bool __ret = Req_EnterPartyDungeon( remote,rmiContext,dungeonid,stageid,directPlay );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_EnterPartyDungeon);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3128;
				__temp.rmiName = RmiName_Req_EnterPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3129. It reads nothing and calls Req_StartDirectPartyDungeon.
		/// </summary>
		private void ProcessReceivedMessage_Req_StartDirectPartyDungeon( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_StartDirectPartyDungeon);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log text is empty, so only the ID and name identify the call.
				NotifyCallFromStub((Nettention.Proud.RmiID)3129, RmiName_Req_StartDirectPartyDungeon, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3129;
				__temp.rmiName = RmiName_Req_StartDirectPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler receives only remote and the context.
			bool __ret = Req_StartDirectPartyDungeon( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_StartDirectPartyDungeon);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3129;
				__temp.rmiName = RmiName_Req_StartDirectPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3130. It reads nothing and calls Req_CancelMatchingPartyDungeon.
		/// </summary>
		private void ProcessReceivedMessage_Req_CancelMatchingPartyDungeon( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs with nothing consumed.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_CancelMatchingPartyDungeon);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3130, RmiName_Req_CancelMatchingPartyDungeon, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3130;
				__temp.rmiName = RmiName_Req_CancelMatchingPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// A false result is reported under RmiName_Req_CancelMatchingPartyDungeon.
			bool __ret = Req_CancelMatchingPartyDungeon( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_CancelMatchingPartyDungeon);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3130;
				__temp.rmiName = RmiName_Req_CancelMatchingPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3131. It reads an Int32 state and a bool ok, and calls Not_VotePartyDungeonState.
		/// </summary>
		private void ProcessReceivedMessage_Not_VotePartyDungeonState( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 state;
			GSMarshal.Read(__msg, out state);
			System.Boolean ok;
			// ok is read after state.
			GSMarshal.Read(__msg, out ok);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Not_VotePartyDungeonState);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += state.ToString() +",";
				// Log example: state 1 with ok true gives "1,True,".
				__RmiLogText += ok.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3131, RmiName_Not_VotePartyDungeonState, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3131;
				__temp.rmiName = RmiName_Not_VotePartyDungeonState;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Both values go to the handler in read order.
			bool __ret = Not_VotePartyDungeonState( remote,rmiContext,state,ok );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_VotePartyDungeonState);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3131;
				__temp.rmiName = RmiName_Not_VotePartyDungeonState;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3132. It reads dungeonid and stageid (Int32) and a DungeonAddress currentAddress,
		/// and calls Ack_PlayPartyDungeon.
		/// </summary>
		private void ProcessReceivedMessage_Ack_PlayPartyDungeon( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 dungeonid;
			GSMarshal.Read(__msg, out dungeonid);
			System.Int32 stageid;
			GSMarshal.Read(__msg, out stageid);
			DungeonAddress currentAddress;
			// The address is read after the two ids, where the entry call 3128 reads a bool
			// instead.
			GSMarshal.Read(__msg, out currentAddress);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Ack_PlayPartyDungeon);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += dungeonid.ToString() +",";
				__RmiLogText += stageid.ToString() +",";
				// The log gives the two ids followed by the address's text, for example "2,5,"
				// then the address and a comma.
				__RmiLogText += currentAddress.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3132, RmiName_Ack_PlayPartyDungeon, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3132;
				__temp.rmiName = RmiName_Ack_PlayPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The argument order matches Ack_PlayPartyDungeonDelegate.
			bool __ret = Ack_PlayPartyDungeon( remote,rmiContext,dungeonid,stageid,currentAddress );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Ack_PlayPartyDungeon);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3132;
				__temp.rmiName = RmiName_Ack_PlayPartyDungeon;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3133. It reads nothing and calls Req_CancelAccount.
		/// </summary>
		private void ProcessReceivedMessage_Req_CancelAccount( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			
			// The check runs with no values read.
			base.core.PostCheckReadMessage(__msg,RmiName_Req_CancelAccount);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				NotifyCallFromStub((Nettention.Proud.RmiID)3133, RmiName_Req_CancelAccount, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3133;
				__temp.rmiName = RmiName_Req_CancelAccount;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The handler has only who sent the call and how it arrived.
			bool __ret = Req_CancelAccount( remote,rmiContext );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_CancelAccount);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3133;
				__temp.rmiName = RmiName_Req_CancelAccount;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3134. It reads an Int32 buffID and an Int64 characteruid, and calls Req_RemoveBuff.
		/// </summary>
		private void ProcessReceivedMessage_Req_RemoveBuff( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 buffID;
			GSMarshal.Read(__msg, out buffID);
			System.Int64 characteruid;
			// These are the same two values in the same relative order as in the apply-buff call
			// 3084, without the time and item.
			GSMarshal.Read(__msg, out characteruid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_RemoveBuff);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += buffID.ToString() +",";
				// Log example: buff 3 on character 11 gives "3,11,".
				__RmiLogText += characteruid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3134, RmiName_Req_RemoveBuff, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3134;
				__temp.rmiName = RmiName_Req_RemoveBuff;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: buffID, characteruid.
			bool __ret = Req_RemoveBuff( remote,rmiContext,buffID,characteruid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_RemoveBuff);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3134;
				__temp.rmiName = RmiName_Req_RemoveBuff;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3135. It reads a string shopGuid and a bool spendPrice, and calls Req_ShopRefresh.
		/// </summary>
		private void ProcessReceivedMessage_Req_ShopRefresh( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String shopGuid;
			GSMarshal.Read(__msg, out shopGuid);
			System.Boolean spendPrice;
			// spendPrice is read after the guid.
			GSMarshal.Read(__msg, out spendPrice);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_ShopRefresh);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += shopGuid.ToString() +",";
				// Log example: shop "s" with spendPrice true gives "s,True,".
				__RmiLogText += spendPrice.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3135, RmiName_Req_ShopRefresh, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3135;
				__temp.rmiName = RmiName_Req_ShopRefresh;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Both values are passed as read.
			bool __ret = Req_ShopRefresh( remote,rmiContext,shopGuid,spendPrice );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_ShopRefresh);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3135;
				__temp.rmiName = RmiName_Req_ShopRefresh;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3136. It reads one Packet.CommonEnum.ShopAge value and calls Req_SelectShopAge.
		/// </summary>
		private void ProcessReceivedMessage_Req_SelectShopAge( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.CommonEnum.ShopAge age;
			// This single value is the entire payload.
			GSMarshal.Read(__msg, out age);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_SelectShopAge);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The log shows the value's ToString text with a trailing comma.
				__RmiLogText += age.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3136, RmiName_Req_SelectShopAge, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3136;
				__temp.rmiName = RmiName_Req_SelectShopAge;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// age goes to the handler unchanged.
			bool __ret = Req_SelectShopAge( remote,rmiContext,age );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_SelectShopAge);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3136;
				__temp.rmiName = RmiName_Req_SelectShopAge;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3137. It reads a string priceCode and a float priceValue, and calls
		/// Req_CheckBuyCacheItem.
		/// </summary>
		private void ProcessReceivedMessage_Req_CheckBuyCacheItem( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String priceCode;
			GSMarshal.Read(__msg, out priceCode);
			System.Single priceValue;
			// The same code-then-value pair as the last two fields of the iOS receipt call.
			GSMarshal.Read(__msg, out priceValue);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_CheckBuyCacheItem);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += priceCode.ToString() +",";
				// priceValue uses culture-dependent float formatting in the log.
				__RmiLogText += priceValue.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3137, RmiName_Req_CheckBuyCacheItem, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3137;
				__temp.rmiName = RmiName_Req_CheckBuyCacheItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: priceCode, priceValue.
			bool __ret = Req_CheckBuyCacheItem( remote,rmiContext,priceCode,priceValue );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_CheckBuyCacheItem);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3137;
				__temp.rmiName = RmiName_Req_CheckBuyCacheItem;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3138. It reads one Int64 targetgroupuid and calls Req_CancelFriendRequest.
		/// </summary>
		private void ProcessReceivedMessage_Req_CancelFriendRequest( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 targetgroupuid;
			// The same payload as the friend request call 3065.
			GSMarshal.Read(__msg, out targetgroupuid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_CancelFriendRequest);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: targetgroupuid 305 gives "305,".
				__RmiLogText += targetgroupuid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3138, RmiName_Req_CancelFriendRequest, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3138;
				__temp.rmiName = RmiName_Req_CancelFriendRequest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The id is passed exactly as read.
			bool __ret = Req_CancelFriendRequest( remote,rmiContext,targetgroupuid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_CancelFriendRequest);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3138;
				__temp.rmiName = RmiName_Req_CancelFriendRequest;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3139. It reads one Packet.ChatData value and calls Not_SendChat.
		/// </summary>
		private void ProcessReceivedMessage_Not_SendChat( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			Packet.ChatData chatData;
			// All chat content is decoded in this single read.
			GSMarshal.Read(__msg, out chatData);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Not_SendChat);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// What appears in the log depends on ChatData's ToString.
				__RmiLogText += chatData.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3139, RmiName_Not_SendChat, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3139;
				__temp.rmiName = RmiName_Not_SendChat;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// chatData is handed over as read.
			bool __ret = Not_SendChat( remote,rmiContext,chatData );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Not_SendChat);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3139;
				__temp.rmiName = RmiName_Not_SendChat;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3140. It reads one string attendanceguid and calls Dev_Req_AttendanceDateShift.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_AttendanceDateShift( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String attendanceguid;
			// Only the attendance guid is read. No shift amount travels with this call.
			GSMarshal.Read(__msg, out attendanceguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_AttendanceDateShift);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// The guid is logged verbatim.
				__RmiLogText += attendanceguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3140, RmiName_Dev_Req_AttendanceDateShift, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3140;
				__temp.rmiName = RmiName_Dev_Req_AttendanceDateShift;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The guid is passed unchanged.
			bool __ret = Dev_Req_AttendanceDateShift( remote,rmiContext,attendanceguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_AttendanceDateShift);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3140;
				__temp.rmiName = RmiName_Dev_Req_AttendanceDateShift;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3141. It reads one string attendanceguid and calls Req_AttendanceState.
		/// </summary>
		private void ProcessReceivedMessage_Req_AttendanceState( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String attendanceguid;
			// The same single-string payload as 3140.
			GSMarshal.Read(__msg, out attendanceguid);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_AttendanceState);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log text: the guid followed by a comma.
				__RmiLogText += attendanceguid.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3141, RmiName_Req_AttendanceState, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3141;
				__temp.rmiName = RmiName_Req_AttendanceState;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The result only governs the warning.
			bool __ret = Req_AttendanceState( remote,rmiContext,attendanceguid );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_AttendanceState);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3141;
				__temp.rmiName = RmiName_Req_AttendanceState;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3142. It reads shopguid and shopitemguid (strings) and a bool decision, and calls
		/// Req_GachaReOpenOrDecision.
		/// </summary>
		private void ProcessReceivedMessage_Req_GachaReOpenOrDecision( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.String shopguid;
			GSMarshal.Read(__msg, out shopguid);
			System.String shopitemguid;
			GSMarshal.Read(__msg, out shopitemguid);
			System.Boolean decision;
			// decision is read after both strings.
			GSMarshal.Read(__msg, out decision);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Req_GachaReOpenOrDecision);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += shopguid.ToString() +",";
				__RmiLogText += shopitemguid.ToString() +",";
				// Log example: "s", "i" and decision true give "s,i,True,".
				__RmiLogText += decision.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3142, RmiName_Req_GachaReOpenOrDecision, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3142;
				__temp.rmiName = RmiName_Req_GachaReOpenOrDecision;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order, matching Req_GachaReOpenOrDecisionDelegate.
			bool __ret = Req_GachaReOpenOrDecision( remote,rmiContext,shopguid,shopitemguid,decision );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Req_GachaReOpenOrDecision);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3142;
				__temp.rmiName = RmiName_Req_GachaReOpenOrDecision;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3143. It reads an Int64 itemuid and an Int32 dayshift, and calls
		/// Dev_Req_ItemExpireDateShift.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_ItemExpireDateShift( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int64 itemuid;
			GSMarshal.Read(__msg, out itemuid);
			System.Int32 dayshift;
			// dayshift is signed, so a negative number of days is carried as readily as a positive
			// one.
			GSMarshal.Read(__msg, out dayshift);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_ItemExpireDateShift);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				__RmiLogText += itemuid.ToString() +",";
				// Log example: item 6000 shifted by -2 gives "6000,-2,".
				__RmiLogText += dayshift.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3143, RmiName_Dev_Req_ItemExpireDateShift, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3143;
				__temp.rmiName = RmiName_Dev_Req_ItemExpireDateShift;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// Arguments in read order: itemuid, dayshift.
			bool __ret = Dev_Req_ItemExpireDateShift( remote,rmiContext,itemuid,dayshift );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_ItemExpireDateShift);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3143;
				__temp.rmiName = RmiName_Dev_Req_ItemExpireDateShift;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// RMI 3144. It reads one Int32 minutes and calls Dev_Req_AllTimerShift.
		/// </summary>
		private void ProcessReceivedMessage_Dev_Req_AllTimerShift( Nettention.Proud.Message __msg, Nettention.Proud.ReceivedMessage pa, object hostTag, Nettention.Proud.HostID remote)
		{
			Nettention.Proud.RmiContext rmiContext = new Nettention.Proud.RmiContext();
			rmiContext.sentFrom = pa.RemoteHostID;
			rmiContext.relayed = pa.IsRelayed;
			rmiContext.hostTag = hostTag;
			rmiContext.encryptMode = pa.EncryptMode;
			rmiContext.compressMode = pa.CompressMode;
			System.Int32 minutes;
			// minutes is a signed Int32, so both forward and backward shifts are representable.
			GSMarshal.Read(__msg, out minutes);
			
			base.core.PostCheckReadMessage(__msg,RmiName_Dev_Req_AllTimerShift);
			if (enableNotifyCallFromStub)
			{
				string __RmiLogText = string.Empty;
				// Log example: minutes 1440 gives "1440,".
				__RmiLogText += minutes.ToString() +",";
				NotifyCallFromStub((Nettention.Proud.RmiID)3144, RmiName_Dev_Req_AllTimerShift, __RmiLogText);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.BeforeRmiSummary __temp = new Nettention.Proud.BeforeRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3144;
				__temp.rmiName = RmiName_Dev_Req_AllTimerShift;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				BeforeRmiInvocation.Invoke(__temp);
			}
			long __ticksBefore = Nettention.Proud.PreciseCurrentTime.GetTimeMs();
			// The value is passed exactly as read.
			bool __ret = Dev_Req_AllTimerShift( remote,rmiContext,minutes );
			if (__ret == false)
			{
				base.core.ShowNotImplementedRmiWarning(RmiName_Dev_Req_AllTimerShift);
			}
			if (enableStubProfiling)
			{
				Nettention.Proud.AfterRmiSummary __temp = new Nettention.Proud.AfterRmiSummary();
				__temp.rmiID = (Nettention.Proud.RmiID)3144;
				__temp.rmiName = RmiName_Dev_Req_AllTimerShift;
				__temp.hostID = remote;
				__temp.hostTag = hostTag;
				__temp.elapsedTime = Nettention.Proud.PreciseCurrentTime.GetTimeMs() - __ticksBefore;
				AfterRmiInvocation.Invoke(__temp);
			}
		}

		/// <summary>
		/// Reports which RMI IDs this stub handles by returning the shared list held in
		/// Common.RmiIDList. It does not build its own list from the dispatch methods above.
		/// </summary>
		public override Nettention.Proud.RmiID[] GetRmiIDList { get { return Common.RmiIDList; } }
	}
}
