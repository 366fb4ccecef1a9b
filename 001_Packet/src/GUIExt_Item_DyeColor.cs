/*
 * Drives a dye panel: SetData records which item and slot to dye, and ApplyColor previews the old
 * color. After a 2.9 second delay, the server is asked to put the chosen color item on that slot.
 * The acknowledgement clears the pending state, re-enables the button and refreshes the views of
 * the dyed slot. While a request is pending, packetProcessing keeps the apply button disabled
 * across item-data changes. ResetColor asks for confirmation before sending its own request.
 */
using DoozyUI;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using System;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class GUIExt_Item_DyeColor : MonoBehaviour
{
    /// <summary>
    /// Message id under which the equip-color acknowledgement handler is registered in
    /// GameServer.RmiInvoked.
    /// </summary>
    const int RmiId_AckEquipColor = 4077;

    public GUIData_Item itemdata;
    public GUIData_Item characterItemData;

    public Button applyButton;
    public UnityEvent completeEvent;
    public UnityEvent failEvent;
    public TextMeshProUGUI resultMessage;
    public GUIData_Item prevColor;
    public GUIExt_Item_Color prevColorApply;
    public GUIData_Item changedColor;

    [HideInInspector]
    public long applyItemUid;
    [HideInInspector]
    public string applySlotName;

    /// <summary>
    /// Uid of the color item currently in itemdata; it is refreshed on each change and sent as the
    /// color to apply.
    /// </summary>
    long colorItemUid;
    bool packetProcessing = false;
    Coroutine sendCoroutine;

    public event Action OnChangedData;
    GUIData_Item changeColorItemData;

    public UnityEvent prevColorEmpty;
    public UnityEvent prevColorExist;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);

        // The handler sits in a shared table, and OnDestroy removes it; otherwise later
        // acknowledgements would still call into this destroyed component.
        GameServer.RmiInvoked[(RmiID)RmiId_AckEquipColor] += OnAck_EquipColor;

        if (characterItemData != null)
        {
            characterItemData.OnChanged += CharacterItemData_OnChanged;
        }
    }

    /// <summary>
    /// A change of character item sends two game events that cancel the dye selection and open
    /// character management.
    /// </summary>
    private void CharacterItemData_OnChanged(GUIData_Item obj)
    {
        UIManager.SendGameEvent("SelectDyeItemCancel");
        UIManager.SendGameEvent("CharacterManagement");
    }

    void OnDestroy()
    {
        if (characterItemData != null)
        {
            characterItemData.OnChanged -= CharacterItemData_OnChanged;
        }

        GameServer.RmiInvoked[(RmiID)RmiId_AckEquipColor] -= OnAck_EquipColor;
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    void OnDisable()
    {
        // A delayed send that has not gone out yet is stopped with the panel, so no acknowledgement will come.
        if (sendCoroutine != null)
        {
            sendCoroutine = null;
            packetProcessing = false;
            Itemdata_OnChanged(itemdata);
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if (obj == null)
        {
            return;
        }

        // The button is enabled only when a color item is bound and no request is pending; the
        // acknowledgement and OnDisable call this again to re-enable it.
        applyButton.interactable = (obj.inventory_item != null) && !packetProcessing;
        colorItemUid = obj.inventoryItemUid;
    }

    /// <summary>
    /// Dye Color하려는 아이템과 dye color 아이템을 받아온다음에 OnChangedData가 날라가서 ui갱신이 된다.
    /// </summary>
    public void SetData(GUIData_Item itemData, long itemUid, string slotName)
    {
        // These values target every later call: GetCurrentEquippedItem, ApplyColor and ResetColor
        // all read them.
        applyItemUid = itemUid;
        applySlotName = slotName;
        changeColorItemData = itemData;

        if (OnChangedData != null)
        {
            OnChangedData();
        }

        // Fires one of two events depending on whether the slot already holds a color item,
        // letting the scene react to an empty or filled slot.
        if(GetCurrentEquippedItem() == null)
        {
            prevColorEmpty.Invoke();
        }
        else
        {
            prevColorExist.Invoke();
        }
    }

    public void ApplyColor()
    {
        // The request goes out only after the coroutine's delay, while the preview and the
        // disabled button below take effect right away.
        sendCoroutine = StartCoroutine(DelayedSendPacket());

        if (prevColor != null)
        {
            InventoryItem equippedItem = GetCurrentEquippedItem();
            if(equippedItem == null)
            {
                // When no color is on the slot, the preview item is cleared and prevColorApply
                // shows the costume's default point color at full opacity.
                prevColor.SetItemInfo(null, true, false);

                if(prevColorApply != null)
                {
                    InventoryItem invenItem = Starter.API.Inventory.inventory.Get(applyItemUid);
                    if (invenItem != null)
                    {
                        CostumeSlotData slotData = CostumeDataManager.instance.GetCostumeSlotData(invenItem.iteminfo.costumeGuid, applySlotName);
                        if (slotData != null)
                        {
                            Color color = slotData.GetPointColor();
                            color.a = 1f;
                            prevColorApply.SetColor(color);
                        }
                    }
                }
            }
            else
            {
                prevColor.SetItemInfo(equippedItem.iteminfo, true, false);
            }
        }
        
        packetProcessing = true;

        applyButton.interactable = false;
    }

    public void ResetColor()
    {
        Starter.API.UI.MessageBox.ShowYesNo(I2.Loc.ScriptLocalization.Get("Notice"), I2.Loc.ScriptLocalization.Get("DyeColorReset"),
        () =>
        {
            // The request is sent only from the Yes handler; no handler is passed for No.
            GameServer.Proxy.Req_ResetColor(HostID.HostID_Server, RmiContext.ReliableSend, applyItemUid, applySlotName);
        }, null);
    }

    private IEnumerator DelayedSendPacket()
    {
        yield return new WaitForSeconds(2.9f);
        // Cleared before sending, so OnDisable no longer treats the request as unsent.
        sendCoroutine = null;
        GameServer.Proxy.Req_EquipColor(HostID.HostID_Server, RmiContext.ReliableSend, applyItemUid, colorItemUid, applySlotName);
    }

    void OnAck_EquipColor(ErrorCode err)
    {
        // The pending flag is cleared before the refresh so Itemdata_OnChanged can re-enable the
        // button, on failure as well as on success.
        packetProcessing = false;

        Itemdata_OnChanged(itemdata);

        if (err != ErrorCode.OK)
        {
            failEvent.Invoke();
        }
        else
        {
            completeEvent.Invoke();

            // Reads the slot's equipment again after success, so the views below get the color
            // item now on the slot.
            InventoryItem invenitem = GetCurrentEquippedItem();
            
            if (changeColorItemData != null)
            {
                changeColorItemData.SetInventoryItem(invenitem, false);
            }

            if (changedColor != null)
            {
                changedColor.SetInventoryItem(invenitem, false);
            }

            if (invenitem != null && invenitem.iteminfo != null)
            {
                string formatstring = I2.Loc.ScriptLocalization.Get("Format_DyeSuccess");
                if (resultMessage != null)
                {
                    resultMessage.text = string.Format(formatstring, invenitem.iteminfo.Name);
                }
            }
        }
    }

    private InventoryItem GetCurrentEquippedItem()
    {
        InventoryItem invenItem = null;
        // Character-position slots read the equipment of the character saved under applyItemUid,
        // and other slots read the equipment attached to the item with that uid. The result is
        // null when the slot name is unknown, no container exists or the slot is empty.
        ItemSlotInfo slotInfo = ItemManager.instance.equipSlotTypes.Find(x => x.name == applySlotName);
        if (slotInfo != null)
        {
            EquipmentContainer ec = null;
            if (slotInfo.position == ItemSlotInfo.SlotPosition.Character)
            {
                CharacterSaveData characterSaveData = GameSaveData.instance.playerData.GetCharacter(applyItemUid);
                ec = characterSaveData.equipment;
            }
            else
            {
                ec = GameSaveData.instance.playerData.GetItemEquipments(applyItemUid);
            }

            if (ec != null)
            {
                invenItem = ec.GetEquipmentBySlotName(applySlotName, CharacterGroup.Default);
            }
        }
        return invenItem;
    }
}
