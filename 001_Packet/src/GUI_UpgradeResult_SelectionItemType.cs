/*
 * Shows the level-up result window when an inventory item matching typeFilter changes level. Awake
 * collects the matching items and subscribes to each item's level change and to the inventory's
 * item-added event. OnDestroy removes those subscriptions, so they stay in place while the object
 * is disabled. A level change starts a coroutine that waits for the notification order to allow
 * it, raises the window event, fills the item view and title, then invokes the proficiency or
 * achievement event.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DoozyUI;
using TMPro;
using I2.Loc;

public class GUI_UpgradeResult_SelectionItemType : MonoBehaviour {
    [EnumFlags]
    public ItemInfo.ItemType typeFilter = (ItemInfo.ItemType)(-1);
    public TextMeshProUGUI resultWindowName;
    public string resultWindowNameFormat = "{0}{1}";
    public string scriptLocalizationName;
    public GUIData_Item guiItemData;
    public TextMeshProUGUI beforeGradeName;
    public TextMeshProUGUI currentGradeName;
    public GUI_Statistics guiStatistics;
    public UnityEngine.Events.UnityEvent whenProficiency;
    public UnityEngine.Events.UnityEvent whenAchievement;


    List<InventoryItem> inventoryItems = new List<InventoryItem>();

    void Awake() {
        inventoryItems = GameSaveData.instance.playerData.inventory.FindAll(r => (r.iteminfo.type & typeFilter) != 0);
        AddEvent();
    }

    void OnDestroy()
    {
        DeleteEvent();
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    private void DeleteEvent()
    {
        foreach (var ii in inventoryItems)
        {
            ii.OnLevelChangedCallback -= Item_OnLevelChangedCallback;
        }
        if(Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
    }

    private void AddEvent()
    {
        foreach (var ii in inventoryItems)
        {
            ii.OnLevelChangedCallback += Item_OnLevelChangedCallback;
        }
        if (Starter.API.Inventory.inventory != null)
            Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
    }

    private void Inventory_OnAddItem(InventoryItem invenItem, int addedCount)
    {
        if (invenItem == null)
            return;
        if ((invenItem.iteminfo.type & typeFilter) == 0)
            return;
        // Unsubscribes everything before adding, so items already in the list are not subscribed
        // twice.
        DeleteEvent();
        inventoryItems.Add(invenItem);
        AddEvent();
    }

    void Item_OnLevelChangedCallback(InventoryItem item, int level)
    {
        StartCoroutine(CoShowWindow(item));
    }

    System.Collections.IEnumerator CoShowWindow(InventoryItem item)
    {
        yield return null;
        yield return new WaitUntil(()=> {
            var ret = true;
            // Waits until AchievementItemLevelState returns true.
            return ret == GUI_NotificationDisplayOrder.instance.AchievementItemLevelState();
        });
        // The window event is sent before the null checks, so it is raised even when the item view
        // cannot be filled.
        UIManager.SendGameEvent("ShowItemLevelUpResultWindow");
        if (item == null || item.iteminfo == null)
            yield break;
        if (guiItemData == null)
            yield break;
        guiItemData.SetInventoryItem(item, false);
        if (resultWindowName != null)
        {
            // Format argument 0 is the item name, and argument 1 is the localized text for
            // scriptLocalizationName.
            resultWindowName.text = string.Format(resultWindowNameFormat, item.iteminfo.Name, ScriptLocalization.Get(scriptLocalizationName));
        }
        // Uses exact type comparison, so an item whose type combines flags matches neither branch
        // and only gets the item view and title.
        if (item.iteminfo.type == ItemInfo.ItemType.Proficiency)
        {
            whenProficiency.Invoke();
        }
        else if (item.iteminfo.type == ItemInfo.ItemType.Achievement)
        {
            // The previous level's name is read at the same grade as the current one.
            var beforeItemLevelInfo = item.iteminfo.GetLevelInfo(item.Level - 1, item.Grade);
            var currItemLevelInfo = item.iteminfo.GetLevelInfo(item.Level, item.Grade);
            if (beforeItemLevelInfo != null && beforeGradeName != null)
            {
                beforeGradeName.text = beforeItemLevelInfo.Name;
            }
            if (currItemLevelInfo != null && currentGradeName != null)
            {
                currentGradeName.text = currItemLevelInfo.Name;
            }
            whenAchievement.Invoke();
        }
    }

    void Item_OnGradeChangedCallback(InventoryItem item, int level)
    {
        if (item == null || item.iteminfo == null)
            return;
    }


}
