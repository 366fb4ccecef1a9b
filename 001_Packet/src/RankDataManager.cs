/*
 * Maps each RankType to grade tables by using the enum value as an index into rankInfos. Grades
 * are looked up either by id or by a player's rank, share of the total and points. GetNewID
 * supplies the next unused grade id for a type.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

[Serializable]
public class RankGradeInfo
{
	public int			rankid;
	public string		GradeName { get { return I2.Loc.ScriptLocalization.Get("Rank/Name/" + rankid); } }

	public Sprite		gradeIcon;
	public string		gradeName;
	public int			point;
	public int			ratio;
	public int			rank;
}


[Serializable]
public class RankInfo
{
	public RankType					rankType;
	public List<RankGradeInfo>		grades = new List<RankGradeInfo>();
}

public class RankDataManager : ScriptableObject
{
	public List<RankInfo>		rankInfos = new List<RankInfo>();
	public static RankDataManager instance { get; set; }		//싱글턴

	//Ranking Character ID(서버용)로 검색
	public RankGradeInfo GetRankGradeByID(RankType type, int rankid)
	{
		int typeindex = (int)type;
		if (typeindex < 0 || typeindex >= rankInfos.Count)
			return null;

		var rankinfo = rankInfos[typeindex];
		if (rankinfo == null)
			return null;

		//기획 요청으로 rankdata type과 index가 동일
		for (int i = 0; i < rankinfo.grades.Count; ++i)
		{
			if (rankinfo.grades[i].rankid == rankid)
				return rankinfo.grades[i];
		}

		return null;
	}

	//Rank와 Point로 검색	
	public RankGradeInfo GetRankGrade(RankType type, int rank, int totalrank, int point)
	{
		int typeindex = (int)type;
		if (typeindex < 0
		|| typeindex >= rankInfos.Count)
			return null;

		var rankinfo = rankInfos[typeindex];
		if (rankinfo == null)
			return null;

		// ratio is the rank as a truncated percentage of totalrank; for example, rank 3 of 200
		// gives 1. With no total the ratio is 100.
		int ratio = 100;
		if (totalrank > 0)
			ratio = (int)((float)rank / (float)totalrank * 100.0f);

		int gradeRankingPoint = 0;
		int gradeRatio = 0;
		int gradeRank = 0;

		// A rank match beats a ratio match, which beats a point match, because each earlier check
		// can overwrite gradeInfo on any later grade. Within one kind, the smallest threshold not
		// below the value wins, and a threshold of 0 is ignored. For rank 3 of 200, a grade with
		// rank 10 wins over one with ratio 5.
		RankGradeInfo gradeInfo = null;
		for (var i = 0; i < rankinfo.grades.Count; ++i)
		{
			var grade = rankinfo.grades[i];
			if (grade.rank != 0 && rank <= grade.rank)
			{
				if (gradeRank == 0 || gradeRank > grade.rank)
				{
					gradeRank = grade.rank;
					gradeInfo = grade;
				}
			}

			// Rank에서 찾았다면 continue;
			if (gradeRank > 0)
				continue;

			if (grade.ratio != 0 && ratio <= grade.ratio)
			{
				if (gradeRatio == 0 || gradeRatio > grade.ratio)
				{
					gradeRatio = grade.ratio;
					gradeInfo = grade;
				}
			}

			if (gradeRatio > 0)
				continue;

			if (grade.point != 0 && point <= grade.point)
			{
				if (gradeRankingPoint == 0 || gradeRankingPoint > grade.point)
				{
					gradeRankingPoint = grade.point;
					gradeInfo = grade;
				}
			}
		}

		return gradeInfo;
	}

	//새로운 등급 찾기(지금으로서는 Admin에서 RankGrade Info를 등록할때 사용)
	public int GetNewID(RankType type)
	{
		int typeindex = (int)type;
		if (typeindex < 0 || typeindex >= rankInfos.Count)
			return 1;

		var rankinfo = rankInfos[typeindex];
		if (rankinfo == null)
			return 1;

		var maxID = 0;
		rankinfo.grades.ForEach(r => { 
			if (r.rankid > maxID) 
				maxID = r.rankid; 
		});

		// Gives 1 for a type with no grades.
		return ( maxID + 1 );
	}
}
