/*
 * Shows one character slot of a PVP team: player name, level, face and whole-body images, plus a
 * living, death or empty event. Everything is evaluated on enable and on each spawn event of the
 * chosen team, not on later health changes. The level comes from the player's group item, or from
 * the stored PVP rank data when there is none. The slot is resolved through equipment, the
 * player's character save and the character info table. Any missing link fires empty and stops.
 */
using Packet;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 팀 정보
/// </summary>
public class GUI_PlayerFace_PVP : MonoBehaviour
{
    /// <summary>
    /// 팀 정보
    /// </summary>
    public TargetTeam targetTeam;

    /// <summary>
    /// 캐릭터 그룹 정보
    /// </summary>
    public CharacterGroup characterGroup;

    /// <summary>
    /// 정보를 가져올 슬롯
    /// </summary>
    [SlotInfo]
    public ItemSlotInfo slotInfo;

    public Image imageFace;
    public Image imageWhile;

    public UnityEvent living;
    public UnityEvent death;
    public UnityEvent empty;

    public TMPro.TextMeshProUGUI name;
    public TMPro.TextMeshProUGUI level;

    public string levelFormat = "Lv.{0}";

    Character playerCharacter;

    [System.Serializable]
    public class characterUIInfo
    {
        [SlotInfo]
        public ItemSlotInfo slotInfo;
        public Image imageFace;

        public UnityEvent living;
        public UnityEvent death;
        public UnityEvent empty;
    }

    #region Unity
    void OnEnable()
    {
        GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
        if (GameManager.character != null)
            GameManager_OnLocalPlayerSpawn(GameManager.character);
    }

    void OnDisable()
    {
        GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
    }
    #endregion

    private void GameManager_OnLocalPlayerSpawn(Character obj)
    {
        // The spawned character's team number is cast to TargetTeam for the comparison.
        if (targetTeam != (TargetTeam)obj.team)
            return;

        playerCharacter = obj;

        if (playerCharacter.playerData == null)
            return;

        if (name != null)
            name.text = playerCharacter.playerData.user_name;

        if (level != null)
        {
            if (playerCharacter.playerData.GroupItem == null)
            {
                // Without a group item, the level comes from the rank entry with the same group
                // uid; with no entry, the text is left unchanged.
                PVPRankData pvpRankData = GameSaveData.instance.pvpPlayerRankDatas.Find(r => r.groupData.groupuid == playerCharacter.playerData.groupuid);
                if (pvpRankData != null)
                    level.text = string.Format(levelFormat, pvpRankData.grouplevel);
            }
            else
            {
                // 교전 상대의 레벨도 출력한다.
                level.text = string.Format(levelFormat, playerCharacter.playerData.GroupItem.Level);
            }
        }

        // The slot is looked up by the slot name and the configured character group.
        Equipment slotData = playerCharacter.playerData.groupEquipment.GetSlotData(slotInfo.name, characterGroup);

        if (slotData == null || slotData.item == null)
        {
            if (empty != null)
                empty.Invoke();

            return;
        }

        // The character's save entry holds the health used for the living or death choice below.
        CharacterSaveData characterSaveData = playerCharacter.playerData.GetCharacter(slotData.item.uid);
        if (characterSaveData == null)
        {
            if (empty != null)
                empty.Invoke();

            return;
        }

        // Images come from the character info found by the item's guid.
        CharacterInfo characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(slotData.item.iteminfo.guid);
        if (characterInfo == null)
        {
            if (empty != null)
                empty.Invoke();

            return;
        }

        if (imageWhile != null)
        {
            imageWhile.sprite = characterInfo.wholeBodyImage;
        }

        if (imageFace != null)
        {
            imageFace.sprite = characterInfo.faceIcon;
        }

        // Zero or negative health counts as death.
        if (characterSaveData.CurrentHealth <= 0)
        {
            if (death != null)
                death.Invoke();
        }
        else
        {
            if (living != null)
                living.Invoke();
        }
    }
}
