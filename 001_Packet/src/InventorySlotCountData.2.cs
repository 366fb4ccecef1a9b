/*
 * Asset data for slot counts. It holds two lists of tiers, each pairing a slot count with a
 * level-up price, plus a costume slot count and a settable static instance.
 */
using System;
using System.Collections.Generic;
[Serializable]
public class InventorySlotCountLevel
{
    public int slotCount;
    public Price levelUpPrice = new Price();
}
[Serializable]
public class InventorySlotCountData : UnityEngine.ScriptableObject
{
    /// <summary> 코스튬 슬롯 수 </summary>
    public int costumeCount;
    public List<InventorySlotCountLevel> levels = new List<InventorySlotCountLevel>();
    public List<InventorySlotCountLevel> cardLevels = new List<InventorySlotCountLevel>();
    public static InventorySlotCountData instance { get; set; }
}
