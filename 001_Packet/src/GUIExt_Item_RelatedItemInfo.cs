/*
 * For a character item shown in itemdata, finds the item whose character_guid is that character's
 * guid and whose auto-equip slot equals slotname, and shows that item in target_itemdata. It runs
 * once in Awake and again on each itemdata change.
 */
using UnityEngine;
using Starter;

public class GUIExt_Item_RelatedItemInfo : MonoBehaviour
{
    public GUIData_Item itemdata;

    [SlotName]
    public string slotname;

    public GUIData_Item target_itemdata;
    private ItemInfo iteminfo;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (target_itemdata == null)
        {
            return;
        }

        iteminfo = obj.ItemInfo;

        if (iteminfo == null)
        {
            return;
        }

        // For items that are not characters, target_itemdata keeps whatever it showed before.
        if (iteminfo.type != ItemInfo.ItemType.Character)
            return;

        // Find returns null when nothing matches, and that null is passed to SetItemInfo.
        ItemInfo rel_iteminfo = Starter.API.Item.iteminfos.Find(r => r.character_guid == iteminfo.guid && r.auto_equip_slot_name == slotname);
        target_itemdata.SetItemInfo(rel_iteminfo, true, false);
    }
}
