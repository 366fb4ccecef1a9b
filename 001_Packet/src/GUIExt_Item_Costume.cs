/*
 * Shows a costume preview through CharacterColorApply when the bound item's equip slot type is
 * "costume", preferring the owned inventory item over the bare item info, and disables the preview
 * for any other item.
 */
using UnityEngine;
using UnityEngine.UI;


public class GUIExt_Item_Costume : GUIExt_Item_Base
{
    public CharacterColorApply colorApply;

    protected override void RefreshUI()
    {
        if (colorApply == null)
        {
            return;
        }

        if (itemInfo == null || itemInfo.EquipSlotInfo == null || itemInfo.EquipSlotInfo.type != "costume")
        {
            if (colorApply.enabled == true)
            {
                colorApply.enabled = false;
            }
            return;
        }

        if (inventoryItem != null)
        {
            colorApply.SetViewCostume(inventoryItem);
        }
        else if(itemInfo != null)
        {
            colorApply.SetViewCostume(itemInfo);
        }

        if (colorApply.enabled == false)
        {
            colorApply.enabled = true;
        }
    }
}
