/*
 * Holds revival settings as a Unity asset and computes the revival penalty price from a
 * level-tiered cost table, scaled by the remaining time.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class RevivalPenaltyCost
{
    public int level;
    public Price price = new Price();
}

[System.Serializable]
public class RevivalDataManager : ScriptableObject
{
    public static RevivalDataManager instance { get; set; }
    
    [BuffID]
    public int buffID;
    [DungeonAddressNPC]
    public DungeonAddress rescueNPC;
    [BuffID]
    public int dieInvincibleBuffID = 112;

    public Price revivalItemPrice = new Price();
    public List<RevivalPenaltyCost> costs = new List<RevivalPenaltyCost>();

    /// <summary>
    /// Picks the entry with the highest level not above the given one, in any list order; among
    /// equal levels the first listed wins. Levels 1, 10 and 20 with level 15 give the level-10
    /// price, and a level below every entry gives null.
    /// </summary>
    public Price GetPenaltyPriceByLevel(int level = 1)
    {
        if (CommonUtil.IsEmpty(costs))
        {
            return null;
        }

        int findLevel = -1;
        Price findPrice = null;

        foreach (RevivalPenaltyCost cost in costs)
        {
            if (cost.level <= level && findLevel < cost.level)
            {
                findLevel = cost.level;
                findPrice = cost.price;
            }
        }

        return findPrice;
    }

    public Price CalcPrice(int level, int remainTimeMin, float duration)
    {
        Price penaltyPrice = GetPenaltyPriceByLevel(level);
        if (penaltyPrice == null)
        {
            return null;
        }

        // Cloned so the shared asset entry stays unchanged.
        Price calculatedPrice = penaltyPrice.Clone();

        float revivalDurationMin = duration/60;

        // duration is in seconds: 600 seconds with 4 minutes left gives 5 / 10 = 0.5, so a count
        // of 100 becomes 50. The ratio is capped at 1.
        float ratio = ((remainTimeMin + 1) / revivalDurationMin);
        if (ratio > 1f)
        {
            ratio = 1f;
        }

        calculatedPrice.count = (int)((ratio * penaltyPrice.count) + 0.5f);

        return calculatedPrice;
    }
}
