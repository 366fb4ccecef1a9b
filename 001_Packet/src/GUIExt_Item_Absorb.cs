/*
 * Runs the item absorb panel, where material items placed in a container are absorbed into the
 * bound target item. Awake binds the target and runs the change handler once; OnEnable and
 * OnDisable attach and detach the material container events. Each material change re-totals the
 * gold cost and exp, adds the gold level-up cost for the level that exp reaches, and checks it
 * against owned gold. It then updates the price text, stat comparison and level preview.
 * AbsorbItem sends the request. The target's exp callback raises AbsorbDone, and raises
 * onlyIncreaseExp when the level did not change.
 */
using Nettention.Proud;
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_Absorb : MonoBehaviour
{
    /// <summary>
    /// Composite format for the price text; {0:n0} shows 12500 as 12,500 using the current
    /// culture's group separator.
    /// </summary>
    public string formatPrice = "{0:n0}";
    public GUIData_Item itemdata;

    private InventoryItem targetitem;
    /// <summary>
    /// Level of targetitem at selection or at the last exp change, used to tell an exp-only gain
    /// from a level-up.
    /// </summary>
    private double targetLevel;
    /// <summary>
    /// Becomes true when a material is added and false on an empty-slot notice; CheckPrice raises
    /// AbsorbAvailable only while it is true.
    /// </summary>
    private bool absorb_available;

    public TextMeshProUGUI textPrice;
    public GUI_ItemContainer materials;

    [Space]
    public GUI_Statistics statistics;
    [Space]
    public GUIExt_Item_Absorb_ExtItemElement itemAbsorbExtItemElem;

    [Space]
    public UnityEvent AbsorbAvailable;
    public UnityEvent AbsorbUnavailable;
    public UnityEvent AbsorbDone;
    public UnityEvent onlyIncreaseExp;


    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        // itemdata must be assigned or present on the same object. Subscribing and then calling
        // the handler once binds the initial item without waiting for a change.
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (targetitem != null)
        {
            targetitem.OnExpChangedCallback -= Targetitem_OnExpChangedCallback;
        }
    }

    private void OnEnable()
    {
        if (materials != null)
        {
            // Material events are handled only while enabled, so a disabled panel does not
            // recompute prices.
            materials.InventoryItemAdded += Materials_InventoryItemAdded;
            materials.Removed += Materials_Removed;
            materials.SlotEmpty += Materials_SlotEmpty;
        }
    }

    private void OnDisable()
    {
        if (materials != null)
        {
            materials.InventoryItemAdded -= Materials_InventoryItemAdded;
            materials.Removed -= Materials_Removed;
            materials.SlotEmpty -= Materials_SlotEmpty;
        }
    }

    public void AbsorbItem()
    {
        if (itemdata.inventory_item == null)
        {

            return;
        }

        if (materials == null)
        {

            return;
        }

        // Only filled slots are sent; slots whose GUIData_Item has no inventory_item are dropped
        // before their uids are collected.
        List<long> items = materials.gui_items.FindAll((GUIData_Item r) => r.inventory_item != null).ConvertAll((GUIData_Item r) => r.inventoryItemUid);

        Starter.Servers.GameServer.Proxy.Req_AbsorbItem(HostID.HostID_Server, RmiContext.ReliableSend, itemdata.inventory_item.uid, items);

    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Detaches from the previous target before switching, so only the current target's exp
        // changes reach this panel.
        if (targetitem != null)
        {
            targetitem.OnExpChangedCallback -= Targetitem_OnExpChangedCallback;
        }

        // An empty selection stops here, leaving the materials and GUI as they were.
        if (obj.inventory_item == null)
        {

            return;
        }

        targetitem = obj.inventory_item;

        if (targetitem != null)
        {
            targetitem.OnExpChangedCallback += Targetitem_OnExpChangedCallback;
            targetLevel = targetitem.Level;
        }

        if (materials != null)
        {
            // Choosing a new target clears the chosen materials and marks absorbing unavailable
            // until a material is added again.
            materials.ClearElements();
        }
        Materials_SlotEmpty();

        if (targetitem != null)
        {
            RefreshGUI();
        }

    }


    void Targetitem_OnExpChangedCallback(InventoryItem item, double currentExp, double MaxExp)
    {
        // Raised on every exp change of the target, whatever caused it.
        AbsorbDone.Invoke();

        if (item != null && targetitem != null)
        {
            // Compares against the level recorded before this exp change.
            if (item.Level == targetLevel)
            {
                onlyIncreaseExp.Invoke();
            }
            // Stores the new level so the next exp change compares against it.
            targetLevel = targetitem.Level;
        }
    }

    private void Materials_SlotEmpty()
    {
        AbsorbUnavailable.Invoke();
        absorb_available = false;
    }

    private void Materials_InventoryItemAdded(InventoryItem obj)
    {
        // AbsorbAvailable fires only on the change from unavailable to available; RefreshGUI then
        // re-checks affordability through CheckPrice.
        if (absorb_available == false)
        {
            absorb_available = true;
            AbsorbAvailable.Invoke();
        }

        RefreshGUI();
    }

    private void Materials_Removed()
    {
        RefreshGUI();
    }

    /// <summary>
    /// Compares a gold total with the inventory's Gold stack, and owning no Gold counts as
    /// unaffordable. With price 500 and 300 gold, AbsorbUnavailable is raised. With 800 gold,
    /// AbsorbAvailable is raised only if a material has been added.
    /// </summary>
    private void CheckPrice(int price)
    {
        ItemInfo goldinfo = ItemManager.instance.GetItemInfo("Gold");
        InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(goldinfo.guid);
        if (item == null || (price > item.Count))
        {
            AbsorbUnavailable.Invoke();
        }
        else if (absorb_available && price <= item.Count)
        {
            AbsorbAvailable.Invoke();
        }
    }

    /// <summary>
    /// Sums AbsorbGold and AbsorbExp over filled slots, then adds the Gold part of the level-up
    /// prices for the level that exp reaches. Two materials with gold 100 and 200 and exp 50 each
    /// give price 300 and exp 100. If the reachable level costs 1000 Gold, the shown price is
    /// 1,300.
    /// </summary>
    private void RefreshGUI()
    {
        if (materials != null)
        {
            var datas = materials.gui_items.FindAll(r => r.inventory_item != null );

            int price = 0;
            double exp = 0;

            datas.ForEach((GUIData_Item r) =>
            {
                price += r.inventory_item.AbsorbGold;
                exp += r.inventory_item.AbsorbExp;

            });
            if (targetitem != null)
            {
                List<Price> prices = targetitem.GetLevelUpPrices(targetitem.CalcReachableLevel(exp));

                ItemInfo goldinfo = ItemManager.instance.GetItemInfo("Gold");
                foreach (Price item in prices)
                {
                    // Only Gold entries count toward the price; other items in the level-up price
                    // list are left out.
                    if (item.item_guid != goldinfo.guid)
                    {

                        continue;
                    }

                    price += item.count;
                }
            }


            CheckPrice(price);
            if (textPrice != null)
            {
                textPrice.text = string.Format(formatPrice, price);
            }

            if (statistics != null)
            {
                if (targetitem != null)
                {
                    statistics.SetInventoryItemCompareLevel(targetitem, targetitem.Level, targetitem.CalcReachableLevel(exp));
                }
                else
                {
                    statistics.HideElements();
                }
            }

            if (itemAbsorbExtItemElem != null)
            {
                // The level and description preview is shown only while the target is below
                // MaxLevel.
                if (targetitem != null && targetitem.Level < targetitem.MaxLevel)
                {
                    itemAbsorbExtItemElem.SetGUIExtItemLevel(itemdata, targetitem.Level, targetitem.CalcReachableLevel(exp));
                    itemAbsorbExtItemElem.SetGUIExtItemDescription(itemdata, targetitem.Level, targetitem.CalcReachableLevel(exp));
                }
                else
                {
                    itemAbsorbExtItemElem.HideElement();
                }
            }
        }
        else
        {
            // Without a materials container the panel shows a cost of zero and the level reachable
            // with zero exp.
            if (textPrice != null)
            {
                textPrice.text = string.Format(formatPrice, 0);
            }
            if (statistics != null)
            {
                if (targetitem != null)
                {
                    statistics.SetInventoryItemCompareLevel(targetitem, targetitem.Level, targetitem.CalcReachableLevel(0));
                }
                else
                {
                    statistics.HideElements();
                }
            }

            if (itemAbsorbExtItemElem != null)
            {
                if (targetitem != null && targetitem.Level < targetitem.MaxLevel)
                {
                    itemAbsorbExtItemElem.SetGUIExtItemLevel(itemdata, targetitem.Level, targetitem.CalcReachableLevel(0));
                    itemAbsorbExtItemElem.SetGUIExtItemDescription(itemdata, targetitem.Level, targetitem.CalcReachableLevel(0));
                }
                else
                {
                    itemAbsorbExtItemElem.HideElement();
                }
            }
        }
    }
}
