/*
 * Shows the local player's name, level and face or slot item for one team. OnEnable subscribes to
 * player spawn and applies an already spawned character at once. It also binds to the current
 * group item's level changes. The level uses i2LocFormat as a localization key when set, otherwise
 * levelFormat. The spawn handler fills the name, then an item slot when a GUIData_Item sits on the
 * same object, otherwise the face from the "main" equipment slot.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUI_PlayerFace : MonoBehaviour
{
    public string levelFormat = "Lv.{0}";

    /// <summary>
    /// i2 localization 을 위한 포맷팅 설정. 이 정보는 level format 에 우선한다.
    /// </summary>
    public string i2LocFormat = string.Empty;

    /// <summary>
    /// 팀 정보. 팀의 플레이어 정보만을 보여준다.
    /// </summary>
    public int team = 1;

    public Image imageFace;
    public TMPro.TextMeshProUGUI name;
    public TMPro.TextMeshProUGUI level;

    // 플레이어의 그룹 아이템 정보.
    public InventoryItem groupItem;
    /// <summary>
    /// Last spawned character of the matching team.
    /// </summary>
    Character playerCharacter;

    #region Unity
    void OnEnable()
    {
        GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
        if (GameManager.character != null)
            GameManager_OnLocalPlayerSpawn(GameManager.character);

        // Captured once per enable and unsubscribed from the same instance in OnDisable, so the
        // level follows only this item until the next enable.
        groupItem = Starter.API.Game.CurrentGroupItem;
        if (groupItem != null)
            groupItem.OnLevelChangedCallback += GroupItem_OnLevelChangedCallback;

        RefreshLevel();
    }

    void OnDisable()
    {
        GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
        if (groupItem != null)
            groupItem.OnLevelChangedCallback -= GroupItem_OnLevelChangedCallback;
    }
    #endregion

    void GroupItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        RefreshLevel();
    }

    void RefreshLevel()
    {
        if (groupItem == null)
            return;

        string levelText;

        // E.g. level 7 with the default levelFormat gives "Lv.7"; a non-empty key replaces that
        // format with the localized string.
        if (!string.IsNullOrEmpty(i2LocFormat))
        {
            string format = I2.Loc.ScriptLocalization.Get(i2LocFormat);
            levelText = string.Format(format, groupItem.Level);
        }
        else levelText = string.Format(levelFormat, groupItem.Level);

        if (level != null)
            level.text = levelText;
    }

    private void GameManager_OnLocalPlayerSpawn(Character obj)
    {
        // Spawns from other teams are ignored.
        if (team != obj.team)
            return;

        playerCharacter = obj;

        // Without player data, neither the name nor the images are updated.
        if (playerCharacter.playerData == null)
            return;

        if (name != null)
            name.text = playerCharacter.playerData.user_name;

        GUIData_Item itemdata = GetComponent<GUIData_Item>();
        if (itemdata != null)
        {
            // 슬롯 아이템 정보가 있을때
            Equipment youSlotInfo = playerCharacter.accountEquipments.Find(r => r.slotname == itemdata.slotInfo.name &&
                                                                          r.id == (byte)itemdata.eCharacterGroupType);
            // With no match, null is passed to the slot.
            itemdata.SetInventoryItem(youSlotInfo != null ? youSlotInfo.item : null, false);
        }
        else
        {
            // 얼굴 아이콘만
            Equipment mainSlotInfo = playerCharacter.accountEquipments.Find(r => r.slotname == "main");
            // The sprite is left as it was when there is no main slot or no item in it.
            if (imageFace != null && mainSlotInfo != null && mainSlotInfo.item != null)
            {
                imageFace.sprite = mainSlotInfo.item.iteminfo.image;
            }
        }
    }
}
