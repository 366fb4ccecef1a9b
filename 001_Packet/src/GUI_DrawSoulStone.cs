/*
 * Drives a soul stone draw panel bound to a shop item. UpdateUI finds the item table named by the
 * shop item's type_param, gathers the items of its subtable groups and fills each guidataItems
 * slot with a random pick, re-rolling whenever the shop item changes. OnEnable also reveals the
 * iconObject entries one after another. OnClick checks the draw timer, records how many of the
 * chosen item the inventory holds and sends Req_DrawSoulStone. The reply shows the gain as the
 * returned count minus that recorded count.
 */
using I2.Loc;
using Starter.Servers;
using System;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using Packet;
using Nettention.Proud;

public class GUI_DrawSoulStone : MonoBehaviour
{
    public GUIData_ShopItem guiDataShopItem;
    public List<GUIData_Item> guidataItems;
    public List<GameObject> iconObject;
    public GUIData_Item result;
    public GUIData_Item result_material;
    public TextMeshProUGUI resultText;
    public float startEffecttime = 1;
    public float showIconintervalTime = 0.2f;
    public UnityEvent showResultUI;
    public UnityEvent HideResultUI;
    public UnityEvent onFailed;
    public UnityEvent HideElement;

    /// <summary>
    /// This holds the inventory count of the chosen item taken before the request; OnGetItem
    /// subtracts it from the returned count to get the amount gained.
    /// </summary>
    int selectedItemCount;

    private void Awake()
    {
        if (guiDataShopItem != null)
            guiDataShopItem.OnChanged += ShopItemData_OnChanged;
    }
    private void OnDestroy()
    {
        if (guiDataShopItem != null)
            guiDataShopItem.OnChanged -= ShopItemData_OnChanged;
    }

    private void OnEnable()
    {
        HideResultUI.Invoke();
        UpdateUI();
        iconObject.ForEach(r => { r.SetActive(false); });
        StartCoroutine(ShowIcon(startEffecttime));
    }

    private void OnDisable()
    {
        
    }

    private void ShopItemData_OnChanged()
    {
        UpdateUI();
    }

    /// <summary>
    /// Each run activates the first inactive icon and schedules itself again. Icons therefore
    /// appear startEffecttime after enabling and then every showIconintervalTime until none is
    /// hidden. Example: 3 icons with 1 and 0.2 appear at 1.0, 1.2 and 1.4 s.
    /// </summary>
    private IEnumerator ShowIcon(float time_)
    {
        yield return new WaitForSeconds(time_);

        GameObject hide = iconObject.Find(r => !r.activeInHierarchy);
        if (hide != null)
        {
            hide.SetActive(true);
            StartCoroutine(ShowIcon(showIconintervalTime));
        }
        

    }

    private static Action<GameObject> apc;
    void UpdateUI()
    {
        if (guiDataShopItem == null || guiDataShopItem.shopItemData == null || guiDataShopItem.shopItemData.Item == null)
            return;
        // The shop item's type_param is matched against item table guids; without a match, the
        // slots keep their previous items.
        var tableInfo = ItemManager.instance.itemtables.Find(r => r.guid == guiDataShopItem.shopItemData.Item.iteminfo.type_param);

        if (tableInfo == null)
            return;

        List<ItemGroup.Item> items = new List<ItemGroup.Item>();
        foreach (var subtable in tableInfo.subtables)
        {
            foreach (var group in subtable.groups)
            {
                if (group.group == null)
                    continue;
                items.AddRange(group.group.items);
            }
        }

        // Distinct indexes are drawn, one per slot. If the table holds fewer items than there are
        // slots, the remaining slots repeat items.
        if (items.Count == 0)
            return;
        var index = GetRandomInt(0, items.Count, guidataItems.Count);
        for (int i = 0; i < guidataItems.Count; ++i)
        {
            int randomIndex = index[i];
            var ran = items[randomIndex];
            // A null entry stops the fill, so later slots keep their previous items.
            if (ran == null)
                return;
            ItemInfo ranItem = ItemManager.instance.GetItemInfoByGuid(ran.item_guid);
            guidataItems[i].SetItemInfo(ranItem, true, false);
            
        }
    }

    /// <summary>
    /// Rejection sampling, retrying until the value differs from all earlier ones while distinct
    /// values remain. max is exclusive.
    /// </summary>
    int[] GetRandomInt(int min, int max, int count)
    {
        int[] rand = new int[count];
        bool check = false;
        for (int i = 0; i < guidataItems.Count; i++)
        {
            while(true)
            {
                rand[i] = UnityEngine.Random.Range(min, max);

                check = false;
                for (int j = 0; j < i; j++)
                {
                    if (rand[j] == rand[i])
                    {
                        check = true;     // 중복되었다.
                        break;
                    }
                }

                // Once i reaches the size of the range (max - min), no distinct value can remain,
                // so the first roll is accepted even if it repeats. Example: 2 items and 3 slots
                // means rand[2] takes whatever comes first.
                if (!check || i >= max - min) break;
            }
        }
        return rand;
    }

    public void OnClick(int index)
    {
        // When CheckTimer fails, the player gets a notice, HideElement fires, and no request is
        // sent.
        if (!GameSaveData.instance.timerManager.CheckTimer(TimerType.DrawSoulston, string.Empty))
        {
            Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("Message_SoulStone"));

            if (HideElement != null)
                HideElement.Invoke();
            return;
        }
        if (guidataItems.Count <= index)
            return;

        if(guiDataShopItem == null || guiDataShopItem.shopItemData == null || guiDataShopItem.shopItemData.Item == null)
        {
            return;
        }

        selectedItemCount = GameManager.inventory.GetItemAllCountByGuid(guidataItems[index].itemGuid);

        // The reply handler is attached for this request and removes itself in OnDrawStone when
        // the reply arrives.
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_DrawSoulStone] += OnDrawStone;
        GameServer.Proxy.Req_DrawSoulStone(HostID.HostID_Server, RmiContext.ReliableSend, guiDataShopItem.shopItemData.shopitemguid, guidataItems[index].itemGuid);
    }

    void OnDrawStone(ErrorCode err, object reward)
    {
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_DrawSoulStone] -= OnDrawStone;
        if (err != ErrorCode.OK)
        {
            if (onFailed != null)
                onFailed.Invoke();
            return;
        }

        // A reward that is not an InventoryItem becomes null and is reported through onFailed in
        // OnGetItem.
        InventoryItem data = reward as InventoryItem;
        OnGetItem(data);
    }

    void OnGetItem(InventoryItem item)
    {
        if(item == null)
        {
            if (onFailed != null)
                onFailed.Invoke();
            return;
        }
        // Example: 5 owned before the draw and a returned count of 8 gives addCount 3, which is
        // shown in both the slot and the text.
        int addCount = item.Count - selectedItemCount;
        result.SetItemInfo(item.iteminfo, true, false);
        result.SetItemCount(addCount);
        resultText.text = string.Format(ScriptLocalization.Get("Format_AcquireSoulStone"), item.iteminfo.Name, addCount);
        showResultUI.Invoke();
    }
}
