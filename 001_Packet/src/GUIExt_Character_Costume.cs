/*
 * Drives a character preview from the item data on the same object. Each time that data changes,
 * it tries three cases in order: the item as a character, as a costume worn by its parent
 * character, and as a costume colour slot under a parent costume. It stops at the first case that
 * applies. Body and costume colour appliers receive either the player's saved data or the item's
 * view data. An optional animator gets its controller from a prefab loaded asynchronously by path,
 * and the last requested prefab name is kept so a late callback for an earlier request is ignored.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Packet;
using StansAssets.Foundation.Extensions;


public class GUIExt_Character_Costume : MonoBehaviour {
    public GUIData_Item itemdata;
    
    public CharacterColorApply colorApply;  // 몸체에 적용.
    public CharacterColorApply costumeApply;   // 의상 참조 리스트에 있는 애니메이터들에 애니메이션 적용.
    
    public Animator animator;
    
    public float applyDelay = 0;

    /// <summary>
    /// Lower-cased name of the prefab most recently requested by SetAnimator; SetPrefabAnimator
    /// compares against it to drop results of superseded requests.
    /// </summary>
    private string activePrefabName;
    
    /// <summary>
    /// Falls back to the item data on the same object, and the initial RefreshApply makes the
    /// preview match data that was set before this component woke.
    /// </summary>
    void Awake() {
        if (itemdata == null) {
            itemdata = this.GetComponent<GUIData_Item>();
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        this.RefreshApply();
    }

    void OnDestroy() {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    /// <summary>
    /// Order matters: a costume is tried only when the item is not an owned character, and a colour
    /// slot only when neither applies. Nothing is applied at all while the body colour applier is
    /// unset.
    /// </summary>
    void RefreshApply() {
        if (colorApply == null) { return; }
        if (RefreshCharacterItem(itemdata)) { return; }
        if (RefreshCostumeItem(itemdata)) { return; }
        if (RefreshCostumeColorItem(itemdata)) { return; }
    }

    private void Itemdata_OnChanged(GUIData_Item obj) {
        RefreshApply();
    }

    

    bool RefreshCharacterItem(GUIData_Item item) {
        return SetCharacter(item);
    }

    /// <summary>
    /// Returns true only for an owned item of character type, after pointing both appliers at the
    /// saved player data for that item's uid. An item with item info but no inventory entry clears
    /// both appliers and still updates the animator from catalogue data, yet returns false, so
    /// callers treat it as not a character.
    /// </summary>
    bool SetCharacter(GUIData_Item charItem) {
        if (charItem.inventory_item == null) {
            if (charItem.ItemInfo != null) {
                colorApply.SetPlayerData(null, 0);

                if (costumeApply != null) {
                    costumeApply.SetPlayerData(null, 0);
                }

                SetAnimator(charItem);
            }

            return false;
        }

        if (charItem.inventory_item.iteminfo.type == ItemInfo.ItemType.Character) {
            colorApply.SetPlayerData(GameSaveData.instance.playerData, charItem.inventoryItemUid);

            if (costumeApply != null) {
                costumeApply.SetPlayerData(GameSaveData.instance.playerData, charItem.inventoryItemUid);
            }

            SetAnimator(charItem);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Resolves the prefab path from the player's saved data for an owned item, or from the
    /// character catalogue by guid otherwise, and leaves the animator untouched if neither source
    /// is available.
    /// </summary>
    void SetAnimator(GUIData_Item obj) {
        if (animator == null) {
            return;
        }

        if (obj.ItemInfo == null) {
            return;
        }

        var prefabPath = string.Empty;

        if (obj.inventory_item != null) {
            prefabPath = GameSaveData.instance.playerData.GetCharacterPrefabPath(obj.inventory_item);
        } else {
            var data = CharacterDataManager.instance.GetCharacterInfoByGuid(obj.ItemInfo.guid);

            if (data == null) {
                return;
            }

            prefabPath = data.prefabPath;
        }
        
        // The old controller and sprite are cleared before the asynchronous load, so the previous
        // character is not shown while the new prefab is pending.
        this.animator.runtimeAnimatorController = null;
        var sprite = this.animator.GetComponent<SpriteRenderer>();
        if (sprite != null) {
            sprite.sprite = null;
        }
        var prefabName = UnityUtil.AssetPathToAssetName(prefabPath);
        // Stored lower-case so the check in SetPrefabAnimator ignores the letter case of the
        // loaded object's name.
        this.activePrefabName = prefabName.ToLower();
        ObjectPoolManager.instance.GetPrefabAsync(prefabPath, prefabName, this.SetPrefabAnimator);
    }

    /// <summary>
    /// Drops the result when a newer SetAnimator call asked for a different prefab: requesting A,
    /// then B before A loads, leaves activePrefabName as b, so A's late callback returns here.
    /// </summary>
    void SetPrefabAnimator(GameObject prefab) {
        if (prefab.name.ToLower() != this.activePrefabName) {
            return;
        }

        var prefabAnimator = prefab.GetComponentInChildren<Animator>();
        // Only the controller is copied from the prefab's first child animator, and the sprite is
        // cleared again after the swap.
        this.animator.runtimeAnimatorController = prefabAnimator.runtimeAnimatorController;
        var sprite = this.animator.GetComponent<SpriteRenderer>();
        if (sprite != null) {
            sprite.sprite = null;
        }
    }

    bool RefreshHairItem(GUIData_Item item) {
        if (item.parentItem == null) {
            return false;
        }

        if (!this.SetCharacter(item.parentItem)) {
            return false;
        }

        if (item.slotInfo.type == "color") {
            colorApply.SetViewHairColor(item.inventory_item);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Owned items pass their inventory entry, while unowned ones fall back to their catalogue
    /// info.
    /// </summary>
    void ApplyCostume(CharacterColorApply apply, GUIData_Item item)
    {
        if (item.inventory_item != null) {
            apply.SetViewCostume(item.inventory_item);
        } else {
            apply.SetViewCostume(item.ItemInfo);
        }
    }

    /// <summary>
    /// Requires a parent that SetCharacter accepts as an owned character and an item whose equip
    /// slot type is costume. The costume is then applied to the body applier and, when set, to the
    /// costume applier.
    /// </summary>
    bool RefreshCostumeItem(GUIData_Item item) {
        if (item.parentItem == null) {
            return false;
        }

        if (!this.SetCharacter(item.parentItem)) {
            return false;
        }

        if (item.ItemInfo != null && item.ItemInfo.EquipSlotInfo.type == "costume") {
            this.ApplyCostume(this.colorApply, item);

            if (this.costumeApply != null) {
                this.ApplyCostume(this.costumeApply, item);
            }
            
            return true;
        }

        return false;
    }

    /// <summary>
    /// The slot's parent must itself pass RefreshCostumeItem, which re-applies that costume and its
    /// character first. Then the slot's colour is applied by slot name to the body applier only.
    /// </summary>
    bool RefreshCostumeColorItem(GUIData_Item item) {
        if (item.parentItem == null) {
            return false;
        }
        
        if (!this.RefreshCostumeItem(item.parentItem)) {
            return false;
        }

        colorApply.SetViewCostumeColor(item.slotInfo.name, item.inventory_item);
        return true;
    }
}
