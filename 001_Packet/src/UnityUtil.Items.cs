using System.Collections.Generic;
using GameCommon;

public static partial class UnityUtil
{
    /// <summary>
    /// Every item a drop table can give with its chance. Each subtable draws kind times: a group is
    /// picked by its frequency among the subtable's groups, then an item by its frequency within
    /// the group. A subtable with no more items than draws gives each of them for sure (chance 1).
    /// </summary>
    public static List<ItemProbability> GetItemProbability(ItemTable table)
    {
        var result = new List<ItemProbability>();
        if (table == null)
            return result;

        foreach (var subtable in table.subtables)
        {
            float groupTotal = 0f;
            int itemCount = 0;
            foreach (var rate in subtable.groups)
            {
                if (rate.group == null)
                    continue;
                groupTotal += rate.frequency;
                itemCount += rate.group.items.Count;
            }

            foreach (var rate in subtable.groups)
            {
                if (rate.group == null)
                    continue;

                float itemTotal = 0f;
                rate.group.items.ForEach(r => itemTotal += r.frequency);

                foreach (var item in rate.group.items)
                {
                    float chance = 1f;
                    if (subtable.kind < itemCount)
                    {
                        float groupShare = groupTotal > 0f ? rate.frequency / groupTotal : 0f;
                        float itemShare = itemTotal > 0f ? item.frequency / itemTotal : 0f;
                        chance = System.Math.Min(1f, subtable.kind * groupShare * itemShare);
                    }

                    result.Add(new ItemProbability
                    {
                        item = new ItemSimple(item.item_guid, item.count, item.level, item.grade),
                        probability = chance,
                    });
                }
            }
        }
        return result;
    }
}
