/*
 * Suggests equipping a newly added item when it beats what is worn in its slot. Each inventory
 * addition goes through CheckChangeItem. That method queues the item in a static queue, shared by
 * every instance, when the slot is empty or the new item's ability total is higher. ProcessQueue,
 * started in OnEnable, shows the queue head in the single itemEquipElement and then waits until
 * the queue count changes. ElementClose, called directly or after the player equips the shown
 * item, removes the head and hides the element.
 */
using UnityEngine;

using System.Collections.Generic;
using System.Linq;

using System.Collections;

public class GUI_SimpleEquipmentWear : MonoBehaviour
{
	[SlotInfo]
	public List<ItemSlotInfo>	itemEquipslotInfos;

	public GameObject			itemEquipElement;

    static Queue<InventoryItem> queEquipmentWearItem = new Queue<InventoryItem>();
    
    float desplayTime;
    public float notificationTime = 5f;

    /// <summary>
    /// Items already shown. CheckDisplayedItem matches them by item_guid and Level, so the same
    /// item is not suggested again at the same level.
    /// </summary>
    List<InventoryItem> displayedItems = new List<InventoryItem>();

    void Start()
    {
        // The element starts hidden until the queue has an item to show.
        itemEquipElement.SetActive(false);
    }

    void OnEnable()
    {
        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;

        if (GameSaveData.instance != null)
            GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;

        StartCoroutine(ProcessQueue());
    }

    void OnDisable()
    {
        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
        if (GameSaveData.instance != null)
            GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
    }

    void Inventory_OnAddItem(InventoryItem invenItem, int count)
    {
        CheckChangeItem(invenItem);
    }

    /// <summary>
    /// Returns false for a null item, an item already shown, or a slot type missing from
    /// itemEquipslotInfos. Otherwise it returns true, even when the item is not queued. Scores are
    /// compared with a strict less-than, so an equal total queues nothing.
    /// </summary>
    bool CheckChangeItem(InventoryItem newItem_)
    {
        if (newItem_ == null)
            return false;

        if (!CheckDisplayedItem(newItem_))
            return false;

        ItemSlotInfo slotInfo = itemEquipslotInfos.Find((slotInfo_) => { return slotInfo_.type == newItem_.iteminfo.equipSlot; });
        if (slotInfo == null)
            return false;

        // Looks for worn equipment whose item uses the same equip slot; if there is none, the slot
        // is free and the item is queued outright.
        Equipment equip = GameManager.equipment.Equipments.Find(r => r.item != null && r.item.iteminfo.equipSlot == newItem_.iteminfo.equipSlot);
        if( equip == null)
        {
            SetEquipmentWearItem(newItem_);
        }
        else
        {
            float oldScore = GameManager.GetTotalAbilityOfItem(equip.item);
            float newScore = GameManager.GetTotalAbilityOfItem(newItem_);

            if (oldScore < newScore)
            {
                SetEquipmentWearItem(newItem_);
            }
        }

        return true;
    }

    void SetEquipmentWearItem(InventoryItem item)
    {
        // An item already in the queue is not added a second time.
        if (queEquipmentWearItem.Contains(item))
            return;
        queEquipmentWearItem.Enqueue(item);
    }

    IEnumerator ProcessQueue()
    {
        while (true)
        {
            // Pauses half a second between entries, then waits until something is queued.
            yield return new WaitForSecondsRealtime(0.5f);

            yield return new WaitWhile(() => queEquipmentWearItem.Count == 0);

            desplayTime = notificationTime;

            InventoryItem item = queEquipmentWearItem.Peek();
            GameObject element = null;
            ItemSlotInfo ItemEquipSlot = itemEquipslotInfos.Find((_slotInfos) => { return _slotInfos.type == item.iteminfo.equipSlot; });
            // When no slot info, element, passing game state or GUIData_Item is found, the head
            // stays in the queue and is tried again after the next pause.
            if (ItemEquipSlot == null)
                continue;

            element = itemEquipElement;
            if (element == null)
                continue;
            GameStateChecker stateCheck = element.GetComponent<GameStateChecker>();
            if (stateCheck != null)
            {
                var checkGameState = GameManager.instance.CheckGameState(stateCheck.conditiondata, false);
                if (!checkGameState)
                    continue;
            }
            
            GUIData_Item guiData = element.GetComponent<GUIData_Item>();
            if (guiData == null)
                continue;

            element.SetActive(true);
            guiData.SetInventoryItem(item, false);

            displayedItems.Add(queEquipmentWearItem.Peek());

            int currentCount = queEquipmentWearItem.Count;
            // Holds until the count changes, either because ElementClose dequeued the head or
            // because a new item was queued; in the second case the same head is shown again.
            yield return new WaitUntil(() => { return currentCount != queEquipmentWearItem.Count; });
        }
    }

    bool CheckDisplayedItem(InventoryItem item)
    {
        var temp = displayedItems.Find(r => r.item_guid == item.item_guid && r.Level == item.Level);
        if (temp == null)
            return true;

        return false;
    }

	/// <summary>
	/// Does nothing until at least one item has been shown. The loop stops at the first match, and
	/// without a match the alert stays open.
	/// </summary>
	private void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        //플레이어의 장비가 변경되었을 때

        if (displayedItems.IsEmpty())
            return;

        bool exist = false;
        foreach (var item in displayedItems)
        {
            // The alert closes only if the shown item at the head of the queue is now equipped.
            exist = queEquipmentWearItem.Count > 0 && item == queEquipmentWearItem.Peek()
                && arg2.Equipments.Exists(r => r.inventory_item_uid == item.uid);
            if (exist)
                break;
        }

        if (!exist)
            return;

        ElementClose();
    }

    /// <summary>
    /// An empty queue does nothing. Dequeuing changes the count, which releases the wait in
    /// ProcessQueue.
    /// </summary>
    public void ElementClose()
    {
        if (queEquipmentWearItem.Count <= 0)
            return;

        queEquipmentWearItem.Dequeue();
        itemEquipElement.SetActive(false);
    }
}
