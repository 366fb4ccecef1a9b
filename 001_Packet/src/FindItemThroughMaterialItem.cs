/*
 * On enable, finds the first character item definition that has equip slot info and lists
 * materialItem's guid among its prices, then shows it in guiDataItem. If the player owns that
 * character, the owned inventory copy is shown; otherwise the bare definition is. Nothing happens
 * when either field is unassigned or no definition matches.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 해당 아이템이 재료 아이템으로 사용하는 아이템을 찾는다.
/// </summary>
public class FindItemThroughMaterialItem : MonoBehaviour
{
    public GUIData_Item guiDataItem;
    public GUIData_Item materialItem;

    void Update ()
    {
	
	}

    void OnEnable()
    {
        FindCharacter();
    }

    void FindCharacter()
    {
        if (guiDataItem == null || materialItem == null)
            return;

        List<ItemInfo> all = ItemManager.instance.Iteminfos.FindAll(r =>
        {
            if (r.type != ItemInfo.ItemType.Character)
                return false;

            if (r.EquipSlotInfo == null)
                return false;

            return true; 
        });

        if (all == null)
            return;

        for(int ii = 0; ii < all.Count; ii++)
        {
            var target = all[ii];
            // Only price entries are checked, so a material counts only when some price line names
            // its guid; the loop stops at the first match, in list order.
            if (target.prices.Exists(r => { return r.item_guid == materialItem.itemGuid; }) == false)
                continue;

            InventoryItem find = GameManager.inventory.GetByItemGuid(target.guid);
            if (find != null)
            {
                guiDataItem.SetInventoryItem(find , false);
            }
            else
            {
                guiDataItem.SetItemInfo(target, true, false);
            }

            break;
        }
    }
}
