/*
 * Adds ranking order to power ranking entries: the nested comparer sorts them by highest power
 * first, then by higher group level.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PowerRankData : RankUserData
{
    public class Comparer : IComparer<PowerRankData>
    {
        /// <summary>
        /// A result of 1 puts x after y. For example, x with power 300 against y with power 500
        /// gives 1, so y sorts first; equal power and equal group level give 0.
        /// </summary>
        public int Compare(PowerRankData x, PowerRankData y)
        {
            if (x.power < y.power)
                return 1;

            if (x.power > y.power)
                return -1;

            if (x.grouplevel < y.grouplevel)
                return 1;

            if (x.grouplevel > y.grouplevel)
                return -1;

            return 0;
        }
    }
}
