/*
 * A lightweight item reference: guid, count, level, grade and period. It resolves through
 * ItemManager to the item's info, to a merged level-and-grade info, and to a sprite.
 */
using System;
using UnityEngine;

[Serializable]
public class ItemSimple : ICloneable<ItemSimple>
{
    public int period = 0;

    [ItemGuid]
    public string item_guid = "null";
    public int count = 1;
    public byte level = 1;
    public byte grade = 1;

    public ItemSimple()
    {
    }

    public ItemSimple(string item_guid, int count = 1, byte level = 1, byte grade = 1)
    {
        this.item_guid = item_guid;
        this.count = count;
        this.level = level;
        this.grade = grade;
    }

    public ItemInfo iteminfo
    {
        get
        {
            if (ItemManager.instance == null)
                return null;

            // "null" is also the default item_guid, so a freshly built ItemSimple resolves to no
            // info.
            if (item_guid == "null")
                return null;
            return ItemManager.instance.GetItemInfoByGuid(item_guid);
        }
    }

    public ItemLevelInfo level_info
    {
        get
        {
            if (iteminfo == null)
                return null;

            // Caps level and grade at the highest values the item info reports before the lookups.
            // For example, grade 4 on an item whose MaxGrade is 3 looks up grade 3.
            var _level = iteminfo.GetMaxLevelOfItemLevelTable(level, grade);
            var levelInfo = iteminfo.GetLevelInfo(_level < level ? _level : level, grade);
            var maxGrade = iteminfo.MaxGrade;
            var gradeInfo = iteminfo.GetGradeInfo(maxGrade < grade ? maxGrade : grade);

            // Returns whichever half exists, or both combined with the + operator when both do.
            if (gradeInfo == null) return levelInfo;
            if (levelInfo == null) return gradeInfo;

            return levelInfo + gradeInfo;
        }
    }

    public Sprite Image
    {
        get
        {
            // Prefers the level or grade image. The fallback reads iteminfo.image, so the guid
            // must resolve to an item.
            return level_info != null && level_info.image != null ? level_info.image : iteminfo.image;
        }
    }

    public ItemSimple Clone()
    {
        return new ItemSimple()
        {
            item_guid = item_guid,
            count = count,
            level = level,
            grade = grade,
            period = period
        };
    }
}
