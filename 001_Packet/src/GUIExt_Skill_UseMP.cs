/*
 * Shows a skill's mana cost next to a localized label. It registers for the item's level-change
 * callback so the label refreshes when the level changes. The label is cleared whenever the text,
 * item data or its inventory item is missing.
 */
using UnityEngine;
using TMPro;
using I2.Loc;

public class GUIExt_Skill_UseMP : GUIExt_Item_Base
{	
	public TextMeshProUGUI 	text;
	[Tooltip("{0} is UseMp")]
	public string format = "{0} {1}";
    public string language = "Mana";

 

	protected override void InventoryItemEventRegister()	
	{
        if(inventoryItem != null)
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
		if (text == null || itemdata == null || itemdata.inventory_item == null)
		{
			if (text != null)
				text.text = string.Empty;
			return;
		}

        // language is a localization term key looked up through I2 at each refresh, so the label
        // follows the current language.
        var lang = ScriptLocalization.Get(language);
        // The int cast drops any fractional part toward zero.
        int mana_cost = (int)itemdata.inventory_item.mana_cost;
        // With the default format, a translated term of "MP" and a cost of 12 give "MP 12".
        text.text =  string.Format(format, lang, mana_cost);
	}

}
