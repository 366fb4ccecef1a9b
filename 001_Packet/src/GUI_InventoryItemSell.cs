/*
 * Runs the sell screen list. It keeps inventory items that are not hidden, not equipped in a
 * character or group slot, and at or above the chosen grade. It sizes the GUI_List to match and
 * fills one row per item. Inventory and selected-item events refresh it while enabled, and OnSell
 * asks the server to sell every listed item.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
//판매 화면
public class GUI_InventoryItemSell : GUI_List {
    public Image gradeImage;
    public GameObject gradeData;

    /// <summary>
    /// Grade 0 = All Grade   Grade 1 = Grade 1 + Grade2 + Grade3 ..
    /// </summary>
    int grade = 0;

    List<ItemInfo> _items;
    List<ItemInfo> items {
        get { return _items; }
        set {
            _items = value;
            this.SetListCount(_items.Count);
        }
    }
    List<InventoryItem> _inventory_items;
    /// <summary>
    /// Assigning resizes the list through SetListCount, so this must be set before InitList reads
    /// it.
    /// </summary>
    List<InventoryItem> inventory_items {
        get { return _inventory_items; }
        set {
            _inventory_items = value;
            SetListCount(_inventory_items.Count);
        }
    }

    void Start() {
        grade = 0;
    }

    private void OnEnable() {
        if (Starter.API.Inventory.inventory != null) {
            Starter.API.Inventory.inventory.Changed += Inventory_Changed;
            GameManager.OnChangeItemBySelectedItem += Inventory_Changed;
        }
    }

    private void OnDisable() {
        if(Starter.API.Inventory.inventory != null) {
            Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
            GameManager.OnChangeItemBySelectedItem -= Inventory_Changed;
        }
    }

    private void Update() {
        
    }

    void SetGradeEdgeAndString() {

        if (gradeData == null)
            return;
        GUIData_ItemGrade gradeColor = gradeData.GetComponent<GUIData_ItemGrade>();
        if (gradeColor == null)
            return;

        if (gradeImage != null) {            
            // The grade indexes gradeTextImage directly, so the array needs an entry for every
            // grade a button can pass.
            gradeImage.sprite = gradeColor.gradeTextImage[this.grade];
        }
    }

    void Inventory_Changed() {
        if (Starter.API.Inventory.inventory == null || Starter.API.Inventory.inventory.items == null) {
            return;
        }
        // Keeps an item when Grade - 1 >= grade: with grade 0 every grade from 1 up passes; with
        // grade 2 only Grade 3 and above remain.
        inventory_items = Starter.API.Inventory.inventory.items.FindAll(r => {
            if (r.iteminfo.hideFromInventory == true) {
                return false;
            }
            bool inslot = GameManager.instance.IsEquip(r.item_guid, ItemSlotInfo.SlotPosition.Character);
            bool ingroup = GameManager.instance.IsEquip(r.item_guid, ItemSlotInfo.SlotPosition.Group);
            bool isequip = (inslot || ingroup) ? true : false;
            return (r.Grade - 1 >= this.grade && isequip==false);
        });
    }

    /// <summary>
    /// Refilters first, then changes the grade image.
    /// </summary>
    public void OnClickGrade(int grade_) {
        this.grade = grade_;
        Inventory_Changed();

        SetGradeEdgeAndString();
    }

    /// <summary>
    /// Rows past the end of the filtered list are hidden; the list must already have been filled by
    /// Inventory_Changed.
    /// </summary>
    public override void InitList(GameObject gui, int index) {
        if (gui == null)
            return;

        GUIData_Item item = gui.GetComponentInChildren<GUIData_Item>(true);

        if (index < inventory_items.Count) {
            item.SetInventoryItem(inventory_items[index]);
            item.gameObject.SetActive(true);
        } else {
            item.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Sends one reliable request holding each listed uid with a count of 1; Dictionary.Add would
    /// throw if two items shared a uid.
    /// </summary>
    public void OnSell() {
        System.Collections.Generic.Dictionary<long, int> sellitems = new System.Collections.Generic.Dictionary<long, int>();

        inventory_items.ForEach(r => {
            sellitems.Add(r.uid, 1);
        });

        Starter.Servers.GameServer.Proxy.Req_SellItem(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, sellitems);
    }
}
