/*
 * Shows how full the regular or card inventory is, chosen by extendType, along with what the next
 * capacity level would give and cost, and sends the server a request to raise it. Refresh runs on
 * enable and whenever the player's inventory or equipment changes. It reads counts and the current
 * slot level from GameSaveData and the level table from InventorySlotCountData.
 */
using Nettention.Proud;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_Inventory_Extend : MonoBehaviour
{

    public enum InventoryExtendType
    {
        Inventory,
        Card
    }

    public InventoryExtendType extendType = InventoryExtendType.Inventory;

    public TextMeshProUGUI currCount;

    public TextMeshProUGUI maxCount;

    public TextMeshProUGUI nextLevelCount;

    public Button openExtendWindow;

    public Button extendButton;

    public TextMeshProUGUI price;

    public Color enablePriceColor;
    public Color disablePriceColor;

    private void OnEnable()
    {
        // Without GameSaveData nothing subscribes, and OnDisable returns on the same check.
        if (GameSaveData.instance == null) { return; }

        GameSaveData.instance.playerData.inventory.Changed += Inventory_Changed;
        GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
        Refresh();
    }

    private void OnDisable()
    {
        if (GameSaveData.instance == null) { return; }

        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;

        GameSaveData.instance.playerData.inventory.Changed -= Inventory_Changed;
    }

    private void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        Refresh();
    }

    private void Inventory_Changed()
    {
        Refresh();
    }

    private void Refresh()
    {
        int maxSlot = (extendType == InventoryExtendType.Inventory ? GameSaveData.instance.GetInventoryCapacity() : GameSaveData.instance.GetCardInventoryCapacity());

        if( currCount != null)
        {
            currCount.text = (extendType == InventoryExtendType.Inventory ? GameSaveData.instance.GetInventorySlotItemCount().ToString() : GameSaveData.instance.GetCardInventorySlotItemCount().ToString());
        }

        if(maxCount != null) { maxCount.text = maxSlot.ToString(); }

        List<InventorySlotCountLevel> levels = (extendType == InventoryExtendType.Inventory? InventorySlotCountData.instance.levels : InventorySlotCountData.instance.cardLevels);
        int selectedLevel = (extendType == InventoryExtendType.Inventory ? GameSaveData.instance.inventorySlotLevel : GameSaveData.instance.cardInventorySlotLevel);
        // levels is indexed by slot level, so the next level's entry sits at selectedLevel + 1.
        int nextLevel = selectedLevel + 1;

        // Having no entry past the current level means capacity is at its last step. For example,
        // with 5 entries at level 4, next is 5, so both buttons are disabled, the next count
        // repeats the current maximum, and the price shows 0.
        if ( nextLevel >= levels.Count)
        {
            if( extendButton != null) { extendButton.interactable = false; }
            if( openExtendWindow != null) { openExtendWindow.interactable = false; }
            if (nextLevelCount != null) { nextLevelCount.text = maxSlot.ToString(); }
            if (price != null) { price.text = "0"; }
        }
        else
        {
            if (openExtendWindow != null) { openExtendWindow.interactable = true; }

            int nextSlotCount = levels[nextLevel].slotCount;
            int nextPrice = levels[nextLevel].levelUpPrice.count;

            if (nextLevelCount != null) { nextLevelCount.text = nextSlotCount.ToString(); }
            if (price != null) { price.text = nextPrice.ToString(); }

            // The extend button is enabled only when CheckPrice accepts the next level's price for
            // a quantity of 1. The price colour follows that result and is forced opaque whatever
            // alpha the Inspector set.
            if (Starter.API.Game.CheckPrice(levels[nextLevel].levelUpPrice, 1))
            {
                if (extendButton != null) { extendButton.interactable = true; }
                enablePriceColor.a = 1.0f;
                if (price != null) { price.color = enablePriceColor; }
            }
            else
            {
                if (extendButton != null) { extendButton.interactable = false; }
                disablePriceColor.a = 1.0f;
                if (price != null) { price.color = disablePriceColor; }
            }
        }
    }

    /// <summary>
    /// Extend and CardExtend only send a reliable request to the game server; nothing on screen
    /// changes until Refresh runs again.
    /// </summary>
    public void Extend()
    {
        Starter.Servers.GameServer.Proxy.Req_InventoryLevelUp( HostID.HostID_Server, RmiContext.ReliableSend);
    }

    public void CardExtend()
    {
        Starter.Servers.GameServer.Proxy.Req_CardInventoryLevelUp( HostID.HostID_Server, RmiContext.ReliableSend);
    }
}
