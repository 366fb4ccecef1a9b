/*
 * Shows one stage marker through write-only bool properties, each toggling an optional Image or
 * GameObject and skipping any left unassigned. Effects are raised through UnityEvents, and party
 * portraits fill fixed slots by index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

public class GUIData_Stage : MonoBehaviour
{
    public TextMeshProUGUI textStageName;
    public TextMeshProUGUI description;

    public Image activationStage;
    public Image deactivationStage;
    public Image questCompleteStage;
    public Image activationWarp;
    public Image notify;
    public Image currentPosition;
    public Image questMark;
    public GameObject systemOpen;
    public List<Image> partyMemberList;

    /// <summary>
    /// Invoked by ShowActiveEffect and ShowDeactiveEffect, which add no checks of their own.
    /// </summary>
    public UnityEvent activeEffect;
    public UnityEvent deactiveEffect;

    /// <summary>
    /// The setter ignores a missing text component, but the getter reads textStageName directly and
    /// needs it assigned.
    /// </summary>
    public string StageName
    {
        get
        {
            return textStageName.text;
        }
        set
        {
            if (textStageName == null)
                return;

            textStageName.text = value;
        }
    }

    public bool SystemOpen
    {
        set
        {
            if (systemOpen == null)
                return;

            systemOpen.SetActive(value);
        }
    }

    public bool ActivationStage
    {
        set
        {
            if (activationStage == null)
                return;

            if (activationStage.gameObject == null)
                return;

            activationStage.gameObject.SetActive(value);
        }
    }

    public bool DeactivationStage
    {
        set
        {
            if (deactivationStage == null)
                return;

            if (deactivationStage.gameObject == null)
                return;

            deactivationStage.gameObject.SetActive(value);
        }
    }

    public bool QuestCompleteStage
    {
        set
        {
            if (questCompleteStage == null)
                return;

            if (questCompleteStage.gameObject == null)
                return;

            questCompleteStage.gameObject.SetActive(value);
        }
    }

    public void ShowActiveEffect()
    {
        activeEffect.Invoke();
    }

    public void ShowDeactiveEffect()
    {
        deactiveEffect.Invoke();
    }

    /// <summary>
    /// Setting either true or false also swaps the marker sprite to the face icon of the player's
    /// main character, found by its item guid; the sprite is left unchanged when no info is found.
    /// </summary>
    public bool CurrentPosition
    {
        set
        {
            if (currentPosition == null)
                return;

            if (currentPosition.gameObject == null)
                return;

            CharacterInfo info = CharacterDataManager.instance.GetCharacterInfoByGuid(GameManager.myPlayerData.MainCharacter.item_guid);
            if (info != null)
                currentPosition.sprite = info.faceIcon;

            currentPosition.gameObject.SetActive(value);
        }
    }

    public bool ActivationWarp
    {
        set
        {
            if (activationWarp == null)
                return;

            if (activationWarp.gameObject == null)
                return;

            activationWarp.gameObject.SetActive(value);
        }
    }

    public bool Notify
    {
        set
        {
            if (notify == null)
                return;

            if (notify.gameObject == null)
                return;

            notify.gameObject.SetActive(value);
        }
    }

    public bool QuestMark
    {
        set
        {
            if (questMark == null)
                return;

            if (questMark.gameObject == null)
                return;

            questMark.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// Indexes at or past the list length are ignored, but a negative index throws. Each call shows
    /// its slot, so call HidePartyMember before refilling; otherwise a party shrinking from 3
    /// members to 2 leaves slot 2 visible.
    /// </summary>
    public void SetPartyMember(int index, Sprite faceImage)
    {
        if (index >= partyMemberList.Count)
            return;

        partyMemberList[index].sprite = faceImage;

        partyMemberList[index].gameObject.SetActive(true);
    }

    /// <summary>
    /// Hides every slot but keeps the old sprites, which SetPartyMember replaces when it shows a
    /// slot again.
    /// </summary>
    public void HidePartyMember()
    {
        foreach(Image image in partyMemberList)
        {
            image.gameObject.SetActive(false);
        }
    }
}
