/*
 * Watches the inventory item shown by a GUIData_Item. When that item's level changes, it waits
 * showTime seconds and then invokes additionalNotification. Awake subscribes to the data's
 * OnChanged and applies the current item once. Each change binds the level callback to the newly
 * shown item, and OnDestroy removes both subscriptions.
 */
using UnityEngine;
using UnityEngine.Events;
using System.Collections;

public class GUI_AdditionalNotification : MonoBehaviour
{
    public GUIData_Item itemdata;
    public UnityEvent additionalNotification;

    public float showTime;

    InventoryItem targetItem;

    // Use this for initialization
    void Awake()
    {
        if (itemdata == null)
            itemdata = GetComponent<GUIData_Item>();

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);

    }

    void OnDestroy()
    {
        if (itemdata != null)
            itemdata.OnChanged -= Itemdata_OnChanged;

        if (targetItem != null)
            targetItem.OnLevelChangedCallback -= TargetItem_OnLevelUpCallback;
        targetItem = null;
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (itemdata == null)
            return;

        targetItem = obj.inventory_item;
        // Removing before adding means a repeat call for the same item leaves just one
        // subscription.
        if (targetItem != null)
            targetItem.OnLevelChangedCallback -= TargetItem_OnLevelUpCallback;

        if (targetItem != null)
            targetItem.OnLevelChangedCallback += TargetItem_OnLevelUpCallback;
    }

    void TargetItem_OnLevelUpCallback(InventoryItem item, int level)
    {
        if (item == null)
            return;

        if (targetItem == null)
            return;

        // The comparison uses uid, so only the currently tracked item's level changes start the
        // delay.
        if (item.uid != targetItem.uid)
            return;

        StartCoroutine(AdditionalNotification());
    }

    IEnumerator AdditionalNotification()
    {
        // WaitForSeconds uses scaled time, and the coroutine is dropped if the object is disabled
        // before it finishes.
        yield return new WaitForSeconds(showTime);
        additionalNotification.Invoke();
    }
}
