/*
 * Copies the Default group's main character and its two strikers into this component's character
 * group when that group has no main character yet. It runs on enable. When dungeon data is
 * assigned, it runs only while that data allows entry, and again whenever the data changes to
 * allow entry. Each copy is one reliable equip request to the game server, carrying the player's
 * group uid.
 */
using UnityEngine;

public class CharacterAutoEquip : MonoBehaviour
{
	public GUIData_InstanceDungeon	dataDungeon;
	public CharacterGroup			characterGroup;

	// Use this for initialization
	void Awake()
	{
		// The handler is attached in Awake and removed in OnDestroy, so it stays attached while
		// the object is disabled.
		if (dataDungeon != null)
			dataDungeon.OnChanged += this.DataDungeon_OnChanged;
	}

	private void OnDestroy()
	{
		if (dataDungeon != null)
			dataDungeon.OnChanged -= this.DataDungeon_OnChanged;
	}

	private void DataDungeon_OnChanged(GUIData_InstanceDungeon obj)
	{
		if (obj.isEnterEnable)
			AutoEquip();
	}

	private void OnEnable()
	{
		if (dataDungeon != null)
		{
			if (dataDungeon.isEnterEnable)
				AutoEquip();
		}
		else
		{
			AutoEquip();
		}
	}

	void AutoEquip()
	{
		EquipmentContainer	equipmentContainer	= GameSaveData.instance.playerData.groupEquipment;
		InventoryItem		mainCharacter		= equipmentContainer.GetEquipmentBySlotName("main", characterGroup);

		// A main character already in the target group means the group is set up, so no request is
		// sent.
		if (mainCharacter != null)
			return;

		long				groupUid				= GameSaveData.instance.playerData.groupuid;
		InventoryItem		equipmentMainCharacter	= equipmentContainer.GetEquipmentBySlotName("main", CharacterGroup.Default);
		InventoryItem		equipmentStriker1		= equipmentContainer.GetEquipmentBySlotName("striker1", CharacterGroup.Default);
		InventoryItem		equipmentStriker2		= equipmentContainer.GetEquipmentBySlotName("striker2", CharacterGroup.Default);

		// È÷·Î(ÀεæÀüÀÌ¶ó·Î Ã¼Å©)
		if (equipmentMainCharacter != null)
			Starter.Servers.GameServer.Proxy.Req_EquipCharacter(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, equipmentMainCharacter.uid, "main", groupUid, CharacterEquipType.Equip, characterGroup);

		// ¼è´Ô1
		if (equipmentStriker1 != null)
			Starter.Servers.GameServer.Proxy.Req_EquipCharacter(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, equipmentStriker1.uid, "striker1", groupUid, CharacterEquipType.Equip, characterGroup);

		// ¼è´Ô2
		if (equipmentStriker2 != null)
			Starter.Servers.GameServer.Proxy.Req_EquipCharacter(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, equipmentStriker2.uid, "striker2", groupUid, CharacterEquipType.Equip, characterGroup);
	}
}
