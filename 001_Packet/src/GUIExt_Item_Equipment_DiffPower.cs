/*
 * Shows how much combat power the shown item would gain or lose against the item now in the slot
 * it equips into, using one of two objects with formatted texts. RefreshUI hides both indicators,
 * applies the showSlotType filter, finds the slot occupant through UpdateTargetItem and computes
 * the difference in RefreshUIValue. The occupant is kept in targetItem, whose setter moves level
 * and grade subscriptions, so an upgrade to the occupant recomputes only the number. While
 * enabled, equipment updates, equip owner changes and socket panel changes rerun RefreshUI.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using I2.Loc;


/// <summary>
/// 장비 전투력 차이 표시
/// </summary>
public class GUIExt_Item_Equipment_DiffPower : GUIExt_Item_Base
{
	[SerializeField]
	public GameObject powerUpObject = null;
	[SerializeField]
	public TextMeshProUGUI powerUpText = null;
	[SerializeField]
	public GameObject powerDownObject = null;
	[SerializeField]
	public TextMeshProUGUI powerDownText = null;

	public string powerUpFormat = "{0}";
	public string powerDownFormat = "{0}";

	GUI_Socket_Management		socketManagement;
	public GUIData_Item			equipOwner;
	/// <summary>
	/// Cleared when a socket item has no slot to compare against; RefreshUI then stops with both
	/// indicators hidden.
	/// </summary>
	private bool				showDiffByTargetItem = true;
    /// <summary>
    /// When non-empty, only items whose equipSlot is listed show a difference.
    /// </summary>
    [SlotType]
    public List<string>         showSlotType = new List<string>();
    public UnityEvent           changed;
    private InventoryItem _targetItem = null;
    /// <summary>
    /// A new value unsubscribes the old item's level and grade callbacks and subscribes the new
    /// one's; assigning the same item returns early, so handlers are never added twice.
    /// </summary>
    private InventoryItem targetItem
    {
        set
        {
            if (_targetItem == value)
            {
                return;
            }

            if (_targetItem != null)
            {
                _targetItem.OnLevelChangedCallback -= _targetItem_OnLevelChangedCallback;
                _targetItem.OnGradeChangedCallback -= _targetItem_OnLevelChangedCallback;
            }

            _targetItem = value;

            if (_targetItem != null)
            {
                _targetItem.OnLevelChangedCallback += _targetItem_OnLevelChangedCallback;
                _targetItem.OnGradeChangedCallback += _targetItem_OnLevelChangedCallback;
            }
        }
        get
        {
            return _targetItem;
        }
    }

    /// <summary>
    /// Level and grade changes both land here with the changed value unused; only the number is
    /// recomputed against the current target.
    /// </summary>
    private void _targetItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        RefreshUIValue();
    }

    void OnEnable()
    {
        if(GameSaveData.instance == null || GameSaveData.instance.playerData == null)
        {
            return;
        }
        GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;

        if(equipOwner != null)
        {
            equipOwner.OnChanged += EquipOwner_OnChanged;
        }

		if(socketManagement != null)
		{
			socketManagement.OnChange += SocketManagement_OnChange;
		}

		base.OnEnable();
	}

	void SocketManagement_OnChange()
	{
		RefreshUI();
	}

	void EquipOwner_OnChanged(GUIData_Item obj)
    {
        RefreshUI();
    }

    void OnDisable()
    {
        base.OnDisable();

		if (socketManagement != null)
		{
			socketManagement.OnChange -= SocketManagement_OnChange;
		}

		if (equipOwner != null)
        {
            equipOwner.OnChanged -= EquipOwner_OnChanged;
        }

        if (GameSaveData.instance == null || GameSaveData.instance.playerData == null)
        {
            return;
        }
        // Clearing targetItem releases the occupant's callbacks; this runs only while player data
        // still exists.
        targetItem = null;

        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
    }

    void PlayerData_EquipmentUpdated(PlayerData arg1, EquipmentContainer arg2)
    {
        RefreshUI();
    }

    /// <summary>
    /// Picks the equipment container by slot position. Group slots use the group container.
    /// Equipment slots use the socket holder's container for socket items, otherwise the container
    /// of equipOwner or else the main character. Character slots use the equipment of equipOwner's
    /// save data or else the main character's.
    /// </summary>
    void UpdateTargetItem()
    {
        showDiffByTargetItem = true;

        if (itemInfo == null)
        {
            targetItem = null;
            return;
        }
        ItemSlotInfo equipSlotInfo = itemInfo.EquipSlotInfo;
        if (equipSlotInfo == null)
        {
            targetItem = null;
            return;
        }

        string slotName = equipSlotInfo.name;

        EquipmentContainer equipmentContainer = null;
        
        if (equipSlotInfo.position == ItemSlotInfo.SlotPosition.Group)
        {
            equipmentContainer = GameSaveData.instance.playerData.groupEquipment;
        }
        else if (equipSlotInfo.position == ItemSlotInfo.SlotPosition.Equipment)
        {
			if (itemInfo.type == ItemInfo.ItemType.Socket)
			{
				if (inventoryItem == null)
				{
					// Each call starts with the flag on; for sockets it is cleared here;
					// non-socket items never clear it.
					showDiffByTargetItem = false;
					return;
				}

				// Socket items use the holder chosen in socketManagement and the slot it would
				// fill; a missing panel, a rejected socket or no slot name turns the display off.
				if (socketManagement != null &&
					socketManagement.IsEquipEnable(inventoryItem))
				{
					GameSaveData.instance.playerData.itemEquipments.TryGetValue(socketManagement.inventoryitem_uid, out equipmentContainer);
					slotName = socketManagement.GetEquipSlotName(inventoryItem);
					if (string.IsNullOrEmpty(slotName))
					{
						showDiffByTargetItem = false;
					}
					else
					{
						showDiffByTargetItem = true;
					}
				}
				else
				{
					showDiffByTargetItem = false;
				}
			}
			else if (equipOwner != null && equipOwner.inventory_item != null)
			{
				GameSaveData.instance.playerData.itemEquipments.TryGetValue(equipOwner.inventoryItemUid, out equipmentContainer);
			}
			else if (equipOwner == null && GameSaveData.instance.playerData.MainCharacter != null)
			{
				GameSaveData.instance.playerData.itemEquipments.TryGetValue(GameSaveData.instance.playerData.MainCharacter.uid, out equipmentContainer);
			}
		}
        else if (equipSlotInfo.position == ItemSlotInfo.SlotPosition.Character)
        {
            if (equipOwner != null && equipOwner.inventory_item != null)
            {
                CharacterSaveData characterSaveData = GameSaveData.instance.playerData.GetCharacter(equipOwner.inventoryItemUid);
                if (characterSaveData != null)
                {
                    equipmentContainer = characterSaveData.equipment;
                }
            }
            else if (equipOwner == null && GameSaveData.instance.playerData.MainCharacter != null)
            {
                CharacterSaveData characterSaveData = GameSaveData.instance.playerData.GetCharacter(GameSaveData.instance.playerData.MainCharacter.uid);
                if (characterSaveData != null)
                {
                    equipmentContainer = characterSaveData.equipment;
                }
            }
        }
        // With no container, for instance an equipOwner lacking an inventory item, there is no
        // occupant and the item's whole power counts as gain.
        if(equipmentContainer == null)
        {
            targetItem = null;
        }
        else
        {
            targetItem = equipmentContainer.GetEquipmentBySlotName(slotName, CharacterGroup.Default);
        }
    }

    /// <summary>
    /// Hides both indicators so each refresh starts blank and at most one shows.
    /// </summary>
    void ResetUI()
    {
        if(powerUpObject != null && powerUpObject.activeSelf)
        {
            powerUpObject.SetActive(false);
        }
        if(powerDownObject != null && powerDownObject.activeSelf)
        {
            powerDownObject.SetActive(false);
        }
    }

    /// <summary>
    /// Stops with both hidden when there is no item info, the slot type is filtered out or no
    /// socket slot applies.
    /// </summary>
    protected override void RefreshUI()
    {
        ResetUI();

        if(itemInfo == null)
        {
            return;
        }

        if(CommonUtil.IsEmpty(showSlotType) == false &&
            showSlotType.Exists((r)=> { return r == itemInfo.equipSlot; }) == false)
        {
            return;
        }

        UpdateTargetItem();

		if (showDiffByTargetItem == false)
		{
			return;
		}

        RefreshUIValue();
    }

    /// <summary>
    /// The difference is the item's combat power minus the occupant's; an item without an inventory
    /// instance uses its level 1 statistics at Start timing. Values are clamped to at least 1 and
    /// truncated: 120.4 against 100 shows 20 up, 100.3 against 100 shows 1 up, 99.5 against 100
    /// shows 1 down, and exactly 0 shows neither.
    /// </summary>
    private void RefreshUIValue()
    {
        ResetUI();

        float diffValue = 0f;

        if (inventoryItem != null)
        {
            diffValue = GameSaveData.instance.playerData.GetCombatPower(inventoryItem);
        }
        else if (itemInfo != null)
        {
            Statistic statistic = itemInfo.GetStatistic(1, 1, ItemEffect.ECharacterTiming.Start);
            diffValue = statistic.CalcCombatPower();
        }

        if (targetItem != null)
        {
            diffValue -= GameSaveData.instance.playerData.GetCombatPower(targetItem);
        }

        if (diffValue > 0)
        {
            diffValue = Mathf.Max(1, diffValue);

            if (powerUpObject != null)
            {
                powerUpObject.SetActive(true);
            }
            if(powerUpText != null)
            {
                powerUpText.text = string.Format(powerUpFormat, (int)diffValue);
            }
        }
        else if(diffValue < 0)
        {
            diffValue = Mathf.Max(1, -diffValue);

            if (powerDownObject != null)
            {
                powerDownObject.SetActive(true);
            }
            if (powerDownText != null)
            {
                powerDownText.text = string.Format(powerDownFormat, (int)diffValue);
            }
        }
        // changed fires after every recompute, including a zero difference.
        if(changed != null)
        {
            changed.Invoke();
        }
    }

}
