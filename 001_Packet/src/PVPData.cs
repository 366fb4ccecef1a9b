/*
 * Holds the PVP settings as a ScriptableObject: mode settings in pvpInfos, score-threshold grades
 * in gradeReferencePoints and rank-band rewards in rankingRewards. The lookups read only the first
 * PVPInfo entry. GetGradeName and GetLimitLevel build on the other lookups and return an empty
 * string or 0 when nothing matches.
 */
using System;
using System.Collections.Generic;

using Packet;

[Serializable]
public class PVPRankingRewardTable
{
	public string name;
	public int ranking;
	public int rankingRange;
	public List<ItemSimple> rewards = new List<ItemSimple>();
}

[Serializable]
public class PVPGradeTable
{
	public UnityEngine.Sprite gradeIcon;
	public string gradeName;
	public int rankingPoint;
	public float winningRate;
	public int playCount;
	public List<ItemSimple> rewards = new List<ItemSimple>();
}


[Serializable]
public class PVPInfo
{
	public string guid = Guid.NewGuid().ToString();
	public int startGroupLevel = 10;
	public float playTime = 60.0f;
	public int ticketMaxCount = 5;
	public UnitConditionData conditiondata = null;
	public int listMinRange = 5;
	public int listMaxRange = 5;
	public int resetRankingPoint;
	public int baseRewardPoint;
	public List<ItemSimple> baseRewards;
	[ItemGuid]
	public string ticketItem;
	public int ticketChargeTime_Sec;
	public List<Price> opponentListRenewalPrices;
}

public class PVPDataManager : UnityEngine.ScriptableObject
{
	public List<PVPInfo> pvpInfos = new List<PVPInfo>();
	public List<PVPGradeTable> gradeReferencePoints = new List<PVPGradeTable>();
	public List<PVPRankingRewardTable> rankingRewards = new List<PVPRankingRewardTable>();

	public static PVPDataManager instance { get; set; } //싱글턴

	public PVPInfo GetPVPdInfo()
	{
		if(CommonUtil.IsEmpty(pvpInfos) == true)
			return null;

		var result = pvpInfos[0];
		if(result == null)
			return null;

		return result;
	}


	public PVPRankingRewardTable GetPVPRankingTable(int ranking)
	{		
		PVPRankingRewardTable result = null;

		// Each entry covers ranks from rankingRange up to ranking, so an entry with ranking 10 and
		// rankingRange 4 matches ranks 4 to 10. The return only leaves the lambda, so the scan
		// continues and the last matching entry wins; null means no band covers the rank.
		rankingRewards.ForEach(r=> {
			if(r.rankingRange == r.ranking
			&& r.rankingRange == ranking)
			{
				//1명일 경우
				result = r;
				return;
			}
			else if(r.rankingRange <= ranking
			&& r.ranking >= ranking)
			{
				//nm일 경우
				result = r;
				return;
			}



		});

		return result;
	}

	public PVPGradeTable GetPVPGradeInfo(int rankinPoint) 
	{
		PVPGradeTable gradeTabele = null;
		int preGrade = 0;

		// Assumes rankingPoint rises through the list: each entry claims scores from the previous
		// threshold (0 for the first) up to but not including its own. With thresholds 100, 200
		// and 300, a score of 150 picks the 200 entry, while a negative score or one of 300 or
		// more gets null.
		gradeReferencePoints.ForEach(r=> 
		{
			if(preGrade <= rankinPoint
			&& r.rankingPoint > rankinPoint)
			{
				//같거나 크고, 보다 작은 점수
				gradeTabele = r;
			}

			preGrade = r.rankingPoint;
		});

		return gradeTabele;		
	}

	public string GetGradeName(int rankinPoint) 
	{
		var gradeInfo = GetPVPGradeInfo(rankinPoint);
		if(gradeInfo == null)
			return string.Empty;

		return gradeInfo.gradeName;				
	}

	public int GetLimitLevel()
	{
		var info = GetPVPdInfo();
		if(info == null
		|| info.conditiondata == null)
			return 0;

		// Only the first Level condition counts; with no PVPInfo, no condition data or no Level
		// condition the limit is 0.
		var cond = info.conditiondata.conditions.Find(r=>r.category == GameStateCondition.Category.Level);
		if(cond == null)
			return 0;

		return cond.levelLimit;
	}

	void OnEnable()
    {
        foreach (var i in pvpInfos)
		{
            if (string.IsNullOrEmpty(i.guid))
			{
                i.guid = System.Guid.NewGuid().ToString();
                
			}
		}
    }
}
