/*
 * Carries PVP ranking rows: PVPRankData adds character uids, points and results to RankUserData
 * and can be sorted with its Comparer, while PVPData is a flatter row with a group uid and rank.
 */
using System;
using System.Collections.Generic;

namespace Packet
{
	/// <summary>
	/// PVP ranking data
	/// </summary>
	[Serializable]
	public class PVPRankData : RankUserData 
	{
		public long			maincharacteruid;
		public long			striker1characteruid;
		public long			striker2characteruid;
		public int			rankingpoint;
		public int			win;
		public int			lose;
		public int			draw;
		public bool 		foughtAndWon;
		public DateTime 	lastConnectDate;
		public GroupData 	groupData;

		public class Comparer : IComparer<PVPRankData>
		{
			/// <summary>
			/// Sorts best first: higher rankingpoint, then more wins, then fewer losses; rows equal
			/// on all three give 0, and draws are never compared.
			/// </summary>
			public int Compare(PVPRankData x, PVPRankData y)
			{
				if (x.rankingpoint < y.rankingpoint)
					return 1;

				if (x.rankingpoint > y.rankingpoint)
					return -1;

				if (x.win < y.win)
					return 1;

				if (x.win > y.win)
					return -1;

				if (x.lose > y.lose)
					return 1;

				if (x.lose < y.lose)
					return -1;

				return 0;
			}
		}
	}

	/// <summary>
	/// PVP data, Client에서 PVP 랭킹에 활용
	/// </summary>
	[Serializable]
	public class PVPData
	{
		public long			groupuid;
		public long			useruid;
		public int			rank;
		public int			rankingpoint;
		public int			win;
		public int			loss;
		public int			draw;
		public DateTime 	lastConnectDate;
	}
}
