/*
 * Decides whether the item in the panel can be crafted for its next level at the chosen quantity,
 * and reports the outcome through UnityEvents and the ConditionState value. Item, inventory,
 * equipment and quantity-selector changes all feed ResetItemData and/or ResetUIData. ResetUIData
 * checks proficiency first, then prices scaled by addCount, then whether crafting would still
 * raise proficiency. OnManufacture sends a craft request after a delay matched to the completion
 * UI, with packetProcessing blocking further requests until the server reply clears it and
 * refreshes the panel.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_ManufactureCondition : MonoBehaviour
{
    public GUIData_Item itemdata;

    public UnityEvent canManufacture_NoProficiency;

    public UnityEvent canManufacture_lowProficiency;

    public UnityEvent canManufacture_HighProficiency;

    public UnityEvent cannotManufacture;

    public UnityEvent lackProficiency;

    public UnityEvent lackMaterial;

    /// <summary>
    /// Guid of one price entry that is checked on its own when prices are short; if the player
    /// lacks enough of it, the shortfall is reported through lackselectedPriceItem instead of
    /// lackMaterial.
    /// </summary>
    [Space]
    [ItemGuid]
    public string selectionItem;

    public UnityEvent lackselectedPriceItem;

    public UnityEvent canManufacture;

    [Space]
    public UnityEvent manufactureProgress;

    private InventoryItem inventory_item;

    private ItemInfo iteminfo;

    public GUI_NumberUpAndDown guiUpDown;

    public TextMeshProUGUI errorMessage;

    public GUI_ManufactureComplete completeGUI;

    /// <summary>
    /// True from OnManufacture until the server reply arrives, so repeated presses send no extra
    /// requests.
    /// </summary>
    private bool packetProcessing;

    /// <summary>
    /// The delayed craft request that has not been sent yet, if any.
    /// </summary>
    private Coroutine pendingRequest;

    /// <summary>
    /// Result of the last ResetUIData; ShowErrorMessage maps the impossible values to localized
    /// messages.
    /// </summary>
    public enum ConditionType
    {
        possible,
        possible_CannotIncreaseProficiency,
        impossible_LackOfGold,
        impossible_LackOfMaterial,
        impossible_LackOfProficiency,
    }
    private ConditionType conditionState;
    public ConditionType ConditionState
    {
        get
        {
            return conditionState;
        }
        set
        {
            conditionState = value;
        }
    }

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
    }
    private void OnEnable()
    {
        if(itemdata != null)
            itemdata.OnChanged += Itemdata_OnChanged;

        if (guiUpDown != null)
        {
            guiUpDown.OnChanged += OnNumberUpAndDown;
        }

        if(Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.Changed += Inventory_Changed;

        if (GameSaveData.instance.playerData != null)
        {
            GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
        }

        Itemdata_OnChanged(itemdata);
    }

    private void OnDisable()
    {
        if(itemdata != null)
            itemdata.OnChanged -= Itemdata_OnChanged;

        if (guiUpDown != null)
        {
            guiUpDown.OnChanged -= OnNumberUpAndDown;
        }

        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.Changed -= Inventory_Changed;

        if (GameSaveData.instance != null && GameSaveData.instance.playerData != null)
        {
            GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
        }

        if (pendingRequest != null)
        {
            pendingRequest = null;
            packetProcessing = false;
        }
    }
    private void ResetItemData()
    {
        inventory_item = itemdata.inventory_item;
        iteminfo = itemdata.ItemInfo;

        // The quantity comes from the selector when there is one, otherwise it is one craft at a
        // time.
        addCount = guiUpDown != null ? guiUpDown.AddCount : 1;
    }
    private int addCount = 1;
    private void OnNumberUpAndDown(int count)
    {
        addCount = count;
        ResetUIData();
    }
    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        ResetItemData();
        ResetUIData();
    }

    private void Inventory_Changed()
    {
        ResetItemData();
        ResetUIData();
    }
    private void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        ResetUIData();
    }
    /// <summary>
    /// Finds the selectionItem entry among prices and returns how many of it the player holds
    /// outside equipment and how many one craft needs; returns false, with both counts zero, when
    /// no entry matches.
    /// </summary>
    bool GetMaterialCountByFilter(List<Price> prices, out int materialCount, out int maxCount)
    {
        materialCount = 0;
        maxCount = 0;

        Price filterPrice = prices.Find(r => r.iteminfo.guid == selectionItem);
        if (filterPrice == null)
        {
            return false;
        }

        materialCount = GameSaveData.instance.playerData.GetPriceItemCountNonEquiped(filterPrice.item_guid);
        maxCount = (int)(filterPrice.count);

        return true;
    }
    void ResetUIData()
    {
        if (iteminfo == null)
        {
            return;
        }

        // Crafting targets the next level: an owned item at level 3 grade 2 checks level 4 grade
        // 2, and an unowned item checks level 1 grade 1.
        ItemLevelInfo target_level_info = iteminfo.GetLevelInfo(1, 1);
        if (inventory_item != null)
        {
            target_level_info = iteminfo.GetLevelInfo(inventory_item.Level + 1, inventory_item.Grade);
        }

        // Only manufacture-type items, and only levels that exist in the table, produce any
        // events.
        if (iteminfo.IsManufactureType() == false)
            return;
        if (target_level_info == null)
        {
            return;
        }
        
        if(errorMessage != null)
            errorMessage.gameObject.SetActive(false);

        // The error text is shown when the target level names no condition item.
        if (string.IsNullOrEmpty(target_level_info.itemCondition_Guid))
        {
            if (errorMessage != null)
                errorMessage.gameObject.SetActive(true);
        }

        // The condition item is the inventory entry whose experience serves as proficiency;
        // without it no event fires and the state keeps its last value.
        var requireItem = Starter.API.Inventory.inventory.GetByItemGuid(target_level_info.itemCondition_Guid);
        if (requireItem == null)
        {
            return;
        }

        var prices = target_level_info.prices;
        var requireItemLevel = target_level_info.needLevel;

        var isEnoughMoney = GameManager.instance.CheckPrices(prices,false,addCount);

        double myExp = requireItem.Exp;
        // Proficiency left over after the requirement: with 120 exp and a requirement of 100 this
        // is 20, which also feeds the reward calculation; below zero the craft is blocked.
        double submitExp = myExp - target_level_info.itemCondition_Exp;
        if (submitExp < 0)
        {
            lackProficiency.Invoke();

            cannotManufacture.Invoke();
            conditionState = ConditionType.impossible_LackOfProficiency;
        }
        else if (isEnoughMoney == false)
        {
            if (string.IsNullOrEmpty(selectionItem) == false)
            {
                int materialCount;
                int maxCount;
                this.GetMaterialCountByFilter(iteminfo.prices, out materialCount, out maxCount);

                // The need scales with quantity: a price of 3 per craft and addCount 4 requires
                // 12, so holding 10 blocks the craft.
                if (materialCount < maxCount * addCount)
                {
                    this.lackselectedPriceItem.Invoke();
                    cannotManufacture.Invoke();

                    conditionState = ConditionType.impossible_LackOfGold;

                    return;
                }
            }

            lackMaterial.Invoke();
            cannotManufacture.Invoke();
            conditionState = ConditionType.impossible_LackOfMaterial;
        }
        else
        {
            // Experience total needed to reach the condition item's next level; once the held exp
            // reaches it, the no-proficiency event is chosen.
            var MaxProfi = requireItem.iteminfo.GetExpSum(requireItem.Level + 1, requireItem.Grade);

            double giveExp = ManufactureDataManager.instance.GetRewardExp(iteminfo.manufactureType, submitExp);

            if (giveExp <= 0 || MaxProfi <= myExp)
            {
                canManufacture_NoProficiency.Invoke();
            }
            else
            {
                canManufacture_lowProficiency.Invoke();
            }
            canManufacture.Invoke();
            // The state depends only on the reward amount, while the event choice above also
            // checks the cap.
            if (giveExp <= 0)
            {
                conditionState = ConditionType.possible_CannotIncreaseProficiency;
            }
            else
            {
                conditionState = ConditionType.possible;
            }
        }
    }

    public void OnManufacture()
    {
        if(iteminfo == null)
        {
            Debug.LogError("there is no iteminfo.");
            return;
        }

        if (packetProcessing)
        {
            return;
        }

        packetProcessing = true;
        // The item and quantity are captured now, so changes made during the delay don't alter the
        // request.
        pendingRequest = StartCoroutine(DelayedProcess(this.iteminfo, this.addCount));
    }

    IEnumerator DelayedProcess(ItemInfo iteminfo, int addCount)
    {
        float delay = 0.1f;

        if (this.completeGUI != null)
        {
            // Sending waits until 0.1 s before the completion UI's open time, or 0.1 s when there
            // is no completion UI.
            delay = this.completeGUI.completeUIOpenTime - 0.1f;
        }

        yield return new WaitForSeconds(delay);

        pendingRequest = null;

        // The reply handler is registered just before sending and removed in
        // OnManufactureComplete, so each request gets one callback.
        Starter.Servers.GameServer.RmiInvoked[(Nettention.Proud.RmiID)4099] += OnManufactureComplete;
        Starter.Servers.GameServer.Proxy.Req_Manufacture(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, iteminfo.guid, addCount);
        Starter.Analytics.Item_Manufacture(iteminfo, addCount);
    }

    public void ShowErrorMessage()
    {
        string message = string.Empty;

        switch (this.conditionState)
        {
            case ConditionType.impossible_LackOfProficiency:
                message = I2.Loc.ScriptLocalization.Get("Error_LackOfProficiency");
                break;
            case ConditionType.impossible_LackOfGold:
                message = I2.Loc.ScriptLocalization.Get("Error_LackOfGold");
                break;
            case ConditionType.impossible_LackOfMaterial:
                message = I2.Loc.ScriptLocalization.Get("Error_LackOfMaterial");
                break;
        }

        // For the possible states the message stays empty and the box shows only the title.
        Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), message);
    }

    void OnManufactureComplete(Packet.ErrorCode err, object item)
    {
        packetProcessing = false;

        Starter.Servers.GameServer.RmiInvoked[(Nettention.Proud.RmiID)4099] -= OnManufactureComplete;

        // Only a successful reply re-reads the item and recomputes the conditions; an error just
        // releases the guard.
        if (err == Packet.ErrorCode.OK)
        {
            this.Itemdata_OnChanged(itemdata);
        }
    }
}
