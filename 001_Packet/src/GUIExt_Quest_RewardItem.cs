/*
 * Shows one quest reward in a GUIData_Item. In AchievementPoint mode it shows the first
 * achievement-point reward, with its exp as the count; otherwise it filters the item rewards
 * through the exclusion and target lists and shows one of the results. The item view is hidden
 * when nothing matches.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Quest_RewardItem : GUIExt_Quest_Base
{
    public GUIData_Item guidata_item;
    public bool AchievementPoint;

    [ItemGuidAttribute]
    public List<string> m_targetItems = new List<string>();
    public List<ItemInfo.ItemType> m_targetTypes = new List<ItemInfo.ItemType>();
    [ItemGuidAttribute]
    public List<string> m_itemFilter = new List<string>();
    public List<ItemInfo.ItemType> m_itemTypeFilter = new List<ItemInfo.ItemType>();

    protected override void RefreshUI()
    {
        // Without quest info or an item view nothing changes, including visibility.
        if (questInfo == null || guidata_item == null)
        {
            return;
        }

        if (AchievementPoint)
        {
            var scr = questInfo.rewards.Find((r) =>
            {
                return r.type == QuestRewardInfo.ERewardType.AchievementPoint;
            });
            if (scr == null)
            {
                guidata_item.gameObject.SetActive(false);
                return;
            }
            guidata_item.SetItemInfo(ItemManager.instance.GetItemInfoByGuid(scr.itemguid), true, false);
            guidata_item.SetItemCount(scr.exp);
            guidata_item.gameObject.SetActive(true);
        }
        else
        {
            var scrs = questInfo.rewards.FindAll((r) =>
            {
                return r.iteminfo != null;
            } ).FindAll((r) =>
            {
                // A reward is dropped if its guid or its type is in an exclusion list, even when
                // it is also targeted.
                return !m_itemFilter.Contains(r.item.item_guid) && !m_itemTypeFilter.Contains(r.item.iteminfo.type);
            }).FindAll((r) =>
            {
                // An empty target list means no restriction: with m_targetItems empty and
                // m_targetTypes holding one type, every non-excluded reward of that type passes.
                return (m_targetItems.Count == 0 || m_targetItems.Contains(r.item.item_guid))
                    && (m_targetTypes.Count == 0 || m_targetTypes.Contains(r.item.iteminfo.type));
            });
            if (scrs == null || scrs.Count == 0)
            {
                guidata_item.gameObject.SetActive(false);
                return;
            }
            guidata_item.gameObject.SetActive(true);
            guidata_item.SetItemSimple(scrs.Front().item);
        }
    }
}
