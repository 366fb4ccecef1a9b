/*
 * Holds one ranked user's profile together with three character slots.
 */
using System;

public class RankCharacterData
{
    /// <summary>
    /// A null item resets the slot to an empty guid with level and grade zero, leaving no stale
    /// values.
    /// </summary>
    public void FromInventoryItem(InventoryItem item)
    {
        if (item == null)
        {
            characterguid = String.Empty;
            characterLevel = 0;
            characterGrade = 0;
        }
        else
        {
            characterguid = item.item_guid;
            characterLevel = item.Level;
            characterGrade = item.Grade;
        }
    }

    public string characterguid;
    public byte characterLevel;
    public byte characterGrade;
}

public class RankUserData : RankData
{
    public long groupuid;
    public long useruid;
    public byte grouplevel;
    public string nickname;

    public string guildname;
    public long guilduid;

    public float power;

    /// <summary>
    /// The slots exist from construction, so FromInventoryItem needs no null checks.
    /// </summary>
    public RankCharacterData character1 = new RankCharacterData();
    public RankCharacterData character2 = new RankCharacterData();
    public RankCharacterData character3 = new RankCharacterData();
}
