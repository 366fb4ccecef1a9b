/*
 * Serializable manufacturing settings: each ManufactureInfo gets a fresh random GUID string when
 * constructed, a type defaulting to -1, and experience ranges.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class ProficiencyTable
{
    public int     minExp;
    public int     maxExp;
    public int     rewardExp;
}

[Serializable]
public class ManufactureInfo
{
    public string           guid = Guid.NewGuid().ToString();
    [EnumFlags] public ItemInfo.ManufactureType     manufactureType = (ItemInfo.ManufactureType)(-1);
    public int              expIncreasedUntilInputRange;
    public List<ProficiencyTable>  proficiencyTables;
}
