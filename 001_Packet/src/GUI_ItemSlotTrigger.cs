/*
 * Fires an animator trigger chosen by the equipment slot of the item behind guidata_item, but only
 * when the item's type equals type. It returns silently when references, the item or the
 * parameters are missing, and logs an error when no slot entry matches.
 */
using UnityEngine;

public class GUI_ItemSlotTrigger : MonoBehaviour 
{
    public GUIData_Item guidata_item;
    public Animator     animator;

    public ItemInfo.ItemType type;

    public SlotParam[] slot_parameters;

    [System.Serializable]
    public class  SlotParam
    {
        [SlotType]
        public string   equipslot;
        public string   trigger;
    }

	public void SetTrigger()
    {
		if (guidata_item == null || animator == null || slot_parameters == null || slot_parameters.Length == 0)
			return;

        InventoryItem    invenitem = guidata_item.inventory_item;
        if (invenitem == null)  return;

        if(invenitem.iteminfo.type != type) 
            return;

        SlotParam   param   = CommonUtil.Find<SlotParam>(slot_parameters, r => r.equipslot == invenitem.iteminfo.equipSlot);
        if (param == null)
        {
            Debug.LogError("there is no mated slot parameter.");
            return;
        }

        animator.SetTrigger(param.trigger);
    }
}
