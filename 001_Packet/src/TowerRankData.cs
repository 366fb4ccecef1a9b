using System.Collections;
using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

/// <summary>
/// The nested Comparer orders tower ranks by higher point first, then higher stage, then lower
/// playtime, and returns 0 only when all three match.
/// </summary>
public class TowerRankData : RankUserData
{
    public int dungeonid;
    public int point;
    public int stage;
    public int playtime;
    public class Comparer : IComparer<TowerRankData>
    {
        public int Compare(TowerRankData x, TowerRankData y)
        {
            if (x.point < y.point)
                return 1;
            else if (x.point > y.point)
                return -1;
            if (x.stage < y.stage)
                return 1;
            else if (x.stage > y.stage)
                return -1;
            // Lower playtime ranks higher: with equal point and stage, 90 sorts before 120.
            if (x.playtime > y.playtime)
                return 1;
            else if (x.playtime < y.playtime)
                return -1;

            return 0;
        }
    }
}
