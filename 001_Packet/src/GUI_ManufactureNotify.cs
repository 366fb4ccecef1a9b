/*
 * Decides whether any manufacturable item of the chosen types and slots can be made now, and
 * raises activeEvent or deactiveEvent. Awake builds the candidate list from all item infos,
 * keeping each one's proficiency inventory item, required exp and prices. The check runs on enable
 * and on every inventory change. When changeTypeWhenItemInfoChange is set, the type mask follows
 * the item shown in guiDataitem and the list is rebuilt.
 */
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class GUI_ManufactureNotify : MonoBehaviour
{
    [SlotInfo]
    public System.Collections.Generic.List<ItemSlotInfo> slotInfos;

    [EnumFlags]
    public ItemInfo.ManufactureType manufactureType = (ItemInfo.ManufactureType)(~0);

    public GUIData_Item guiDataitem;
    
    public UnityEvent activeEvent;
    public UnityEvent deactiveEvent;

    public bool changeTypeWhenItemInfoChange;
    System.Collections.Generic.List<CheckEnableData> manufactureItems = new System.Collections.Generic.List<CheckEnableData>();
    public class CheckEnableData
    {
        public InventoryItem proficiencyItem;
        public int levelLimit;
        public double itemCondition_Exp;
        public System.Collections.Generic.List<Price> prices;
    }
    bool bUpgrade = false;
    /// <summary>
    /// Builds the candidate list, again whenever the type follows the shown item; items whose
    /// proficiency item is not in the inventory at build time are not added.
    /// </summary>
    private void Awake()
    {
        manufactureItems.Clear();
        for (int i = 0; i < Starter.API.Item.iteminfos.Count; i++)
        {
            ItemInfo item = Starter.API.Item.iteminfos[i];
            if (item == null)
            {
                continue;
            }
            if (!item.IsManufactureType())
            {
                continue;
            }

            // An empty or missing slot list means no slot filtering.
            if (!CommonUtil.IsEmpty(slotInfos))
            {
                if (slotInfos.Find((slot) => slot.name == item.equipSlot) == null)
                {
                    continue;
                }
            }

            // An item passes when its type shares at least one bit with the mask.
            if ((manufactureType & item.manufactureType) == 0)
            {
                continue;
            }

            // Only the level info returned for arguments (1, 1) is used for the requirements.
            ItemLevelInfo levelInfo = item.GetLevelInfo(1, 1);
            if (levelInfo == null)
            {
                continue;
            }

            InventoryItem proficiencyItem = Starter.API.Inventory.inventory.GetByItemGuid(levelInfo.itemCondition_Guid);
            if (proficiencyItem == null)
            {
                continue;
            }

            CheckEnableData data = new CheckEnableData() {
                    proficiencyItem = proficiencyItem,
                    levelLimit = levelInfo.needLevel,
                    itemCondition_Exp = levelInfo.itemCondition_Exp,
                    prices = levelInfo.prices
                };

            manufactureItems.Add(data);
        }
    }
    private void OnEnable()
    {
        UpdateManufactureList();
        // Without an inventory, only this one initial check is made.
        if (Starter.API.Inventory.inventory != null)
        {
            Starter.API.Inventory.inventory.Changed += UpdateManufactureList;
        }
        if (guiDataitem != null)
        {
            guiDataitem.OnChanged += RefreshUIByGuiDataItem;
            RefreshUIByGuiDataItem(guiDataitem);
        }
    }

    private void OnDisable()
    {
        if (Starter.API.Inventory.inventory != null)
        {
            Starter.API.Inventory.inventory.Changed -= UpdateManufactureList;
        }
        if (guiDataitem != null)
        {
            guiDataitem.OnChanged -= RefreshUIByGuiDataItem;
        }
    }

    void RefreshUIByGuiDataItem(GUIData_Item guiDataitem = null)
    {
        if (!changeTypeWhenItemInfoChange || guiDataitem == null || guiDataitem.ItemInfo == null)
        {
            return;
        }

        // Replaces the mask with the shown item's type, then reruns Awake to rebuild the
        // candidates before checking again.
        manufactureType = guiDataitem.ItemInfo.manufactureType;
        Awake();
        UpdateManufactureList();
    }

    void UpdateManufactureList()
    {
        bUpgrade = false;
        // Find stops at the first candidate that passes, and the flag was reset just before, so
        // one passing item is enough to activate.
        CheckEnableData data = manufactureItems.Find(CheckManufacturingAvailability);
        bUpgrade |= data != null;

        if (bUpgrade)
        {
            activeEvent.Invoke();
        }
        else
        {
            deactiveEvent.Invoke();
        }
    }

    /// <summary>
    /// Example: proficiency Exp 150 against a required 120 passes the exp test, but the prices must
    /// also pass CheckPrices.
    /// </summary>
    bool CheckManufacturingAvailability(CheckEnableData data)
    {
        double levelExp = data.proficiencyItem.Exp;
        var sub = levelExp - data.itemCondition_Exp;
        bool flag = sub >= 0;
        flag &= GameManager.instance.CheckPrices(data.prices, false, 1);
        return flag;
    }
}
