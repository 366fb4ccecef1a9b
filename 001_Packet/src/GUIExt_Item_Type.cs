/*
 * Shows the bound item's localized type name in a TextMeshPro text; the text is cleared when the
 * item has no ItemInfo.
 */
using TMPro;
using UnityEngine;

public class GUIExt_Item_Type : MonoBehaviour
{
    public GUIData_Item itemdata;
    public TextMeshProUGUI text;
    
    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (text == null)
        {
            return;
        }
        if (obj.ItemInfo == null)
        {
            text.text = string.Empty;
            return;
        }

        // The equip slot string is tried as a localization key first; when it yields nothing, the
        // item type's enum name is used as the key instead.
        text.text = I2.Loc.ScriptLocalization.Get(obj.ItemInfo.equipSlot);
        if( string.IsNullOrEmpty( text.text ) ) {
            text.text = I2.Loc.ScriptLocalization.Get(obj.ItemInfo.type.ToString());
        }
    }
}
