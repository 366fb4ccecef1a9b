/*
 * Serializable record for one guild member: ids, nickname, role, fighting power, donation, points
 * and attendance dates.
 */
using System;

namespace Packet
{
	[Serializable]	
	public class GuildMember
	{
		/// <summary>
		/// Values are implicitly 0, 1 and 2; the marshaler sends them as ints, so reordering
		/// changes what the other side reads.
		/// </summary>
		public enum positionType
		{
			  Manager = 0
			, AssistantManager
			, Member
		}

		public  Int64		guildMemberuid;
		public  Int64   	guilduid;
		public  Int64   	groupuid;
		public  Int64		useruid;
		public  string		itemguid;
		public  int			groupLevel;
		public  string		groupNickname;
		public positionType	guildPosition;
		public float		fightingPower;
		public Int64		donation;
		public int			point;
		public bool			attendance;
		public DateTime 	lastAttendanceDate;
		public DateTime 	lastConnectDate;
	}
}
