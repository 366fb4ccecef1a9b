/*
 * Serializable description of an item slot. It gives the slot's position (account, character,
 * group or equipment), its type, name, group setting and flags for main slot, disallowing empty
 * and disallowing change.
 */
using System;
using UnityEngine;

[Serializable]
public class ItemSlotInfo
{
    public enum SlotPosition
    {
        Account,
        Character,
        Group,
        Equipment,
        
    }

    public SlotPosition position;
    public byte setting_group;
    public string type;
    public string name;
    public bool mainSlot;
    public bool disallowEmpty;
    public bool disallowChange;

    public string guid = Guid.NewGuid().ToString();
}
