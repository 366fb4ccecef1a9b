/*
 * Hides activeObject when the shown item's type shares any flag with the type mask, and shows it
 * otherwise.
 */
using UnityEngine;

public class GUIExt_Item_ObjectActiveByType : MonoBehaviour
{
    public GUIData_Item itemdata;

    [EnumFlags]
    public ItemInfo.ItemType type;

    public GameObject activeObject;
    public bool byItemInfo;

    private void Awake()
    {
        if (this.itemdata == null)
        {
            this.itemdata = GetComponent<GUIData_Item>();
        }       

        this.itemdata.OnChanged += Itemdata_OnChanged;

        this.Itemdata_OnChanged(this.itemdata);
    }

    private void OnDestroy()
    {
        this.itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        bool active = true;
        // Bitwise overlap: if type holds two flags and the item has either one, the object is
        // hidden; a zero mask never hides it.
        if(obj.inventory_item != null && type != 0 && (obj.inventory_item.iteminfo.type & type) != 0)
        {
            active = false;
        }
               
        // byItemInfo extends the check to entries that carry only item info and no inventory item.
        if(byItemInfo && obj.ItemInfo != null && obj.inventory_item == null && type != 0 && (obj.ItemInfo.type & type) != 0)
        {
            active = false;
        }

        if (this.activeObject == null)
        {
            return;
        }

        // A DoozyUI element is shown or hidden through its own Show and Hide calls; other objects
        // are toggled directly.
        DoozyUI.UIElement ui = this.activeObject.GetComponent<DoozyUI.UIElement>();
        if(ui != null)
        {
            if (active)
            {
                ui.Show(false);
            }
            else
            {
                ui.Hide(false);
            }
        }
        else
        {
            this.activeObject.SetActive(active);
        }
    }
}
