/*
 * Shows or hides one mark object for the item bound through the base class, using notify flags
 * from ItemNotifyCache. Enabling subscribes to the cache's static change event. An event whose uid
 * matches the bound inventory item, or whose guid matches the item info when there is no inventory
 * item, triggers RefreshUI. RefreshUI reads that item's flag and masks it with checkNotifyType.
 * Disabling unsubscribes and hides the mark.
 */
using UnityEngine;

public class GUIExt_Item_UpgradeNotify : GUIExt_Item_Base {
    public GameObject markObject;

    [EnumFlagsAttribute]
    public NotifyType checkNotifyType = NotifyType.All;

    private void OnEnable () {
        base.OnEnable();
        ItemNotifyCache.OnChangeNotify += ItemNotifyCache_OnChangeNotify;
    }

    private void OnDisable () {
        base.OnDisable();
        ItemNotifyCache.OnChangeNotify -= ItemNotifyCache_OnChangeNotify;

        if (markObject != null) {
            markObject.SetActive(false);
        }
    }

    private void ItemNotifyCache_OnChangeNotify (long arg1, string arg2, NotifyType arg3) {
        // 바뀐 uid, guid 선별
        // 현재 UI 에 연결된 uid, guid 와 같을 경우
        // UI 갱신 시킴.
        if (this.inventoryItem != null) {
            if (this.inventoryItem.uid != arg1) {
                return;
            }
        } else if (this.itemInfo != null && this.itemInfo.guid != arg2) {
            return;
        }

        // Also reached when neither an inventory item nor item info is bound; RefreshUI then hides
        // the mark.
        RefreshUI();
    }

    protected override void RefreshUI () {
        base.RefreshUI();

        if (markObject == null) {
            return;
        }
        if (ItemNotifyCache.instance == null) {
            markObject.SetActive(false);
            return;
        }

        NotifyType target = 0;
        if (this.inventoryItem != null) {
            target = ItemNotifyCache.instance.GetInventoryItemFlag(this.inventoryItem.uid);
        } else if (this.itemInfo != null) {
            target = ItemNotifyCache.instance.GetItemFlag(this.itemInfo.guid);
        } else {
            markObject.SetActive(false);
            return;
        }
        // The mark shows only when the item's flags and checkNotifyType share at least one bit, so
        // a flag of 0 always hides it.
        markObject.SetActive(!((target & checkNotifyType) == 0));
    }
}
