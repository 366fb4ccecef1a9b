/*
 * Briefly shows a hint object when the local player's attack target is a character whose attribute
 * loses to this item's character. OnEnable follows the local player through
 * GameManager.OnLocalPlayerSpawn and moves the attack-target subscription to each newly spawned
 * character. The hint appears only when four conditions hold. The target must have an attribute,
 * and the player's own attribute must not win against it. The item's saved character must have
 * CurrentHealth above 0.3, and the item's character attribute must win against the target.
 * HideInduce hides the hint after 5 seconds and lets this component show it again 25 seconds
 * later.
 */
using System.Collections;
using UnityEngine;

public class GUIExt_Item_TagInduce : GUIExt_Item_Base
{

    public GameObject induceObject;

    Character character;

    Animator induceAnim;

    /// <summary>
    /// Static, so it is shared by every instance: while one hint is visible, no other instance can
    /// show one.
    /// </summary>
    static bool isShowing = false;
    /// <summary>
    /// Per instance; it stays true for the 30 seconds that HideInduce runs, which blocks repeats
    /// from this component.
    /// </summary>
    bool isShowed;

    private void OnEnable()
    {
        base.OnEnable();
        GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
        GameManager_OnLocalPlayerSpawn(GameManager.character);

        if(induceObject != null)
        {
            induceObject.SetActive(false);
            induceAnim = induceObject.GetComponent<Animator>();
        }
    }

    private void OnDisable()
    {
        base.OnDisable();
        GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
        // Passing null detaches from the current character without attaching to another.
        GameManager_OnLocalPlayerSpawn(null);

        if (induceObject != null && induceObject.activeSelf)
        {
            // Stopping HideInduce means its own flag resets would never run, so both flags are
            // cleared here.
            StopAllCoroutines();
            isShowing = false;
            isShowed = false;
            induceObject.SetActive(false);
        }
    }

    private void GameManager_OnLocalPlayerSpawn(Character obj)
    {
        if(character != null)
        {
            character.OnAttackTargetSetted -= Character_OnAttackTargetSetted;
        }

        character = obj;

        if(character != null)
        {
            character.OnAttackTargetSetted += Character_OnAttackTargetSetted;
        }
    }

    private void Character_OnAttackTargetSetted(Character character, Unit target)
    {
        if (inventoryItem == null || induceObject == null || isShowing || isShowed)
            return;

        // 타겟이 캐릭터가 아니거나, 타겟의 속성이 none 일 경우 return.
        Character targetCharacter = target as Character;
        if(targetCharacter == null || targetCharacter.status.attribute == CharacterAttribute.None )
        {
            return;
        }

        // 3. 현재 공격하고 있는 캐릭터가 선택된 소화 캐릭터가 있는 속성보다 불리한 경우
        var offensiveState = CharacterAttributeUtil.CheckAttribute( character.status.attribute, targetCharacter.status.attribute );
        if( offensiveState == CharacterAttributeUtil.Result.Win )
        {
            return;
        }

        // 1. 소화 캐릭터 GUID로 체력 정보 얻어오기
        var savedData = GameSaveData.instance.playerData.GetCharacter(inventoryItem.uid);
        if( savedData == null || savedData.CurrentHealth <= 0.3f )
        {
            return;
        }
        var characterInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(inventoryItem.iteminfo.character_guid);
        offensiveState = CharacterAttributeUtil.CheckAttribute(characterInfo.attribute, targetCharacter.status.attribute);
        // 2. 소화 캐릭터와 싸우는 캐릭터 비교

        if (offensiveState != CharacterAttributeUtil.Result.Win)
            return;

        // 성공
        isShowing = true;
        isShowed = true;
        
        induceObject.SetActive(true);
        StartCoroutine(HideInduce());
    }

    IEnumerator HideInduce()
    {
        yield return new WaitForSeconds(5.0f);
        isShowing = false;
        induceObject.SetActive(false);

        yield return new WaitForSeconds(25.0f);
        isShowed = false;
    }
}
