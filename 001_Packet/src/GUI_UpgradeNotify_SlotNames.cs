/*
 * Shows per-slot notification marks for the bound inventory item, each mark tied to an equipment
 * slot name. Enabling subscribes to ItemNotifyCache's change event, and an event for the bound uid
 * or guid triggers RefreshUI. RefreshUI hides all marks when there is no cache or no bound item;
 * otherwise it runs CheckNotification. For each slot, CheckNotification collects owned items of
 * itemtype in that slot that no character wears. It then sets the mark by whether any of them
 * beats what the character looked up by the item's uid has in that slot.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUI_UpgradeNotify_SlotNames : GUIExt_Item_Base {
    public ItemInfo.ItemType itemtype;

    [EnumFlagsAttribute]
    public NotifyType checkNotifyType = NotifyType.All;
    /// <summary>
    /// Each entry pairs a slot name with the mark shown for it; null entries and entries without a
    /// mark are skipped.
    /// </summary>
    public List<NotificationData> notificationDatas = new List<NotificationData>();

    [System.Serializable]
    public class NotificationData {
        public GameObject markObject;
        [SlotNameAttribute]
        public string slotName;
    }

    private void OnEnable () {
        base.OnEnable();
        ItemNotifyCache.OnChangeNotify += ItemNotifyCache_OnChangeNotify;
    }

    private void OnDisable () {
        base.OnDisable();
        ItemNotifyCache.OnChangeNotify -= ItemNotifyCache_OnChangeNotify;

        // Marks are switched off while disabled, so none stays stale until the next refresh.
        HideAll();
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

        RefreshUI();
    }

    private void HideAll () {
        foreach (var notification in notificationDatas) {
            if (notification == null) {
                continue;
            }
            if (notification.markObject == null) {
                continue;
            }
            notification.markObject.SetActive(false);
        }
    }

    /// <summary>
    /// Returns true on the first candidate in slotName when the slot is empty, or when the
    /// candidate has a higher Level or a higher Grade. Equipped Level 3 Grade 2 against a candidate
    /// of Level 2 Grade 3 gives true; equal Level and Grade give false.
    /// </summary>
    private bool CheckEquipmentCard (string slotName, InventoryItem currCardItem, List<InventoryItem> cardItems) {
        // 내 인벤토리에 있는 장비
        var playerData = GameSaveData.instance.playerData;
        
        // 이제 cardItems 은 내 가용 장비가 됨, 슬롯 이름으로 걸러낸 거.
        foreach (var item in cardItems) {
            if (item.iteminfo.EquipSlotInfo == null) {
                continue;
            }
            if (item.iteminfo.EquipSlotInfo.name != slotName) {
                continue;
            }
            // 비교대상이 장착 중이 아닌 경우면 체크, 장착한 경우 현재 장착한 장비보다 레벨, 등급이 높으면 체크
            if (currCardItem == null) {
                return true;
            } else if (currCardItem.Level < item.Level || currCardItem.Grade < item.Grade) {
                return true;
            }
        }

        return false;
    }
    
    protected override void RefreshUI () {
        base.RefreshUI();

        if (ItemNotifyCache.instance == null) {
            HideAll();
            return;
        }

        NotifyType target = 0;
        if (this.inventoryItem != null) {
            target = ItemNotifyCache.instance.GetInventoryItemFlag(this.inventoryItem.uid);
        } else if (this.itemInfo != null) {
            target = ItemNotifyCache.instance.GetItemFlag(this.itemInfo.guid);
        } else {
            HideAll();
            return;
        }
        CheckNotification();
    }

    private void CheckNotification () {
        foreach (var notification in notificationDatas) {
            if (notification == null) {
                continue;
            }
            if (notification.markObject == null) {
                continue;
            }
            // Marks keep their previous state when only itemInfo is bound, since the lookup below
            // needs an inventory uid.
            if (inventoryItem == null) {
                continue;
            }

            // 내 인벤토리에 있는 장비
            var playerData = GameSaveData.instance.playerData;

            // 현재 장비된 장비
            var equipData = playerData.GetCharacter(inventoryItem.uid);

            // 체크할 슬롯의 장비 리스트 (하지만 다른 캐릭터가 착용한 장비는 후보에서 제외)
            var myEquips = GameSaveData.instance.playerData.inventory.items.FindAll(r => {
                // 타입 검사
                if (r.iteminfo.type != itemtype) {
                    return false;
                }
                if (r.iteminfo.EquipSlotInfo == null) {
                    return false;
                }
                if (notification.slotName != r.iteminfo.EquipSlotInfo.name) {
                    return false;
                }

                // 가진 캐릭터 중 한 캐릭터가 착용하고 있으면 후보에서 제외.
                foreach (var character in playerData.characters) {
                    // Any character's equipment holding this uid removes the candidate, including
                    // the character being checked, so equipped items never compare against
                    // themselves.
                    if (character.Value.equipment.Equipments.Exists(q => q.inventory_item_uid == r.uid)) {
                        return false;
                    }
                }

                return true;
            });

            // Several equipment entries can match a slot name; each writes the mark in turn, so
            // the last one decides. When none match, the mark keeps its previous state.
            var equipments = equipData.equipment.Equipments.FindAll(r => r.slotname == notification.slotName);

            // 체크해 보면서 마크에 표시.
            foreach (var equip in equipments) {
                notification.markObject.SetActive(CheckEquipmentCard(equip.slotname, equip.item, myEquips));
            }
        }
    }
}
