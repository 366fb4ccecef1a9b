/*
 * Fills a list of item elements, either from the player's inventory or from the item catalog, and
 * can then reorder them. Items are filtered by type, hidden flag, equip slot, equipped state and a
 * parent character item. OnEnable subscribes to inventory and equipment events and builds the
 * first source list, and Inventory_Changed rebuilds the inventory-backed list whenever those
 * events fire. Assigning items or inventory_items sets the element count on the base list.
 * InitList, an override of the base list, then binds each element by index according to
 * eDisplayType. RefreshSort runs at most one sort mode, and ApplySortItems or
 * ApplySortInventoryItems moves the existing elements to match the sorted data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Extension;
using UnityEngine.UI;
using Random = UnityEngine.Random;
using UnityEngine.Events;
using TMPro;

public class GUI_ItemList : GUI_List
{

    /// <summary>
    /// When true, the list always shows inventory items, whatever eDisplayType says; OnEnable,
    /// Inventory_Changed and InitList all test it first.
    /// </summary>
    public bool inInventory = false;
    /// <summary>
    /// When false, Inventory_Changed drops every inventory item whose item info reports that it
    /// uses an inventory slot.
    /// </summary>
    public bool inventorySlotUse = true;
    public bool showHidedItem = false;
    /// <summary>
    /// Besides filtering out items equipped on the default character group, this also makes
    /// OnEnable subscribe to the player data's equip and unequip events so the list refreshes when
    /// equipment changes.
    /// </summary>
    public bool hideEquipedItem = false;
    public DisplayType eDisplayType;

    [EnumFlags]
    public ItemInfo.ItemType typeFilter = (ItemInfo.ItemType)(-1);

    [EnumFlags]
    public ItemInfo.ManufactureType manufactureType = (ItemInfo.ManufactureType)(-1);

    [SlotInfo]
    public List<ItemSlotInfo> slotFilters;

    [SlotInfo]
    public List<ItemSlotInfo> exceptSlotFilters;

    public Image capacityGauge;

    public TextMeshProUGUI capacityText;

    /// <summary>
    /// When false, OnEnable and OnDisable skip all event subscriptions, and the list is built only
    /// once when it is enabled.
    /// </summary>
    public bool dynamicChange = true;
    /// <summary>
    /// When false, SetActive never changes element visibility, so out-of-range elements stay
    /// visible even after their data is cleared.
    /// </summary>
    public bool elementActivity = true;
    public bool sort = false;

    public bool manufactureSort = false;

    public bool characterSort = false;

    /// <summary>
    /// This flag is shared by both list properties. The first assignment to either one skips the
    /// same-content check, so the element count is always set at least once.
    /// </summary>
    bool firstListSet = true;

    int page = 0;

    public bool activaty_elementRoot = false;

    /// <summary>
    /// Set only by the catalog branch of OnEnable, so the full catalog list is built once per
    /// component and reused on later enables.
    /// </summary>
    bool initailized = false;

    /// <summary>
    /// When set, Inventory_Changed keeps only items that belong to this element's character or
    /// match its grade. Its OnChanged event also triggers a rebuild.
    /// </summary>
    public GUIData_Item parentCharacterItem;

    /// <summary>
    /// Switches the parent-character filter from matching character guid to keeping only items at
    /// max level with the parent inventory item's grade.
    /// </summary>
    public bool onlySameGrade = false;

    /// <summary>
    /// Scratch buffer filled by OnEnable before it is assigned to items. The items setter swaps it
    /// with the previously displayed list.
    /// </summary>
    List<ItemInfo> tempsItemInfos = new List<ItemInfo>();

    List<ItemInfo> _items = new List<ItemInfo>();
    /// <summary>
    /// The setter double-buffers: the list being replaced becomes the new scratch buffer, so the
    /// next rebuild fills the old list while the shown one stays intact. If the new list has the
    /// same guids in the same order as the current one, the assignment is ignored and the element
    /// count is not reset.
    /// </summary>
    List<ItemInfo> items
    {
        set
        {
            if(!firstListSet)
                if (IsSame(_items, value))
                    return;

            tempsItemInfos = _items;
            _items = value;
            firstListSet = false;
            SetListCount(_items.Count);
        }
        get
        {
            return _items;
        }
    }

    /// <summary>
    /// Compares by position, so the same items in a different order count as different. For
    /// example, [A,B] against [B,A] returns false at index 0.
    /// </summary>
    bool IsSame(List<ItemInfo> r, List<ItemInfo> l)
    {
        if (r.Count != l.Count)
            return false;
        for(int i = 0; i < r.Count; i++)
        {
            if (r[i].guid != l[i].guid)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Scratch buffer that Inventory_Changed clears and refills before assigning it to
    /// inventory_items, swapped the same way as tempsItemInfos.
    /// </summary>
    List<InventoryItem> tempInventoryItems = new List<InventoryItem>();

    List<InventoryItem> _inventory_items = new List<InventoryItem>();
    /// <summary>
    /// Same double-buffer swap as items, but it compares inventory uids, so two copies of one item
    /// guid still count as distinct entries.
    /// </summary>
    List<InventoryItem> inventory_items
    {
        set
        {

            if(!firstListSet)
                if (IsSame(_inventory_items, value))
                    return;

            tempInventoryItems = _inventory_items;
            _inventory_items = value;
            firstListSet = false;
            SetListCount(_inventory_items.Count);

        }
            get
        {
            return _inventory_items;
        }
    }

    bool IsSame(List<InventoryItem> r, List<InventoryItem> l)
    {
        if (r.Count != l.Count)
            return false;
        for (int i = 0; i < r.Count; i++)
        {
            if (r[i].uid != l[i].uid)
                return false;
        }
        return true;
    }

    /// <summary>
    /// Rebuilds the inventory-backed list from the current inventory contents by applying each
    /// filter in turn, then refreshes the capacity display and re-sorts. It returns early outside
    /// the inventory-backed modes, so catalog lists ignore inventory events.
    /// </summary>
    void Inventory_Changed()
    {
        if (Starter.API.Inventory.inventory == null)
            return;

        if ((Starter.API.Inventory.inventory.items == null))
            return;

        if (inInventory == false && eDisplayType != DisplayType.onlyInventoryItem && eDisplayType != DisplayType.exceptSelectedSlotFilter)
            return;

        tempInventoryItems.Clear();
        for (int i = 0; i < Starter.API.Inventory.inventory.items.Count; i++)
        {
            InventoryItem t = Starter.API.Inventory.inventory.items[i];

            // Hidden items are skipped unless showHidedItem is set, matching the catalog branch in
            // OnEnable.
            if (showHidedItem == false && t.iteminfo.hideFromInventory == true)
                continue;


            if(inventorySlotUse == false)
            {
                if (t.iteminfo.IsInventorySlotUse == true)
                    continue;
            }

            // Bitwise test against the type flags. For example, an item type that shares no bit
            // with typeFilter gives 0 and is skipped.
            if ((typeFilter & t.iteminfo.type) == 0)
                continue;

            if (hideEquipedItem)
            {
                if (Starter.API.Equipment.IsEquiped(t.uid, CharacterGroup.Default))
                    continue;
            }


            if (this.parentCharacterItem != null)
            {

                if (onlySameGrade == false)
                {
                    // Without parent item info there is no character guid to compare, so every
                    // item is excluded.
                    if (this.parentCharacterItem.ItemInfo == null)
                        continue;

                    if (this.parentCharacterItem.ItemInfo.character_guid != t.iteminfo.character_guid)
                        continue;
                }
                else
                {
                    // Keeps only items that have reached their max level and share the parent
                    // inventory item's grade. If the parent has no inventory item, nothing is
                    // filtered here.
                    if (this.parentCharacterItem.inventory_item != null && (this.parentCharacterItem.inventory_item.Grade != t.Grade || t.MaxLevel != t.Level))
                        continue;
                }
                
            }


            if (slotFilters.Count > 0)
            {
                // In this mode the slot list is inverted: items in a listed slot are hidden rather
                // than required.
                if (eDisplayType == DisplayType.exceptSelectedSlotFilter)
                {
                    ItemSlotInfo i_ = slotFilters.Find(FindHelper.FindItemSlotInfoByType(t.iteminfo.equipSlot));
                    if (i_ != null)
                        continue;
                }
                else
                {
                    ItemSlotInfo i_ = slotFilters.Find(FindHelper.FindItemSlotInfoByType(t.iteminfo.equipSlot));
                    if (i_ == null)
                        continue;
                }
                
            }

            if (exceptSlotFilters.Count > 0)
            {
                ItemSlotInfo i_ = exceptSlotFilters.Find(FindHelper.FindItemSlotInfoByType(t.iteminfo.equipSlot));
                if (i_ != null)
                    continue;
            }

            tempInventoryItems.Add(t);
        }
        // Assigning through the property swaps buffers and updates the element count, but only
        // when the uid sequence actually changed.
        inventory_items = tempInventoryItems;
        RefreshCapacityGUI();

        // Sorting runs even when the setter ignored an unchanged list, so the element order is
        // reapplied on every inventory event.
        RefreshSort();
    }

    /// <summary>
    /// Selects both which source list OnEnable builds and how InitList binds each element.
    /// onlyInventoryItem and exceptSelectedSlotFilter read the inventory, while the other values
    /// read the catalog.
    /// </summary>
    public enum DisplayType
    {
        itemAll,
        onlyInventoryItem,
        /// <summary>
        /// Catalog items the player already owns are bound empty and hidden by InitList.
        /// </summary>
        exceptInventoryItem,
        /// <summary>
        /// Catalog items the player owns are bound with their inventory data, and the rest with
        /// catalog info.
        /// </summary>
        enableInventoryItem,
        /// <summary>
        /// OnEnable lists the group characters of the first catalog item that passes the hidden and
        /// type filters.
        /// </summary>
        groupCharaters,
        exceptSelectedSlotFilter,
        /// <summary>
        /// Catalog items must be of a manufacture type and share a bit with the manufactureType
        /// flags.
        /// </summary>
        manufectureFilter
    }

    private void OnEnable()
    {
        // Skips work in the editor when not playing, and when the item catalog manager does not
        // exist yet.
        if (Application.isPlaying == false)
            return;

        if (ItemManager.instance == null)
            return;

        if (dynamicChange == true)
        {
            if (parentCharacterItem != null)
            {
                parentCharacterItem.OnChanged += ParentItem_OnChanged;
            }

            if (Starter.API.Inventory.inventory != null)
            {
                // The same handler also serves GameManager's selected-item change event, so both
                // events trigger a full rebuild.
                Starter.API.Inventory.inventory.Changed += Inventory_Changed;
                GameManager.OnChangeItemBySelectedItem += Inventory_Changed;
            }

            if (hideEquipedItem)
            {
                if (GameSaveData.instance != null)
                {
                    if(GameSaveData.instance.playerData != null)
                    {
                        GameSaveData.instance.playerData.ItemEquiped += PlayerData_EquipedChange;
                        GameSaveData.instance.playerData.ItemUnequiped += PlayerData_EquipedChange;
                    }
                        
                }
            }
        }

        // The conditions match the early-return test in Inventory_Changed, so that call really
        // rebuilds the list here.
        if (inInventory == true || eDisplayType == DisplayType.onlyInventoryItem || eDisplayType == DisplayType.exceptSelectedSlotFilter)
        {
            Inventory_Changed();
        }
        else if(eDisplayType == DisplayType.groupCharaters)
        {
            // Find returns only the first matching catalog item. Its groupCharacters guids, not
            // the item itself, become the list.
            ItemInfo res = ItemManager.instance.Iteminfos.Find(
              delegate (ItemInfo r)
              {
                  if (showHidedItem == false && r.hideFromInventory == true)
                      return false;


                  if ((r.type & typeFilter) == 0)
                      return false;

                  return true;
              }
            );

            tempsItemInfos.Clear();
            for(int i = 0; i < res.groupCharacters.Count; i++)
            {
                ItemInfo item = ItemManager.instance.GetItemInfoByGuid(res.groupCharacters[i]);
                // Guids with no catalog entry are dropped silently.
                if (item != null)
                    tempsItemInfos.Add(item);
            }

            items = tempsItemInfos;

        }
        else if(initailized == false)
        {
            initailized = true;
            tempsItemInfos.Clear();
            for (int ii = 0; ii < ItemManager.instance.Iteminfos.Count; ii++)
            {
                ItemInfo r = ItemManager.instance.Iteminfos[ii];

                if (showHidedItem == false && r.hideFromInventory == true)
                    continue;

                if ((r.type & typeFilter) == 0)
                    continue;

                if(eDisplayType == DisplayType.manufectureFilter)
                {
                    if (r.IsManufactureType() == false)
                        continue;

                    if ((r.manufactureType & manufactureType) == 0)
                        continue;
                }
                

                if (slotFilters.Count > 0)
                {
                    if (eDisplayType == DisplayType.exceptSelectedSlotFilter)
                    {
                        ItemSlotInfo i_ = slotFilters.Find(FindHelper.FindItemSlotInfoByType(r.equipSlot));
                        if (i_ != null)
                            continue;
                    }
                    else
                    {
                        ItemSlotInfo i_ = slotFilters.Find(FindHelper.FindItemSlotInfoByType(r.equipSlot));
                        if (i_ == null)
                            continue;
                    }
                    
                }

                if (exceptSlotFilters.Count > 0)
                {
                    ItemSlotInfo i_ = exceptSlotFilters.Find(FindHelper.FindItemSlotInfoByType(r.equipSlot));
                    if (i_ != null)
                        continue;
                }

                tempsItemInfos.Add(r);
            }
            items = tempsItemInfos;
        }

        // Runs for every branch, including later enables that reuse the cached catalog list.
        RefreshSort();
    }


    private void Inventory_OnItemRemoved(InventoryItem arg1, int arg2)
    {
        Inventory_Changed();
    }

    private void Inventory_OnAddItem(InventoryItem arg1, int arg2)
    {
        Inventory_Changed();
    }

    /// <summary>
    /// Any equip or unequip triggers a full rebuild so that hideEquipedItem takes effect
    /// immediately.
    /// </summary>
    private void PlayerData_EquipedChange(PlayerData arg1, EquipmentContainer arg2, string arg3, InventoryItem arg4)
    {
        Inventory_Changed();
    }

    private void ParentItem_OnChanged(GUIData_Item obj)
    {
        Inventory_Changed();
    }

    /// <summary>
    /// Mirrors OnEnable's conditions. dynamicChange, parentCharacterItem and hideEquipedItem are
    /// read again here, so changing them while enabled leaves subscribe and unsubscribe unmatched.
    /// </summary>
    private void OnDisable()
    {
        if (dynamicChange == true)
        {
            if (parentCharacterItem != null)
            {
                parentCharacterItem.OnChanged -= ParentItem_OnChanged;
            }

            if (Starter.API.Inventory.inventory != null)
            {
                Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
                GameManager.OnChangeItemBySelectedItem -= Inventory_Changed;
            }

            if (hideEquipedItem)
            {
                if (GameSaveData.instance != null)
                {
                    if(GameSaveData.instance.playerData != null)
                    {
                        GameSaveData.instance.playerData.ItemEquiped -= PlayerData_EquipedChange;
                        GameSaveData.instance.playerData.ItemUnequiped -= PlayerData_EquipedChange;
                    }
                        
                }
            }
        }
    }

    /// <summary>
    /// Toggles either the whole element root or only the GUIData_Item's object, depending on
    /// activaty_elementRoot. It calls SetActive only when the state actually differs.
    /// </summary>
    void SetActive(GameObject gui, GUIData_Item gui_itemdata, bool active)
    {
        if (elementActivity == false)
            return;

        if(activaty_elementRoot == true)
        {
            if (gui != null)
                if (gui.activeSelf != active)
                    gui.SetActive(active);
        }
        else
        {
            if(gui_itemdata != null)
                if (gui_itemdata.gameObject.activeSelf != active)
                    gui_itemdata.gameObject.SetActive(active);
        }
        
    }

    /// <summary>
    /// Turns the item data object on when an element is created. InitList then finds it with
    /// includeInactive, and SetActive decides later whether it stays visible.
    /// </summary>
    protected override void OnCreateElement(GameObject newElem)
    {
        GUIData_Item item = newElem.GetComponentInChildren<GUIData_Item>(true);
        if(item != null)
        {
            if(item.gameObject.activeSelf == false)
            {
                item.gameObject.SetActive(true);
            }
        }  
    }

    /// <summary>
    /// Binds the element at index to the data for the current display mode. Any index past the end
    /// of the source list gets cleared data and is hidden, which handles elements beyond the
    /// current count.
    /// </summary>
    public override void InitList(GameObject gui, int index)
    {
        GUIData_Item item = gui.GetComponentInChildren<GUIData_Item>(true);
        if (inInventory == true || eDisplayType == DisplayType.onlyInventoryItem || eDisplayType == DisplayType.exceptSelectedSlotFilter)
        {
            if (index < inventory_items.Count)
            {
                item.SetInventoryItem(inventory_items[index], false);
                SetActive(gui, item, true);
            }
            else
            {
                item.ResetInventoryItem();
                SetActive(gui, item, false);
            }
        }
        else if (eDisplayType == DisplayType.exceptInventoryItem)
        {
            if (index < items.Count)
            {
                // Looks up the catalog item in the inventory. An owned item has its element
                // blanked and hidden, so only unowned items show.
                var i = Starter.API.Inventory.inventory.GetByItemGuid(items[index].guid);
                if (i == null)
                {
                    item.SetItemInfo(items[index], true, false);
                    SetActive(gui, item, true);
                }
                else
                {
                    item.SetItemInfo(null, true, false);
                    SetActive(gui, item, false);
                }
                
            }
            else
            {
                item.SetItemInfo(null, true, false);
                SetActive(gui, item, false);
            }
        }
        else if(eDisplayType == DisplayType.enableInventoryItem || eDisplayType == DisplayType.groupCharaters)
        {
            if (index < items.Count)
            {
                var i = Starter.API.Inventory.inventory.GetByItemGuid(items[index].guid);
                if (i == null)
                {
                    item.SetItemInfo(items[index], true, false);
                    SetActive(gui, item, true);
                }
                else
                {
                    // Owned items show their inventory data (grade, level and so on) instead of
                    // the plain catalog info.
                    item.SetInventoryItem(i, false);
                    SetActive(gui, item, true);
                }

            }
            else
            {
                item.SetItemInfo(null, true, false);
                SetActive(gui, item, false);
            }
        }
        else if (eDisplayType == DisplayType.manufectureFilter)
        {
            if (index < items.Count)
            {
                if (items[index].IsManufactureType())
                {
                    item.SetItemInfo(items[index], true, false);
                    SetActive(gui, item, true);
                }
                else
                {
                    item.SetItemInfo(null, true, false);
                    SetActive(gui, item, false);
                }

            }
            else
            {
                item.SetItemInfo(null, true, false);
                SetActive(gui, item, false);
            }
        }
        else
        {
            if (index < items.Count)
            {
                item.SetItemInfo(items[index], true, false);
                SetActive(gui, item, true);
            }
            else
            {
                item.SetItemInfo(null, true, false);
                SetActive(gui, item, false);
            }
        }
    }

    /// <summary>
    /// Fill is count divided by capacity. For example, 30 items with capacity 50 gives a fill of
    /// 0.6 and the text "30/50".
    /// </summary>
    void RefreshCapacityGUI()
    {
        if (capacityGauge != null)
        {
            float cap = Starter.API.Inventory.inventory.capacity;
            float item_length = Starter.API.Inventory.inventory.Count;

            capacityGauge.fillAmount = item_length / cap;
        }

        if (capacityText != null)
        {
            capacityText.text = string.Format("{0}/{1}", Starter.API.Inventory.inventory.Count, Starter.API.Inventory.inventory.capacity);
        }
    }

    /// <summary>
    /// Invoked by RefreshSort after any of the three sort modes completes.
    /// </summary>
    public UnityEvent ListSorted;

    /// <summary>
    /// Finds the first element whose bound item guid matches and returns its Button object, or else
    /// its GUI_SelectionElement object. The out values are set on the first match even when neither
    /// object exists, and the search then continues. It returns null when nothing matches.
    /// </summary>
    public GameObject GetItemButton(string itemGuid, out bool bItemButton, out GameObject elementRoot, out GUIData_Item guiItem)
    {
        bItemButton = false;
        elementRoot = null;
        guiItem = null;

        var infos = guiElements.Transform(
        delegate (GameObject r)
        {
            // Null elements produce a Pair with null components, which the loop below skips.
            return new Pair<GameObject, GUIData_Item, Button>(r, r == null ? null : r.GetComponentInChildren<GUIData_Item>(), r == null ? null : r.GetComponentInChildren<Button>());
        }
        );

        foreach(var info in infos)
        {
            if (info == null || info.guiItem == null)
                continue;
            if (info.guiItem.itemGuid == itemGuid)
            {
                bItemButton = true;

                elementRoot = info.gameObject;
                guiItem = info.guiItem;

                if (info.guiButton != null)
                    return info.guiButton.gameObject;

                GUI_SelectionElement se = info.gameObject.GetComponentInChildren<GUI_SelectionElement>();
                if (se != null)
                    return se.gameObject;
            }
        }

        return null;
    }

    /// <summary>
    /// Orders catalog items by owned grade, highest first, with unowned items counted as grade 0.
    /// When a character exists, the main character item comes first. Equal grades are ordered by
    /// the count of the upgrade material held, highest first. For example, grades 3 and 1 return
    /// -1, so the grade 3 item leads.
    /// </summary>
    public void RefreshSortDefault()
    {
        items.Sort(
            delegate (ItemInfo r, ItemInfo l)
            {
                // The names cross over: lhv belongs to the first argument r and rhv to the second
                // argument l, so -1 still puts r first.
                InventoryItem lhv = Starter.API.Inventory.inventory.GetByItemGuid(r.guid);
                InventoryItem rhv = Starter.API.Inventory.inventory.GetByItemGuid(l.guid);

                int lvGrade = 0, rvGrade = 0;
                if (lhv != null)
                {
                    lvGrade = lhv.Grade;
                }

                if (rhv != null)
                {
                    rvGrade = rhv.Grade;
                }

                if (GameManager.character != null)
                {
                    //무조건 동적캐릭터가 먼저 나옴
                    if (lhv != null && rhv != null && ((object)lhv == rhv))
                        return 0;
                    if (lhv != null && ((object)Starter.API.Game.MainCharacterItem == lhv))
                        return -1;
                    if (rhv != null && ((object)Starter.API.Game.MainCharacterItem == rhv))
                        return 1;
                }

                if (lvGrade == rvGrade)
                {
                    int lhMaterialCount = GetMaterialCount(r);
                    int rhMaterialCount = GetMaterialCount(l);

                    if (lhMaterialCount != rhMaterialCount)
                    {
                        return lhMaterialCount > rhMaterialCount ? -1 : 1;
                    }

                    return 0;
                }

                return lvGrade > rvGrade ? -1 : 1;
            }
        );

        ApplySortItems();
    }

    /// <summary>
    /// Orders manufacture items so that the item traced by the filter group comes first, then items
    /// in an active quest, then craftable items. Remaining ties go to the smallest absolute
    /// proficiency gap. For example, gaps of -5 and 20 compare as 5 against 20, so the first item
    /// leads.
    /// </summary>
    public void UpdateManufactureSort()
    {
        string currTraceItemGuid = string.Empty;

        GUI_FilterGroup group = GetComponent<GUI_FilterGroup>();
        if (group != null && group.forceinclueItem != null)
            currTraceItemGuid = group.forceinclueItem.itemguid;

        items.Sort(
        delegate (ItemInfo lhs, ItemInfo rhs)
        {
            double lhItemProficiencyDiff = 0, rhItemProficiencyDiff = 0;
            bool lh_priceOK = false, rh_priceOK = false;

            bool lh_trace = lhs.guid == currTraceItemGuid;
            bool rh_trace = rhs.guid == currTraceItemGuid;
            if (lh_trace == true && rh_trace == false)
                return -1;
            else if (lh_trace == false && rh_trace == true)
                return 1;

            bool lh_quest = QuestAcceptor.instance.IsQuestingItem(lhs);
            bool rh_quest = QuestAcceptor.instance.IsQuestingItem(rhs);
            if (lh_quest == true && rh_quest == false)
                return -1;
            else if (lh_quest == false && rh_quest == true)
                return 1;

            GetProficiencyInfo(lhs, ref lhItemProficiencyDiff, ref lh_priceOK);
            GetProficiencyInfo(rhs, ref rhItemProficiencyDiff, ref rh_priceOK);

            double lhRewardExp = ManufactureDataManager.instance.GetRewardExp(lhs.manufactureType, lhItemProficiencyDiff);
            double rhRewardExp = ManufactureDataManager.instance.GetRewardExp(rhs.manufactureType, rhItemProficiencyDiff);

            if (lh_priceOK == true && rh_priceOK == false)
            {
                return -1;
            }
            else if (lh_priceOK == false && rh_priceOK == true)
            {
                return 1;
            }
            else
            {
                return Math.Abs(lhItemProficiencyDiff).CompareTo(Math.Abs(rhItemProficiencyDiff));
            }
        });

        ApplySortItems();
    }

    /// <summary>
    /// Equipped items come before unequipped ones, and among equipped items main slots come before
    /// others, then slot names are compared. Unequipped items go by higher level first, then lower
    /// uid. The uid step makes the order total, so distinct items never compare equal.
    /// </summary>
    int CompareCharacterInvenItem(InventoryItem lhsInven, InventoryItem rhsInven)
    {
        var lhEquip = GameSaveData.instance.playerData.groupEquipment.GetEquipmentByItemUID(lhsInven.uid, CharacterGroup.Default);
        var rhEquip = GameSaveData.instance.playerData.groupEquipment.GetEquipmentByItemUID(rhsInven.uid, CharacterGroup.Default);

        if (lhEquip != null && rhEquip == null)
            return -1;
        if (lhEquip == null && rhEquip != null)
            return 1;
        if (lhEquip != null && rhEquip != null)
        {
            var lhEquipSlot = ItemManager.instance.GetItemSlotInfoByName(lhEquip.slotname);
            var rhEquipSlot = ItemManager.instance.GetItemSlotInfoByName(rhEquip.slotname);

            if (lhEquipSlot.mainSlot == false && rhEquipSlot.mainSlot == true)
                return 1;
            if (lhEquipSlot.mainSlot == true && rhEquipSlot.mainSlot == false)
                return -1;

            return string.Compare(lhEquip.slotname, rhEquip.slotname);
        }

        if (lhsInven.Level > rhsInven.Level)
        {
            return -1;
        }
        else if (lhsInven.Level < rhsInven.Level)
        {
            return 1;
        }

        if (lhsInven.uid < rhsInven.uid)
        {
            return -1;
        }
        else if (lhsInven.uid > rhsInven.uid)
        {
            return 1;
        }

        return 0;
    }

    /// <summary>
    /// Higher catalog grade first, then guid string order as a stable tiebreak.
    /// </summary>
    int CompareCharacterItem(ItemInfo lhs, ItemInfo rhs)
    {
        if (lhs.grade > rhs.grade)
        {
            return -1;
        }
        else if (lhs.grade < rhs.grade)
        {
            return 1;
        }
        return string.Compare(lhs.guid, rhs.guid);
    }

    /// <summary>
    /// Sorts both lists. Catalog items that are unowned but affordable for one unit come first,
    /// then owned items by equipment and level, then the rest by grade. The inventory list is
    /// sorted by equipment and level alone.
    /// </summary>
    public void RefreshCharacterSort()
    {
        if(items != null)
        {
            items.Sort(
            delegate (ItemInfo lhs, ItemInfo rhs)
            {
                InventoryItem lhsInven = Starter.API.Inventory.inventory.GetByItemGuid(lhs.guid);
                InventoryItem rhsInven = Starter.API.Inventory.inventory.GetByItemGuid(rhs.guid);

                bool buyableLhs = lhsInven == null && Starter.API.Game.CheckPrice(lhs, 1);
                bool buyableRhs = rhsInven == null && Starter.API.Game.CheckPrice(rhs, 1);

                if (buyableLhs == true && buyableRhs == false)
                {
                    return -1;
                }
                else if (buyableLhs == false && buyableRhs == true)
                {
                    return 1;
                }
                else if (buyableLhs == true && buyableRhs == true)
                {
                    return CompareCharacterItem(lhs, rhs);
                }

                if (lhsInven != null && rhsInven == null)
                {
                    return -1;
                }
                else if (lhsInven == null && rhsInven != null)
                {
                    return 1;
                }
                else if (lhsInven != null && rhsInven != null)
                {
                    return CompareCharacterInvenItem(lhsInven, rhsInven);
                }

                return CompareCharacterItem(lhs, rhs);
            });
            ApplySortItems();
        }

        if (inventory_items != null)
        {
            inventory_items.Sort(
            delegate (InventoryItem lhsInven, InventoryItem rhsInven)
            {
                return CompareCharacterInvenItem(lhsInven, rhsInven);
            });
            ApplySortInventoryItems();
        }
    }

    /// <summary>
    /// Leaves the ref outputs untouched on any early return, so callers must preset them;
    /// UpdateManufactureSort passes 0 and false. The gap is the condition item's Exp minus the
    /// required exp for the next level. For example, 120 against 100 gives 20, and priceOK then
    /// also needs the level's prices to be affordable.
    /// </summary>
    void GetProficiencyInfo(ItemInfo itemInfo, ref double itemProficiencyDiff, ref bool priceOK)
    {
        if (itemInfo.IsManufactureType() == false)
            return;

        ItemLevelInfo levelInfo = null;
        var myItem = Starter.API.Inventory.inventory.items.Find((invenItem) => { return itemInfo.guid == invenItem.item_guid; });
        if(myItem != null)
        {
            // Uses the next level at the owned grade. If the item is unowned, or that level has no
            // info, it falls back to level 1 at grade 1.
            levelInfo = itemInfo.GetLevelInfo(myItem.Level + 1, myItem.Grade);
        }

        if (levelInfo == null)
        {
            levelInfo = itemInfo.GetLevelInfo(1, 1);
        }

        if(levelInfo == null)
        {
            return;
        }

        InventoryItem condItem = Starter.API.Inventory.inventory.GetByItemGuid(levelInfo.itemCondition_Guid);

        if (condItem == null)
        {
            return;
        }

        double comparingLevel = condItem.Exp;

        itemProficiencyDiff = comparingLevel - levelInfo.itemCondition_Exp;
        priceOK = itemProficiencyDiff >= 0;
        priceOK = priceOK & GameManager.instance.CheckPrices(levelInfo.prices, false, 1);
    }

    /// <summary>
    /// Returns how many of the next grade's material the player holds. The next grade is the owned
    /// grade plus one, or grade 1 when unowned, and the material is the first Material-type price.
    /// Each missing step returns 0.
    /// </summary>
    int GetMaterialCount(ItemInfo itemInfo_)
    {
        if (itemInfo_ == null || itemInfo_ == default(ItemInfo))
            return 0;

        InventoryItem my = Starter.API.Inventory.inventory.GetByItemGuid(itemInfo_.guid);

        ItemLevelInfo li = itemInfo_.GetGradeInfo(my != null ? my.Grade + 1 : 1);
        if (li == null)
            return 0;

        Price pr = li.prices.Find(r => r.iteminfo.type == ItemInfo.ItemType.Material);
        if (pr == null)
            return 0;

        InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(pr.item_guid);
        if (item == null)
            return 0;

        return item.Count;

    }
    
    /// <summary>
    /// Only one mode runs, in priority order sort, manufactureSort, characterSort. With all three
    /// off, the list keeps its source order and ListSorted is not invoked.
    /// </summary>
    public void RefreshSort()
    {
        if (sort)
        {
            RefreshSortDefault();
            if (ListSorted != null)
                ListSorted.Invoke();
        }
        else if (manufactureSort)
        {
            UpdateManufactureSort();
            if (ListSorted != null)
                ListSorted.Invoke();
        }
        else if(characterSort)
        {
            RefreshCharacterSort();
            if (ListSorted != null)
                ListSorted.Invoke();
        }
    }

    /// <summary>
    /// Moves each element bound to items[i] to position i in both the element array and the
    /// transform hierarchy. Unmatched elements drift after the matched ones. For example, items
    /// [B,A] with elements [eA,eB] puts eB first and then keeps eA at index 1. RefreshPosition then
    /// relays out from the new array order.
    /// </summary>
    void ApplySortItems()
    {
        List<GameObject> newGuiElements = new List<GameObject>(guiElements.Length);
        foreach (var e in guiElements)
            newGuiElements.Add(e);

        for (int i = 0; i < items.Count; i++)
        {
            var item = items[i];

            if (item == null)
                continue;

            // The search runs on the original array, not the list being rearranged, so each lookup
            // sees the pre-sort element set.
            GameObject findGui = guiElements.Find(
            delegate (GameObject r)
            {
                GUIData_Item data = r.GetComponentInChildren<GUIData_Item>();
                if (data == null)
                    return false;

                return data.itemGuid == item.guid;
            }
            );

            if (findGui == null)
                continue;

            newGuiElements.Remove(findGui);
            newGuiElements.Insert(i, findGui);
            findGui.transform.SetSiblingIndex(i);
        }

        guiElements = newGuiElements.ToArray();
        RefreshPosition();
    }

    /// <summary>
    /// Same reordering as ApplySortItems, but it matches elements by inventory uid, so duplicates
    /// of one item guid each find their own element.
    /// </summary>
    void ApplySortInventoryItems()
    {
        List<GameObject> newGuiElements = new List<GameObject>(guiElements.Length);
        foreach (var e in guiElements)
            newGuiElements.Add(e);

        for (int i = 0; i < inventory_items.Count; i++)
        {
            var item = inventory_items[i];

            if (item == null)
                continue;

            GameObject findGui = guiElements.Find(
            delegate (GameObject r)
            {
                GUIData_Item data = r.GetComponentInChildren<GUIData_Item>();
                if (data == null)
                    return false;

                return data.inventoryItemUid == item.uid;
            }
            );

            if (findGui == null)
                continue;

            newGuiElements.Remove(findGui);
            newGuiElements.Insert(i, findGui);
            findGui.transform.SetSiblingIndex(i);
        }

        guiElements = newGuiElements.ToArray();
        RefreshPosition();
    }
}
