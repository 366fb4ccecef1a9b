/*
 * Turns an item view into an equip control and keeps its equipped look in step with player data.
 * Equip picks a slot name and an owner uid (socket holder, chosen owner, parent item or main
 * character). It then sends one of three server equip requests, running a card grade check first
 * for ordinary items. RefreshState works out whether the item is equipped and fires Equiped or
 * NotEquiped only when that state changes, or DisableEquip when the item cannot be equipped there;
 * it also shows the face and grade of the character wearing the item. It reruns when the item data
 * changes, when player equipment for the item's slot position updates and when the socket panel
 * changes; the last two are hooked only while enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;
using I2.Loc;
using System;
using Nettention.Proud;

public class GUIExt_Item_Equip : MonoBehaviour
{
	[SerializeField]
	public GUIData_Item				itemdata;
    /// <summary>
    /// Last state reported through Equiped or NotEquiped; null means nothing reported yet or
    /// DisableEquip fired last, so the next refresh that is not disabled fires Equiped or
    /// NotEquiped even if the state is unchanged.
    /// </summary>
    private bool?                   m_isEquiped = null;
    [SlotName]
	public string					slot_name;
    public bool                     checkSlotNameSyc = false;     // 장착된 슬록명을 동기화 할지 확인 여부
    /// <summary>
    /// When set with a non-empty slot name, Equip() copies that name into slot_name before
    /// equipping.
    /// </summary>
    public GUIData_Item				syncSlotWith;
    /// <summary>
    /// Preferred owner for character- and equipment-position slots; its inventory uid becomes the
    /// owner uid sent with the request.
    /// </summary>
    public GUIData_Item				equipOwner;

	[SerializeField]
	public Image					equipCharacterSDImage;
	[SerializeField]
	public TextMeshProUGUI			textGrade;
	[SerializeField]
	public GameObject				gradeData;

	public GUI_Socket_Management	socketManagement;

	/// <summary>
	/// Raised on a change to equipped, on a change to not equipped, when equipping is unavailable,
	/// and when the item data has no inventory item.
	/// </summary>
	[SerializeField]
    public UnityEvent				Equiped;
	[SerializeField]
    public UnityEvent				NotEquiped;
	[SerializeField]
    public UnityEvent				DisableEquip;
	[SerializeField]
	public UnityEvent				NullItem;

    /// <summary>
    /// Slot type and name pairs that need an owner; an item matching one with no owner chosen is
    /// equipped on the main character.
    /// </summary>
    [SlotInfo]
    public List<ItemSlotInfo> ownerNeedSlots;

	/// <summary>
	/// Needs a running GameManager and an inventory item; a synced slot name overwrites slot_name
	/// for this call and for later ones.
	/// </summary>
	public void Equip()
	{
		if (GameManager.instance == null)
		{
			return ;
		}

		if (itemdata.inventory_item == null)
		{
			return ;
		}

		if (syncSlotWith != null && string.IsNullOrEmpty(syncSlotWith.SlotName) == false)
		{
			slot_name = syncSlotWith.SlotName;
		}

		Equip(slot_name);
	}

	/// <summary>
	/// Socket items go to the socket holder shown by socketManagement, using a slot the panel
	/// computes. Other items resolve a slot name and an owner uid and then send a character or item
	/// equip request. invenUid stays 0 when no owner is found and is sent that way.
	/// </summary>
	public void Equip(string _slotname)
    {
        long invenUid = 0;
        if (itemdata.inventory_item.iteminfo.type == ItemInfo.ItemType.Socket)
        {
            // Socket equipping needs the socket panel active in the hierarchy; otherwise nothing
            // is sent.
            if (socketManagement == null || socketManagement.gameObject.activeInHierarchy == false)
            {
                return;
            }

            // slot_name은 비워두었기 때문에 자동으로 계산해서 넣어준다.
            _slotname = socketManagement.GetEquipSlotName(itemdata.inventory_item);
            // The panel returned no slot for this socket, so no request is sent.
            if (_slotname == string.Empty)
            {
                return;
            }

            invenUid = socketManagement.inventoryitem_uid;
            Starter.Servers.GameServer.Proxy.Req_EquipToSocket(HostID.HostID_Server,
                                                               Nettention.Proud.RmiContext.ReliableSend,
                                                               invenUid, itemdata.inventory_item.uid, _slotname);
        }
        else
        {
            // 슬롯이름이 없으면 아이템 정보를 바탕으로 계산해준다.
            if (string.IsNullOrEmpty(_slotname))
            {
                _slotname = GameManager.instance.GetSlotNameByItemGuid(itemdata.inventory_item.item_guid);
            }

            // Items without equip slot info cannot be equipped; the error is logged and no request
            // goes out.
            ItemSlotInfo slotInfo = itemdata.ItemInfo.EquipSlotInfo;
            if (slotInfo == null)
            {
                Debug.LogError("not equipable... slotinfo is null");
                return;
            }

            // 캐릭터나 장비에 장착할 수 있는 아이템... (스킬/특성)
            if (slotInfo.position == ItemSlotInfo.SlotPosition.Character ||
                slotInfo.position == ItemSlotInfo.SlotPosition.Equipment)
            {
                // equipOwner wins over the item's parent item; if neither has an inventory item,
                // invenUid stays 0.
                if (equipOwner != null && equipOwner.inventory_item != null)
                {
                    invenUid = equipOwner.inventoryItemUid;
                }
                else if(itemdata.parentItem != null && itemdata.parentItem.inventory_item != null)
                {
                    invenUid = itemdata.parentItem.inventory_item.uid;
                }
            }

            // 캐릭터나 장비를 고르지 않았는데 캐릭터나 장비가 필요로 하는 아이템인 경우 대표 캐릭 뒤에 끼어줌.
            if (invenUid == 0 && ownerNeedSlots.Find((r) => { return r.type == slotInfo.type && r.name == slotInfo.name; }) != null)
            {
                invenUid = GameManager.myPlayerData.MainCharacter.uid;
            }

            // Characters take the character request with the item's group type; other items must
            // pass the card grade check first.
            if (itemdata.inventory_item.iteminfo.type == ItemInfo.ItemType.Character)
            {
                // 장착전에 현재 상태 저장
                Starter.API.Game.SaveCurrentState(true);

                Starter.Servers.GameServer.Proxy.Req_EquipCharacter(HostID.HostID_Server,
                                                                    Nettention.Proud.RmiContext.ReliableSend,
                                                                    itemdata.inventory_item.uid, _slotname, invenUid, CharacterEquipType.Equip, itemdata.eCharacterGroupType);
            }
            else
            {
                // A grade limit failure shows a localized error and sends nothing.
                if (CheckCardSlotEquipCondition(invenUid) == false)
                {
                    string message = I2.Loc.ScriptLocalization.Get("ErrorCode/CanontEquipCardBecauseOfLowGrade");
                    GameManager.instance.GameManager_OnErrorMessage(message);
                    return;
                }

                Starter.Servers.GameServer.Proxy.Req_Equip(HostID.HostID_Server,
                                                           Nettention.Proud.RmiContext.ReliableSend,
                                                           itemdata.inventory_item.uid, _slotname, invenUid);
            }
        }
    }

    // 동맹 전투를 위해서 함수 하나를 추가.
    public void ToggleEquipCharacter()
    {
        // Toggles a character in the player's group equipment for the item's group type. A
        // character not yet placed fills the first empty slot of main, striker1 and striker2, and
        // goes to striker2 when the first two are taken. A placed character is unequipped. The
        // group uid is sent as the owner.
        if (itemdata == null || itemdata.inventory_item == null
            || itemdata.ItemInfo.type != ItemInfo.ItemType.Character)
        {
            return;
        }

        EquipmentContainer groupEquipment = GameSaveData.instance.playerData.groupEquipment;
        long invenUid = GameSaveData.instance.playerData.groupuid;
        CharacterGroup characterGroupType = itemdata.eCharacterGroupType;

        InventoryItem main = groupEquipment.GetEquipmentBySlotName("main", characterGroupType);
        InventoryItem striker1 = groupEquipment.GetEquipmentBySlotName("striker1", characterGroupType);
        InventoryItem striker2 = groupEquipment.GetEquipmentBySlotName("striker2", characterGroupType);

        Equipment item = groupEquipment.GetEquipmentByItemUID(itemdata.inventory_item.uid, characterGroupType);
        if (item == null)
        {
            if (main == null)
            {
                Starter.Servers.GameServer.Proxy.Req_EquipCharacter(HostID.HostID_Server,
                                                                    Nettention.Proud.RmiContext.ReliableSend,
                                                                    itemdata.inventory_item.uid, "main", invenUid,
                                                                    CharacterEquipType.Equip, characterGroupType);
            }
            else if (striker1 == null)
            {
                Starter.Servers.GameServer.Proxy.Req_EquipCharacter(HostID.HostID_Server,
                                                                    Nettention.Proud.RmiContext.ReliableSend,
                                                                    itemdata.inventory_item.uid, "striker1", invenUid,
                                                                    CharacterEquipType.Equip, characterGroupType);
            }
            else
            {
                Starter.Servers.GameServer.Proxy.Req_EquipCharacter(HostID.HostID_Server,
                                                                    Nettention.Proud.RmiContext.ReliableSend,
                                                                    itemdata.inventory_item.uid, "striker2", invenUid,
                                                                    CharacterEquipType.Equip, characterGroupType);
            }
        }
        else
        {
            // Removing the main character first moves striker1 into main, or striker2 if striker1
            // is empty; that request is sent before the unequip request on the same reliable
            // channel.
            if (item.slotname == "main")
            {
                if (striker1 != null)
                {
                    Starter.Servers.GameServer.Proxy.Req_EquipCharacter(HostID.HostID_Server,
                                                                        Nettention.Proud.RmiContext.ReliableSend,
                                                                        striker1.uid, "main", invenUid,
                                                                        CharacterEquipType.Equip, characterGroupType);
                }
                else if (striker2 != null)
                {
                    Starter.Servers.GameServer.Proxy.Req_EquipCharacter(HostID.HostID_Server,
                                                                        Nettention.Proud.RmiContext.ReliableSend,
                                                                        striker2.uid, "main", invenUid,
                                                                        CharacterEquipType.Equip, characterGroupType);
                }
            }

            Starter.Servers.GameServer.Proxy.Req_UnequipCharacter(HostID.HostID_Server,
                                                                  Nettention.Proud.RmiContext.ReliableSend,
                                                                  itemdata.inventory_item.uid, characterGroupType);
        }
    }

	/// <summary>
	/// Returns true when no condition data exists or the item type is not checked, and false when
	/// the owner uid is not a known character. Otherwise the item's grade plus the grades of the
	/// owner's equipped items that share any type flag must not exceed the limit for the owner's
	/// grade. For example, grade 3 plus equipped grades 2 and 4 gives 9, which is refused if the
	/// limit is 8.
	/// </summary>
	bool CheckCardSlotEquipCondition(long owneruid)
	{
		if (CardSlotEquipConditionData.instance == null || CardSlotEquipConditionData.instance.CheckItemType(itemdata.inventory_item.iteminfo.type) == false)
		{
			return true;
		}

		CharacterSaveData character = GameSaveData.instance.GetCharacter(owneruid);
		if (character == null)
		{
			return false;
		}

		// Type match uses a bitwise AND, so any shared flag counts that equipment toward the sum.
		List<Equipment> equipments = character.equipment.Equipments.FindAll((r) => { return r.item != null && ((r.item.iteminfo.type & itemdata.inventory_item.iteminfo.type) != 0); });

		int sumGrade = itemdata.itemGrade;

		foreach (var item in equipments)
		{
			if (item == null || item.item == null)
			{
				continue;
			}

			sumGrade += item.item.Grade;
		}

		if (sumGrade > CardSlotEquipConditionData.instance.GetLimitCount(character.characterItem.Grade))
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Copies the target's slot info name into slot_name; a null target, null slot info or empty
	/// name leaves it unchanged.
	/// </summary>
	public void SetSlotSync(GUIData_Item target)
	{
		if(target == null)
		{
			return ;
		}

		if(target.slotInfo == null)
		{
			return ;
		}

		if(string.IsNullOrEmpty(target.slotInfo.name))
		{
			return ;
		}

		slot_name = target.slotInfo.name;
	}

	/// <summary>
	/// Falls back to a GUIData_Item on the same object, subscribes to its changes and applies the
	/// current data at once; OnDestroy removes the subscription.
	/// </summary>
	void Awake()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}

		itemdata.OnChanged += Itemdata_OnChanged;

		Itemdata_OnChanged(itemdata);
	}

	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
	}

	/// <summary>
	/// Hooks equipment and socket updates only while enabled and refreshes to pick up changes
	/// missed while unhooked; without GameSaveData nothing is hooked, and OnDisable returns early
	/// in the same case.
	/// </summary>
	void OnEnable()
	{
        if(GameSaveData.instance == null)
        {
            return;
        }

		GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;

        if(socketManagement != null)
        {
            socketManagement.OnChange += SocketManagement_OnChange;
        }

		RefreshState();
	}

	void OnDisable()
	{
        if(GameSaveData.instance == null)
        {
            return;
        }

        if (socketManagement != null)
        {
            socketManagement.OnChange -= SocketManagement_OnChange;
        }

        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
	}

    void SocketManagement_OnChange()
    {
        if (itemdata.inventory_item == null)
        {
            return;
        }

        RefreshState();
    }

	/// <summary>
	/// Ignores updates for containers of another slot position, so for example a group container
	/// update does not refresh an item that goes in a character slot.
	/// </summary>
	void PlayerData_EquipmentUpdated(PlayerData playerData, EquipmentContainer equipmentContainer)
	{
		if (itemdata.inventory_item == null || itemdata.inventory_item.iteminfo.EquipSlotInfo == null)
		{
			return;
		}

		ItemSlotInfo.SlotPosition position = itemdata.inventory_item.iteminfo.EquipSlotInfo.position;
		if (equipmentContainer.SlotPosition != position)
		{
			return;
		}

		RefreshState();
	}

	/// <summary>
	/// Equipped state comes from GameManager by inventory uid, slot position and group type. With
	/// checkSlotNameSyc set and a slot_name different from the item's own slot, the item counts as
	/// equipped only when the account equipment's slot_name slot in the default group holds this
	/// same uid.
	/// </summary>
	void RefreshState()
	{
        // 아이템 UID를 수정하기 보다... 여러가지 체크.
		bool isequip = false;
        if(itemdata.inventory_item != null)
        {
            ItemSlotInfo itemslotinfo = itemdata.inventory_item.iteminfo.EquipSlotInfo;
            if(itemslotinfo != null)
            {
                ItemSlotInfo.SlotPosition position = itemdata.inventory_item.iteminfo.EquipSlotInfo.position;
                isequip = GameManager.instance.IsEquipByInvenUID(itemdata.inventory_item.uid, position, itemdata.eCharacterGroupType);
                if (checkSlotNameSyc && itemslotinfo.name != slot_name)
                {
                    InventoryItem check = GameManager.accountEquipment.GetEquipmentBySlotName(slot_name, CharacterGroup.Default);
                    if (check == null || check.uid != itemdata.inventory_item.uid)
                    {
                        isequip = false;
                    }
                }
            }
        }

        // Equiped fires only on a change from null or false, so repeated refreshes do not repeat
        // it.
        if (isequip)
        {
            if(m_isEquiped == null || m_isEquiped != isequip)
		    {
                m_isEquiped = isequip;
                Equiped.Invoke();
            }
        }
        else
        {
            bool isDisable = false;
            // Socket이면 장착 가능 여부에 따라서 DisableEquip 테스트
            if (DisableEquip.GetPersistentEventCount() > 0)
            {
                if (itemdata.inventory_item == null || itemdata.inventory_item.iteminfo.EquipSlotInfo == null)
                {
                    DisableEquip.Invoke();
                    isDisable = true;
                    m_isEquiped = null;
                }
                else if (itemdata.inventory_item.iteminfo.type == ItemInfo.ItemType.Socket)
                {
                    if (socketManagement == null || socketManagement.IsEquipEnable(itemdata.inventory_item) == false)
                    {
                        DisableEquip.Invoke();
                        isDisable = true;
                        m_isEquiped = null;
                    }
                }
            }

            // A refresh fires either DisableEquip or NotEquiped, never both.
            if(isDisable == false)
            {
                if(m_isEquiped == null || m_isEquiped != isequip)
                {
                    m_isEquiped = isequip;
                    NotEquiped.Invoke();
                }
            }
        }

        // 현재 장착중인 캐릭터 표시
        if (equipCharacterSDImage != null)
		{
			// The wearer is looked up by the item's uid; if that owner is itself equipment, one
			// more lookup finds who wears it, so an item inside a weapon resolves to the character
			// holding the weapon. Only a character owner with known character data is shown; every
			// other case hides the image.
			bool display = false;
			if (isequip)
			{
				InventoryItem owner = null;
				if (itemdata.inventory_item != null)
				{
					ItemSlotInfo slotInfo = itemdata.inventory_item.iteminfo.EquipSlotInfo;
					if (slotInfo != null)
					{
						ItemSlotInfo.SlotPosition position = itemdata.inventory_item.iteminfo.EquipSlotInfo.position;
						owner = GameManager.instance.GetEquipOwnerByInvenUID(itemdata.inventory_item.uid, position);
                        if (owner != null && owner.iteminfo.type == ItemInfo.ItemType.Equipment)
						{
							slotInfo = owner.iteminfo.EquipSlotInfo;
							if (slotInfo != null)
							{
								position = owner.iteminfo.EquipSlotInfo.position;
								owner = GameManager.instance.GetEquipOwnerByInvenUID(owner.uid, position);
							}
						}
					}
				}
				if (owner != null && owner.iteminfo.type == ItemInfo.ItemType.Character)
				{
					CharacterInfo charinfo = CharacterDataManager.instance.GetCharacterInfoByGuid(owner.iteminfo.character_guid);
					if (charinfo != null)
					{
                        equipCharacterSDImage.sprite = charinfo.faceIcon;
                        display = true;
                        equipCharacterSDImage.gameObject.SetActive(true);
                        SetGrade(owner.Grade);
                    }
                    else
                    {
                        Debug.LogErrorFormat("CharacterData is null",owner.iteminfo.character_guid);
                    }
				}
			}
			if (display == false)
			{
				equipCharacterSDImage.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Grade is 1-based, so grade 3 shows gradeString[2]. A grade of 0 or less, or a grade beyond
	/// the list (grade 3 with two entries, since 2 &lt;= 2), leaves the text unchanged.
	/// </summary>
	void SetGrade(int grade)
	{
		if (grade <= 0)
		{
			return;
		}
		if (this.gradeData == null)
		{
			return;
		}

		GUIData_ItemGrade gradeData = this.gradeData.GetComponent<GUIData_ItemGrade>();
		if (gradeData == null)
		{
			return;
		}
		if (gradeData.gradeString.Count <= grade - 1)
		{
			return;
		}
		if (this.textGrade != null)
		{
			this.textGrade.text = gradeData.gradeString[grade - 1];
		}
	}

	/// <summary>
	/// An item view without an inventory item fires NullItem instead of refreshing, so no equip
	/// state event is raised for it.
	/// </summary>
	void Itemdata_OnChanged(GUIData_Item obj)
	{
		if (itemdata.inventory_item == null)
		{
			NullItem.Invoke();
		}
		else
		{
			RefreshState();
		}
	}

}
