/*
 * Raises CanBuy or CanNotBuy depending on Starter.API.Game.CheckPrice for the bound item's info.
 * It rechecks when the bound item changes and, while enabled, whenever the inventory changes.
 */
using UnityEngine;
using UnityEngine.Events;
using TMPro;

public class GUIExt_Item_Buy : MonoBehaviour
{
    public GUIData_Item itemdata;

    public UnityEvent CanBuy;
    public UnityEvent CanNotBuy;

    ItemInfo iteminfo;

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

    private void OnEnable()
    {
        // Checks at once on enable, so inventory changes made while disabled are reflected.
        Starter.API.Inventory.inventory.Changed += Inventory_Changed;

        Inventory_Changed();
    }

    private void OnDisable()
    {
        Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
    }

    #region Happy Code

    void Inventory_Changed()
    {
        Refresh();
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        iteminfo = obj.ItemInfo;

        Refresh();
    }


    void Refresh()
    {
        // With no item info neither event fires, so the last raised state stays in effect.
        if (iteminfo == null)
        {

            return;
        }

        if (Starter.API.Game.CheckPrice(iteminfo, 1))
        {
            CanBuy.Invoke();
        }
        else
        {
            CanNotBuy.Invoke();
        }
    }

    #endregion Happy Code
}
