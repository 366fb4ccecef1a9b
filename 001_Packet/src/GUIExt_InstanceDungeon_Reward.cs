/*
 * Builds the reward list for a stage. Each key in stage.rewardBoxs is resolved to an item table
 * and expanded into the items it can yield. These are merged into one list without repeated item
 * guids, then handed to itemList.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIExt_InstanceDungeon_Reward : GUIExt_InstanceDungeon_Base
{
    public GUI_ItemSimpleList itemList;

    protected override void RefreshUI()
    {
        if (itemList != null)
        {
            if (stage == null)
            {
                itemList.datas = new List<ItemSimple>();
            }
            else
            {
                List<ItemSimple> list = new List<ItemSimple>();
                for (int i = 0; i < stage.rewardBoxs.Count; i++)
                {
                    string key = stage.rewardBoxs[i];
                    var box = ItemManager.instance.GetItemTableByGuid(key);
                    // Keys that resolve to no item table are skipped, so one unknown key does not
                    // empty the whole list.
                    if (box == null)
                    {

                        continue;
                    }

                    var list2 = UnityUtil.GetItemProbability(box);
                    for (int j = 0; j < list2.Count; j++)
                    {
                        ItemSimple rewardItem = list2[j].item;
                        // Deduplicates by item_guid. If two boxes can both yield item A, A appears
                        // once, taken from the first box that lists it.
                        if (list.Find((ItemSimple r) => r.item_guid == rewardItem.item_guid) != null)
                        {

                            continue;
                        }

                        list.Add(rewardItem);
                    }
                }
                itemList.datas = list;
            }
        }
    }
}
