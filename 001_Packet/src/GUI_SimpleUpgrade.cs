/*
 * Announces equipped items that can level up. Each inventory addition scans the character
 * equipment for the slot types in slotInfos, and also the striker_skill slot of each non-main
 * character. It queues items that pass CheckLevelUp(false) and have not been shown at their
 * current level. ProcessQueue shows the queue head in the first element whose game-state check
 * passes and whose slot type matches, keeps it visible for notificationTime real seconds, then
 * dequeues it. A level-up removes the item from displayedItems so it can be announced again.
 */
using UnityEngine;

using System.Collections.Generic;
using System.Linq;

using System.Collections;
using Starter;

public class GUI_SimpleUpgrade : MonoBehaviour
{

    [SlotInfo]
    public List<ItemSlotInfo>   slotInfos;
    public List<GameObject>     elements;

    /// <summary>
    /// Static, so every instance shares one queue of pending notices.
    /// </summary>
    static Queue<InventoryItem> queUpgradeItems = new Queue<InventoryItem>();

    public float notificationTime = 5f;

    /// <summary>
    /// Items already shown, compared by item_guid and Level in CheckDisplayedItem.
    /// </summary>
    List<InventoryItem> displayedItems = new List<InventoryItem>();

    void Start()
    {
        foreach (var element in elements)
            element.SetActive(false);
    }

    void OnEnable()
    {
        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
        GameManager.OnItemLevelUp += GameManager_OnItemLevelUp;

        StartCoroutine(ProcessQueue());
    }

    void OnDisable()
    {
        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
        GameManager.OnItemLevelUp -= GameManager_OnItemLevelUp;
    }

    void Inventory_OnAddItem(InventoryItem invenItem, int count)
    {
        CheckUpgradeOfEquipmentItems();
    }

    /// <summary>
    /// Only slot infos with the Character position are scanned; the striker slots are always
    /// checked afterward.
    /// </summary>
    void CheckUpgradeOfEquipmentItems()
    {
        foreach (var item in slotInfos)
        {
            switch (item.position)
            {
                case ItemSlotInfo.SlotPosition.Character:                    
                    {
                        CheckLevelUpgrade(GetEquipmentList(item.type));
                    }
                    break;
            }
        }

        CheckLevelUpgrade(GetEquipmentListOfStriker());
    }

    /// <summary>
    /// Queues each non-null, not-yet-shown item that can level up; SetUpgradeItem skips items
    /// already in the queue.
    /// </summary>
    bool CheckLevelUpgrade(List<Equipment> itemList)
    {
        bool upgradeable = false;
        foreach (var item in itemList)
        {
            if (item.item == null)
                continue;

            if (!CheckDisplayedItem(item.item))
                continue;

            if (item.item.CheckLevelUp(false))
            {
                SetUpgradeItem(item.item);
            }
        }

        return upgradeable;
    }

    void SetUpgradeItem(InventoryItem item)
    {
        if (queUpgradeItems.Contains(item))
            return;
        queUpgradeItems.Enqueue(item);
    }

    List<Equipment> GetEquipmentList(string slotType_)
    {
        List<Equipment> list = new List<Equipment>();
        // Character equipment whose slotType equals the given type.
        list = GameManager.equipment.Equipments.FindAll(r => r.slotType == slotType_);
        return list;
    }

    /// <summary>
    /// Collects the striker_skill slot of each group member that has saved character data. Null
    /// entries, empty entries and the main character are skipped.
    /// </summary>
    List<Equipment> GetEquipmentListOfStriker()
    {
        List<Equipment> list = new List<Equipment>();

        foreach (var item in Starter.API.Equipment.GroupEquipment.Equipments)
        {
            if (item == null)
                continue;
            if (item.item == null)
                continue;
            if (item.item == Starter.API.Game.MainCharacterItem)
                continue;
            CharacterSaveData character = GameSaveData.instance.GetCharacter(item.item.uid);
            if (character == null)
                continue;
            // Find returns null when a character has no striker_skill slot; such characters
            // are skipped.
            var strikerSlot = character.equipment.Equipments.Find(r => r.slotType == "striker_skill");
            if (strikerSlot != null)
                list.Add(strikerSlot);
        }

        return list;
    }

    IEnumerator ProcessQueue()
    {
        while (true)
        {
            yield return new WaitForSecondsRealtime(0.5f);

            yield return new WaitWhile(() => queUpgradeItems.Count == 0);

            InventoryItem item = queUpgradeItems.Peek();

            GameObject element = null;
            // The item is checked again at display time. If it can no longer level up, or no
            // element fits it, it is dropped without being shown.
            if (!item.CheckLevelUp(false))
            {
                queUpgradeItems.Dequeue();
                continue;
            }

            element = GetElement(item);
            if (element == null)
            {
                queUpgradeItems.Dequeue();
                continue;
            }

            element.SetActive(true);
            // Recording it keeps later scans from queueing the same item at the same level until
            // GameManager_OnItemLevelUp removes it.
            displayedItems.Add(queUpgradeItems.Peek());

            // Fixed display time in real seconds; nothing in this component closes the notice
            // early.
            yield return new WaitForSecondsRealtime(notificationTime);

            queUpgradeItems.Dequeue();
            element.SetActive(false);
        }
    }

    bool CheckDisplayedItem(InventoryItem item)
    {
        var temp = displayedItems.Find(r => r.item_guid == item.item_guid && r.Level == item.Level);
        if (temp == null)
            return true;

        return false;
    }

    void GameManager_OnItemLevelUp(InventoryItem item, int level)
    {
        // Forgets the item, so it can be announced again at its new level.
        displayedItems.Remove(item);
    }

    /// <summary>
    /// Calls SetInventoryItem on each candidate before checking the slot type, and returns the
    /// first element whose slotInfo type equals the item's equip slot.
    /// </summary>
    GameObject GetElement(InventoryItem item)
    {
        foreach (var element in elements)
        {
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

            guiData.SetInventoryItem(item, false);

            if (guiData.slotInfo.type != item.iteminfo.equipSlot)
                continue;

            return element;
        }
        return null;
    }

}
