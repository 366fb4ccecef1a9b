/*
 * Copies the item shown in one GUIData_Item onto another to keep the two in step. By default
 * changes flow from itemdata to target, and fromTarget swaps the two references in Awake so that
 * the flow reverses. With onlyItem set, only item changes are forwarded, not count, level or
 * grade.
 */
using UnityEngine;

class GUIExt_Item_Mirror : MonoBehaviour
{
    public GUIData_Item itemdata;
    public GUIData_Item target;

    public bool fromTarget;
    public bool onlyItem;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        if (fromTarget)
        {
            // Local swap variable; afterwards itemdata is the source and target the destination
            // for every handler.
            GUIData_Item target = itemdata;
            itemdata = this.target;
            this.target = target;
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        if (!onlyItem)
        {
            itemdata.OnCountSetted += Itemdata_OnCountSetted;
            itemdata.OnLevelSetted += Itemdata_OnLevelSetted;
            itemdata.OnGradeSetted += Itemdata_OnGradeSetted;
        }

        Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (!onlyItem)
        {
            itemdata.OnCountSetted -= Itemdata_OnCountSetted;
            itemdata.OnLevelSetted -= Itemdata_OnLevelSetted;
            itemdata.OnGradeSetted -= Itemdata_OnGradeSetted;
        }
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (target == null)
        {
            return;
        }

        // An inventory item takes priority over bare item info; when the source has neither, the
        // target keeps what it already showed.
        if (itemdata.inventory_item != null)
        {
            target.SetInventoryItem(itemdata.inventory_item);
        }
        else if (itemdata.ItemInfo != null)
        {
            target.SetItemInfo(itemdata.ItemInfo);
        }
    }

    /// <summary>
    /// The grade, level and count handlers forward only the new value and ignore the sender.
    /// </summary>
    void Itemdata_OnGradeSetted(GUIData_Item arg1, int arg2)
    {
        if (target == null)
        {
            return;
        }

        target.SetItemGrade(arg2);
    }

    void Itemdata_OnLevelSetted(GUIData_Item arg1, int arg2)
    {
        if (target == null)
        {
            return;
        }

        target.SetItemLevel(arg2);
    }

    void Itemdata_OnCountSetted(GUIData_Item arg1, int arg2)
    {
        if (target == null)
        {
            return;
        }

        target.SetItemCount(arg2);
    }
}
