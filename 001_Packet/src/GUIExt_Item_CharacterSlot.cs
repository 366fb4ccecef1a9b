/*
 * Highlights the slot object whose name matches the group equipment slot where the displayed
 * inventory item is placed. Refresh turns every slot object off, then finds the player's
 * groupEquipment entry with the item's uid and an id equal to eCharacterGroup. It turns on each
 * slot object whose name matches that entry's slot. It runs on item data changes, subscribed for
 * the component's lifetime, and on equipment updates, subscribed only while enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIExt_Item_CharacterSlot : MonoBehaviour
{

    public GUIData_Item itemdata;
    public List<SlotObject> slotObjects;

    [Serializable]
    public class SlotObject
    {
        public string slotName;
        public GameObject activeObject;
    }

    CharacterGroup eCharacterGroup;

    // Use this for initialization
    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    void OnEnable()
    {
        if (GameSaveData.instance != null && GameSaveData.instance.playerData != null)
        {
            // A fresh delegate instance still works for the removal in OnDisable, since delegates
            // compare equal by target and method.
            GameSaveData.instance.playerData.EquipmentUpdated += new Action<PlayerData, EquipmentContainer>(PlayerData_EquipmentUpdated);
        }
    }

    void OnDisable()
    {
        if (GameSaveData.instance == null)
            return;

        if (GameSaveData.instance.playerData != null)
        {
            GameSaveData.instance.playerData.EquipmentUpdated -= new Action<PlayerData, EquipmentContainer>(PlayerData_EquipmentUpdated);
        }
    }

    void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        Refresh();
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        Refresh();
    }

    void Refresh()
    {
        if (CommonUtil.IsEmpty(slotObjects))
        {
            return;
        }

        foreach (var slot in slotObjects)
        {
            slot.activeObject.SetActive(false);
        }


        if (itemdata.inventory_item == null)
        {
            return;
        }

        // eCharacterGroup is only read here, cast to byte to compare with the entry id.
        var equip = GameSaveData.instance.playerData.groupEquipment.Equipments.Find(r => r.inventory_item_uid == itemdata.inventory_item.uid && r.id == (byte)eCharacterGroup);
        if (equip == null)
        {
            return;
        }

        foreach (var slot in slotObjects)
        {
            if (slot.slotName == equip.slotname)
            {
                slot.activeObject.SetActive(true);
            }
        }

    }

}
