/*
 * Drives notification marks from ItemNotifyCache flags. markObject shows when the cached total or
 * per-manufacture-type flags overlap checkNotifyType, or when the flags of equipped character
 * items overlap checkNotifyTypeOnlyEquipedCharacter. Each VisibleByNotify mark then shows for its
 * own type, and noticeRoot shows when any of them does. The marks refresh on enable and on cache
 * change events.
 */
using StansAssets;
using System.Collections.Generic;
using UnityEngine;

public class GUI_UpgradeNotify_Item : MonoBehaviour
{
    //Root
    public GameObject markObject;
    public GameObject noticeRoot;

    public ItemInfo.ManufactureType manufactureType;

    public List<VisibleByNotify> visibleMakrs = new List<VisibleByNotify>();

    [EnumFlags]
    public NotifyType checkNotifyType;
    [EnumFlags]
    public NotifyType checkNotifyTypeOnlyEquipedCharacter;

    [System.Serializable]
    public class VisibleByNotify
    {
        public NotifyType type;
        public GameObject mark;
    }

    private void OnEnable()
    {
        ItemNotifyCache.OnChangeNotifySimple += ItemNotifyCache_OnChangeNotifySimple;
        // Per-item changes are followed only when character flags are configured; keep this field
        // unchanged while enabled so the removal in OnDisable matches the subscription.
        if(checkNotifyTypeOnlyEquipedCharacter != NotifyType.None)
            ItemNotifyCache.OnChangeNotify += ItemNotifyCache_OnChangeNotify;

        RefreshUI();
    }

    private void OnDisable()
    {
        ItemNotifyCache.OnChangeNotifySimple -= ItemNotifyCache_OnChangeNotifySimple;
        if(checkNotifyTypeOnlyEquipedCharacter != NotifyType.None)
            ItemNotifyCache.OnChangeNotify -= ItemNotifyCache_OnChangeNotify;
    }

    private void ItemNotifyCache_OnChangeNotify(long arg1, string arg2, NotifyType arg3)
    {
        if (GameSaveData.instance == null)
            return;

        // Only a change to an item in the group equipment triggers a refresh.
        if (GameSaveData.instance.playerData.groupEquipment.Equipments.Exists(r => r.inventory_item_uid == arg1 ))
        {
            RefreshUI();
        }
    }

    private void ItemNotifyCache_OnChangeNotifySimple()
    {
        RefreshUI();
    }

    void DeactiveAll()
    {
        if(markObject != null)
            markObject.SetActive(false);

        foreach (var item in visibleMakrs)
        {
            if (item.mark != null)
                item.mark.SetActive(false);
        }

        if (noticeRoot != null)
            noticeRoot.SetActive(false);
    }

    void RefreshUI()
    {
        if (ItemNotifyCache.instance == null || GameSaveData.instance == null)
        {
            // Without the cache or save data, every mark is hidden.
            DeactiveAll();
            return;
        }
        NotifyType charNotify = NotifyType.None;
        GameSaveData.instance.playerData.groupEquipment.Equipments.ForEach(r => {
            if (r.item == null)
                return;

            if(r.item.iteminfo.type == ItemInfo.ItemType.Character)
            {
                charNotify |= ItemNotifyCache.instance.GetInventoryItemFlag(r.inventory_item_uid);
            }
        });

        NotifyType NT = ItemNotifyCache.instance.GetTotalNotify();
        // A set manufacture type replaces the total with that type's flags.
        if (manufactureType != 0 && manufactureType != ItemInfo.ManufactureType.None)
        {
            NT = ItemNotifyCache.instance.GetNotifyPerManufactureType(manufactureType);
        }

        var flag = (NT & checkNotifyType) != 0  || (charNotify & checkNotifyTypeOnlyEquipedCharacter) != 0;
        if (markObject != null)
            markObject.SetActive(flag);

        // Equipped character flags also feed the per-type marks, but each mark still needs flag to
        // be true.
        NT |= charNotify;

        bool noticeVisible = false;
        foreach (var item in visibleMakrs)
        {
            var visible = (NT & item.type) != 0;
            if(item.mark != null)
                item.mark.SetActive(visible && flag);

            noticeVisible |= visible && flag;
        }

        if (noticeRoot != null)
            noticeRoot.SetActive( noticeVisible );
    }
}
