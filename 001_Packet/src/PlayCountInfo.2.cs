/*
 * Defines serializable play-count settings: per-type entries with an ID, a maximum charge count
 * and a price table for successive charges. GetChargePrice picks the price list for the next
 * charge after the given count.
 */
using System.Collections.Generic;
using Packet;
using UnityEngine;

[System.Serializable]
public class ChargeCountInfo
{
    public int chargeCount;

    public List<Price> chargePrices;
}

[System.Serializable]
public class PlayCountInfo
{
    public enum Type
    {
        TimeRank,
        BoardQuest,
        PVP,
        InstanceDungeon,
        ResetTower
    }

    public Type m_type;
    public int m_id;
    public List<ChargeCountInfo> chargeCountInfos;
    public int maxChargeCount = -1;

    public List<Price> GetChargePrice(int chargeCount)
    {
        if (chargeCountInfos == null || chargeCountInfos.Count <= 0)
            return new List<Price>();

        // The next charge is looked up, so a chargeCount of 0 finds the entry whose chargeCount is
        // 1. When nothing matches, the result of chargeCountInfos.Back() is used instead. The
        // stored list is returned itself, not a copy.
        var info = chargeCountInfos.Find(r => r.chargeCount == chargeCount + 1);
        if (info == null)
        {
            var back = chargeCountInfos.Back();
            if (back == null)
                return new List<Price>();
            
            return back.chargePrices;
        }

        return info.chargePrices;
    }
}
