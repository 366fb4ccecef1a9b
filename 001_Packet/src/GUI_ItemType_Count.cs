/*
 * Shows how many items of one type the player holds against that type's capacity, redrawing
 * whenever the inventory raises Changed while this component is enabled. Capacity is the type's
 * maximumCount, falling back to the card or general inventory capacity.
 */
using UnityEngine;
using TMPro;

public class GUI_ItemType_Count : MonoBehaviour
{
    public TextMeshProUGUI textCount;
    public ItemInfo.ItemType itemType;
    
    public string countFormat = "{0} / {1}";

    void OnEnable()
    {
        if (GameSaveData.instance == null)
            return;
        
        GameSaveData.instance.playerData.inventory.Changed += Inventory_Changed;
        RefreshUI();
    }

    private void OnDisable()
    {
        if (GameSaveData.instance == null)
            return;

        GameSaveData.instance.playerData.inventory.Changed -= Inventory_Changed;
    }

    private void Inventory_Changed()
    {
        RefreshUI();
    }

    private void RefreshUI()
    {
        if (ItemManager.instance == null || GameSaveData.instance == null)
            return;

        int capacity = 0;
        var info = ItemManager.instance.GetItemTypeInfoByType(itemType);

        if (info != null)
        {
            capacity = info.maximumCount;
        }

        // Zero means no per-type limit was found; e.g. itemType Card whose maximumCount is 0 shows
        // the card inventory capacity instead.
        if (capacity == 0)
        {
            capacity = (itemType == ItemInfo.ItemType.Card) ?
                GameSaveData.instance.GetCardInventoryCapacity() :
                GameSaveData.instance.GetInventoryCapacity();
        }

        int count = GameSaveData.instance.playerData.inventory.GetItemAllCountByType(itemType);

        if (textCount != null)
        {
            textCount.text = string.Format(countFormat, count, capacity);
        }
    }
}
