/*
 * Declares the ProudNet RMI message IDs for the guild server protocol: twelve requests numbered
 * 20001–20012, then thirteen acknowledgements numbered 20013–20025. RmiIDList gathers all
 * twenty-five in declaration order.
 */
using Nettention.Proud;

namespace GuildServer_PIDL
{
	public class Common
	{
		/// <summary>
		/// The ID alone tells which message a packet carries, so every value must stay distinct and
		/// match on both ends of the connection.
		/// </summary>
		public const RmiID Req_Login = (RmiID)20001;
		public const RmiID Req_CreateGuild = (RmiID)20002;
		public const RmiID Req_ChangeGuildDescription = (RmiID)20003;
		public const RmiID Req_JoinGuild = (RmiID)20004;
		public const RmiID Req_DonateMoneyToGuild = (RmiID)20005;
		public const RmiID Req_GuildAttendance = (RmiID)20006;
		public const RmiID Req_GuildLevelUp = (RmiID)20007;
		public const RmiID Req_IncreasedExpWithItem = (RmiID)20008;
		public const RmiID Req_ChangeGuildMemberPosition = (RmiID)20009;
		public const RmiID Req_DropoutGuildMember = (RmiID)20010;
		public const RmiID Req_RefreshGuildDatas = (RmiID)20011;
		public const RmiID Req_ChangeJoinLevelLimit = (RmiID)20012;
		/// <summary>
		/// Acks follow the requests in the same order, so most pair as request plus 12 (Req_Login
		/// 20001, Ack_Login 20013); Ack_OpenStage at 20023 has no request and shifts the last two,
		/// making Ack_RefreshGuildDatas 20024 for request 20011.
		/// </summary>
		public const RmiID Ack_Login = (RmiID)20013;
		public const RmiID Ack_CreateGuild = (RmiID)20014;
		public const RmiID Ack_ChangeGuildDescription = (RmiID)20015;
		public const RmiID Ack_JoinGuild = (RmiID)20016;
		public const RmiID Ack_DonateMoneyToGuild = (RmiID)20017;
		public const RmiID Ack_GuildAttendance = (RmiID)20018;
		public const RmiID Ack_GuildLevelUp = (RmiID)20019;
		public const RmiID Ack_IncreasedExpWithItem = (RmiID)20020;
		public const RmiID Ack_ChangeGuildMemberPosition = (RmiID)20021;
		public const RmiID Ack_DropoutGuildMember = (RmiID)20022;
		public const RmiID Ack_OpenStage = (RmiID)20023;
		public const RmiID Ack_RefreshGuildDatas = (RmiID)20024;
		public const RmiID Ack_ChangeJoinLevelLimit = (RmiID)20025;

		/// <summary>
		/// Lists every ID declared above, so a new ID has to be added here as well.
		/// </summary>
		public static RmiID[] RmiIDList = new RmiID[]
		{ 
			  Req_Login
			, Req_CreateGuild
			, Req_ChangeGuildDescription
			, Req_JoinGuild
			, Req_DonateMoneyToGuild
			, Req_GuildAttendance
			, Req_GuildLevelUp
			, Req_IncreasedExpWithItem
			, Req_ChangeGuildMemberPosition
			, Req_DropoutGuildMember
			, Req_RefreshGuildDatas
			, Req_ChangeJoinLevelLimit
			, Ack_Login
			, Ack_CreateGuild
			, Ack_ChangeGuildDescription
			, Ack_JoinGuild
			, Ack_DonateMoneyToGuild
			, Ack_GuildAttendance
			, Ack_GuildLevelUp
			, Ack_IncreasedExpWithItem
			, Ack_ChangeGuildMemberPosition
			, Ack_DropoutGuildMember
			, Ack_OpenStage
			, Ack_RefreshGuildDatas
			, Ack_ChangeJoinLevelLimit
		};
	}
}
