/*
 * A ScriptableObject table of item levels. GetLevelInfo turns it into the info for a given level,
 * either by direct lookup or by linear growth from a base entry and a step entry.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Serialization;
using System;

public class ItemLevelInfoTable : ScriptableObject
{
    public string guid = Guid.NewGuid().ToString();
    public string id;
    [FormerlySerializedAs("name")]
	public string tableName; // 제조 관련 데이터 시트에서 보이는 이름
	public DataType type;
	public int begin;
	public int end;
	public byte maxLevel = 0;
    [TextArea]
    public string description;
    public List<ItemLevelInfo> levels = new List<ItemLevelInfo>();
    public int delta = 1; // Used when use Delta type
    public string Desc
    {
        get { return I2.Loc.ScriptLocalization.Get("Item/LevelTable/" + guid); }
    }
    public enum DataType
    {
        Fixed, Delta
    }
    /// <summary>
    /// With begin above zero, index counts from begin: begin 5 and level 7 give index 2; otherwise
    /// index is level minus 1. Fixed returns that entry, or null when out of range. Delta returns
    /// null past end (when end is set and not below begin) or when index is not a multiple of
    /// delta. Otherwise it returns levels[0] plus levels[1] scaled by index; for example, delta 2
    /// and index 4 give the base plus four steps.
    /// </summary>
    public ItemLevelInfo GetLevelInfo(int level)
    {
        if (level < begin && begin > 0)
            return null;
        int index = level - 1;
        if (begin > 0)
            index -= begin - 1;
        switch (type)
        {
            case DataType.Fixed:
                if (index < 0 || index >= levels.Count)
                    return null;
                return levels[index];
            case DataType.Delta:
                if (level > end && end > 0 && end >= begin)
                    return null;
                if (index % delta != 0)
                    return null;
                return levels[0] + levels[1] * (float)index;
            default:
                throw new UnityException("level table type is not selected");
        }
    }

}
