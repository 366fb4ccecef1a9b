/*
 * Ties a text label to an inventory item's level-change callback, using the register and
 * unregister hooks that GUIExt_Item_Base calls. Each level change runs RefreshUI, which writes an
 * empty string to the label.
 */
using UnityEngine;
using TMPro;

public class GUIExt_Skill_Power : GUIExt_Item_Base
{	
	public TextMeshProUGUI 	text;
	[Tooltip("{0} is Power")]
	public string format = "{0}";

	protected override void InventoryItemEventRegister()	
	{
        if (inventoryItem != null)
        {
            inventoryItem.OnLevelChangedCallback += InventoryItem_OnLevelChangedCallback;
        }
    }
  
	protected override void InventoryItemEventUnregister()
	{
        if (inventoryItem != null)
        {
            inventoryItem.OnLevelChangedCallback -= InventoryItem_OnLevelChangedCallback;
        }
    }

    void InventoryItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        RefreshUI();
    }

    protected override void RefreshUI()
	{
		// Without a text target there is nothing to write, so the item state is not read.
		if (text == null) return;
		if (inventoryItem == null)
		{
			text.text = string.Empty;
			return;
		}

        text.text = string.Empty;
    }

}
