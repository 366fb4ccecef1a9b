using System;
using System.Collections.Generic;

/// <summary>
/// Ranking을 위한 기본 데이터
/// </summary>
[Serializable]
public class RankData
{
	public int rank;
}

namespace Packet
{	
	/// <summary>
	/// Time Rank data, Client에서 Time Rank 랭킹에 활용
	/// </summary>
	[Serializable]
	public class TimeRankPlayData
	{
		public int id;
		public short currLevel;				// 현재 ID의 레벨
		public short resultLevel;			// 플레이 결과 레벨
		public int resultPlayTime_ms;		// TimeRank 플레이 시간
		public float resultClearRate;		// 플레이 결과 클리어율
	}

	/// <summary>
	/// 공격대 전용 등수 계산을 위한 데이터
	/// </summary>
	[Serializable]
	public class RaidRankData : RankData
	{
		public long groupuid;
		public string nickname;
		public int characterLevel;
		public string characterGUID;
		public short raidlevel;
		public int playtime_ms;
		public float clearrate;

		public class Comparer : IComparer<RaidRankData>
		{
			/// <summary>
			/// Higher raid level first, then higher clear rate, then shorter play time, then lower
			/// character level.
			/// </summary>
			public int Compare(RaidRankData x, RaidRankData y)
			{
				if (x.raidlevel < y.raidlevel)
					return 1;

				if (x.raidlevel > y.raidlevel)
					return -1;

				// Compares floats directly, so NaN values rank as equal to everything else.
				if (x.clearrate < y.clearrate)
					return 1;

				if (x.clearrate > y.clearrate)
					return -1;

				if (x.playtime_ms > y.playtime_ms)
					return 1;

				if (x.playtime_ms < y.playtime_ms)
					return -1;

				if (x.characterLevel > y.characterLevel)
					return 1;

				if (x.characterLevel < y.characterLevel)
					return -1;

				return 0;
			}
		}
	}
}
