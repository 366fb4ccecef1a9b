/*
 * Switches the player's active character by tag. UseTag validates the chosen character item, saves
 * the current character's state to the server, records the aiming point and the main character
 * being replaced, then requests the equip. When the equip acknowledgement arrives, OnEquipAck
 * moves the new character to the recorded point and tells the channel server when one is in use.
 * It also starts the cooldown on the replaced character, applies its tag buff and uses the newly
 * equipped item. The point and the replaced character sit in static fields shared by all instances
 * between request and acknowledgement.
 */
using System;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

/// <summary>
/// GUI 캐릭터 교체
/// </summary>
public class GUIExt_Character_Tag : MonoBehaviour {
    /// <summary>
    /// Acknowledgement message id whose RmiInvoked entry is the one-shot hook for OnEquipAck.
    /// </summary>
    private const RmiID EquipCharacterAckRmiID = (RmiID)4103;

    public GUIData_Item itemdata;
    private InventoryItem inventory_item = null;
    CharacterGroup eCharacterGroupType;

    /// <summary>
    /// Static so values set by the static UseTag survive until the static acknowledgement handler
    /// reads and resets them.
    /// </summary>
    private static Vector3 targetPosition = Vector3.zero;

    private static InventoryItem lastCharacter = null;
    
    void Awake() {
        if (itemdata == null) {
            itemdata = this.GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        this.Itemdata_OnChanged(itemdata);
    }

    void OnDestroy() {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    /// <summary>
    /// Only caches the item and group; nothing is sent to the server until OnCharacterTag.
    /// </summary>
    void Itemdata_OnChanged(GUIData_Item obj) {
        inventory_item = obj.inventory_item;
        eCharacterGroupType = itemdata.eCharacterGroupType;
    }

    /// <summary>
    /// Tagging is refused while the current character cannot use skills, and the group type is read
    /// again from the item data just before use.
    /// </summary>
    public void OnCharacterTag() {
        if (GameManager.character != null) {
            if (GameManager.character.IsEnableUseSkill == false) {
                return;
            }
        }

        eCharacterGroupType = itemdata.eCharacterGroupType;

        UseTag(inventory_item, eCharacterGroupType);
    }

    static void OnEquipAck(ErrorCode err, System.Object extraObj) {
        // Unsubscribing first makes the handler run once per request, even when the server reports
        // an error.
        GameServer.RmiInvoked[EquipCharacterAckRmiID] -= OnEquipAck;
        if (err != ErrorCode.OK) {
            return;
        }
        
        // extraObj carries the uid of the equipped item, which is later looked up in the
        // inventory.
        var equipUid = Convert.ToInt64(extraObj);

        var saveData = GameSaveData.instance.playerData;
        var character = GameManager.character;
        character.SetPositionForce(targetPosition);

        if (character.useChannelServer && ChannelServer.IsConnected) {
            ChannelServer.Proxy.Not_ResetPosition(character.channelGroupID, RmiContext.ReliableSend, character.channeluid, character.uid, targetPosition);
        }

        if (lastCharacter != null) {

            // The replaced character's cooldown is computed from its item type and base cooltime
            // and set as both the remaining and the total value.
            var currCoolTime = GameManager.instance.GetCalculatedSkillCoolTIme(lastCharacter.iteminfo.type, lastCharacter.iteminfo.cooltime);
            GameManager.instance.SetCoolTime(lastCharacter.item_guid, currCoolTime, currCoolTime);

            var lastCharacterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(lastCharacter.item_guid);
            if (lastCharacterInfo == null) {
                return;
            }

            // 버프 적용.
            character.ApplyBuff(lastCharacterInfo.tagBuffID);
        }

        character.TargetingPoint = targetPosition;

        InventoryItem charData = GameSaveData.instance.playerData.inventory.Get(equipUid);
        GameManager.instance.DoUseItem(charData);

        // Reset so the next tag request starts from fresh state.
        targetPosition = Vector3.zero;
        lastCharacter = null;
    }


    /// <summary>
    /// Returns without effect for a null item, a missing game manager, no saved character, or a
    /// character with zero or less health; only character-type items go further.
    /// </summary>
    public static void UseTag(InventoryItem item, CharacterGroup characterGroup) {
        if (item == null) {
            return;
        }

        if (GameManager.instance == null) {
            return;
        }
        
        var charSave = GameManager.myPlayerData.GetCharacter(item.uid);
        if (charSave == null) {
            return;
        }

        if (charSave.CurrentHealth <= 0) {
            return;
        }

        if (item.iteminfo.type == ItemInfo.ItemType.Character) {
            // 쿨타임 체크.
            if (GameManager.instance.CheckCooltime(item.item_guid) == false) {
                // Shows the localized reuse message with the item name and remaining cooldown,
                // then stops without contacting the server.
                Starter.API.Game.ShowCenterMessage(string.Format(I2.Loc.ScriptLocalization.Get("NeedReuseTime"), item.iteminfo.Name, GameManager.instance.GetCooltime(item.item_guid)));
                return;
            }

            // 현재 좌표 갱신
            DungeonAddress address = new DungeonAddress(GameManager.CurrentDungeonGuid, GameManager.CurrentStageGuid, GameManager.character.TargetingPoint, GameManager.character.IsRight());
            
            // 이전 캐릭터 저장.
            CharacterSaveData lastChar = GameSaveData.instance.playerData.UpdateCurrentCharacterData();
            // State is sent only when the player data reports a current character, and the dungeon
            // address is also stored locally.
            if (lastChar != null) {
                GameServer.Proxy.Not_SaveGroupState(HostID.HostID_Server, RmiContext.ReliableSend, address, lastChar.ToCharacterData());
                GameSaveData.instance.playerData.address = address;
            }

            // Removing before adding keeps at most one OnEquipAck subscription even if a tag is
            // used again before the acknowledgement.
            GameServer.RmiInvoked[EquipCharacterAckRmiID] -= OnEquipAck;
            GameServer.RmiInvoked[EquipCharacterAckRmiID] += OnEquipAck;

            // 순간이동할 위치 셋팅.
            targetPosition.x = GameManager.character.TargetingPoint.x;
            targetPosition.y = GameManager.character.TargetingPoint.y;
            targetPosition.z = GameManager.character.TargetingPoint.z;
            // Captured before the equip request so it still names the replaced character when the
            // acknowledgement arrives.
            lastCharacter = GameSaveData.instance.playerData.GetMainCharacter(characterGroup);
            
            GameServer.Proxy.Req_EquipCharacter(HostID.HostID_Server, RmiContext.ReliableSend, item.uid, "main", 0, CharacterEquipType.Tag, characterGroup);

            return;
        }
    }
}
