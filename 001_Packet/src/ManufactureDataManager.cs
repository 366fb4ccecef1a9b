/*
 * Keeps a list of manufacture settings in a Unity ScriptableObject asset and answers experience
 * questions from it. Both experience methods first find the matching entry by type. GetRewardExp
 * returns a reward only when CheckExpIncrease also passes. OnEnable gives a new guid to each entry
 * that has an empty one.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ManufactureDataManager : ScriptableObject
{
    public static ManufactureDataManager instance { get; set; }
    public List<ManufactureInfo> manufactureInfos = new List<ManufactureInfo>();

    public ManufactureInfo GetManufactureInfo()
    {
        // An empty list throws here. The null check below only catches a null first element.
        var info = manufactureInfos[0];

        if (info == null) return null;

        return info;
    }
    public ManufactureInfo GetManufactureInfo(ItemInfo.ManufactureType type)
    {
        // Bitwise match: the first entry whose flags share at least one bit with type. Entries set
        // to None are skipped.
        var info = manufactureInfos.Find(_ => _.manufactureType != ItemInfo.ManufactureType.None && (_.manufactureType & type) != 0);

        if (info == null) return null;

        return info;
    }

    public bool CheckExpIncrease(ItemInfo.ManufactureType type, double proficiencyDifference)
    {
        var information = GetManufactureInfo(type);

        if (information == null) return false;

        // Half-open range: with expIncreasedUntilInputRange 10, a difference of 0 passes and 10
        // fails.
        return proficiencyDifference >= 0 && proficiencyDifference < information.expIncreasedUntilInputRange;
    }

    public double GetRewardExp(ItemInfo.ManufactureType type, double proficiencyDifference)
    {
        var information = GetManufactureInfo(type);

        if (information == null) return 0;

        if(CheckExpIncrease(type, proficiencyDifference) == false) return 0;

        foreach (var proficiencyTable in information.proficiencyTables)
        {
            // Both bounds are inclusive and tables are checked in list order, so when ranges
            // overlap the earlier table wins.
            if (proficiencyTable.minExp <= proficiencyDifference && proficiencyTable.maxExp >= proficiencyDifference)
            {
                return proficiencyTable.rewardExp;
            }
        }

        return 0;
    }

    private void OnEnable()
    {
        foreach (var manufacture in manufactureInfos)
        {
            if (string.IsNullOrEmpty(manufacture.guid))
            {
                manufacture.guid = Guid.NewGuid().ToString();
            }
        }
    }
}
