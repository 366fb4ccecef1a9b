/*
 * Displays one gacha result. SetData stores the ItemGetResult, then InitGrade maps the source
 * item's grade to Normal, Rare or SR and switches the matching frame and effect. InitType then
 * activates the character, card or item slot, binds its GUIData_Item, restarts its particles and
 * computes the "GachaResult" animator integers. UpdateAnimParam pushes those integers to the
 * animators on enable, after InitType, and after RestartAnimation. InitGrade must run before
 * InitType because the slot values are derived from grade.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using AssetBundles;
using Starter.API;

public class GUI_Gacha_ItemGetResult : MonoBehaviour
{
    public GameObject frameNormal;
    public GameObject frameRare;
    public GameObject frameSR;

    public GameObject effectRare;
    public GameObject effectSR;

    public GameObject objectCharacter;
    /// <summary>
    /// Each particle list is filled from its slot's children the first time that slot is shown.
    /// </summary>
    List<ParticleSystem> effectCharacter;
    public GUIData_Item dataCharacter;

    public GameObject objectSoulStone;
    List<ParticleSystem> effectSoulStone;
    public GUIData_Item dataSoulStone;
    public Animator animCharacter;

    public GameObject objectItem;
    List<ParticleSystem> effectItem;
    public GUIData_Item dataItem;
    public Animator animItem;

    public GameObject objectCard;
    List<ParticleSystem> effectCard;
    public GUIData_Item dataCard;
    public Animator animCard;

    public Animator animResultListItem;

    Packet.ItemGetResult data;

    ResultGrade grade;
    /// <summary>
    /// Values pushed to the animators; the slot value is shared by the character, card and item
    /// animators.
    /// </summary>
    int animIntParam_Slot = 0;
    int animIntParam_ListItem = 0;

    void OnEnable()
    {
        UpdateAnimParam();
    }

    private void UpdateAnimParam()
    {
        if (animResultListItem != null)
        {
            animResultListItem.SetInteger("GachaResult", animIntParam_ListItem);
        }

        if (animCharacter != null)
        {
            animCharacter.SetInteger("GachaResult", animIntParam_Slot);
        }

        if (animCard != null)
        {
            animCard.SetInteger("GachaResult", animIntParam_Slot);
        }

        if (animItem != null)
        {
            animItem.SetInteger("GachaResult", animIntParam_Slot);
        }
    }

    public void SetData(Packet.ItemGetResult data)
    {
        this.data = data;
        RefreshUI();
    }

    void RefreshUI()
    {
        // With null data the previous result stays on screen.
        if (data == null)
        {
            return;
        }

        InitGrade();
        InitType();
    }

    void InitGrade()
    {
        grade = ResultGrade.Normal;
        // Grade 5 and up is SR, grade 3 to 4 is Rare, anything lower is Normal; for example grade
        // 4 gives Rare.
        if (data.sourceItem.grade >= 5)
        {
            grade = ResultGrade.SR;
        }
        else if (data.sourceItem.grade >= 3)
        {
            grade = ResultGrade.Rare;
        }

        if (grade == ResultGrade.SR)
        {
            if (frameSR != null)
            {
                frameSR.SetActive(true);
            }

            if (effectSR != null)
            {
                effectSR.SetActive(true);
            }

            if (frameRare != null)
            {
                frameRare.SetActive(false);
            }

            if (effectRare != null)
            {
                effectRare.SetActive(false);
            }

            if (frameNormal != null)
            {
                frameNormal.SetActive(false);
            }
        }
        else if (grade == ResultGrade.Rare)
        {
            if (frameSR != null)
            {
                frameSR.SetActive(false);
            }

            if (effectSR != null)
            {
                effectSR.SetActive(false);
            }

            if (frameRare != null)
            {
                frameRare.SetActive(true);
            }

            if (effectRare != null)
            {
                effectRare.SetActive(true);
            }

            if (frameNormal != null)
            {
                frameNormal.SetActive(false);
            }
        }
        else
        {
            if (frameSR != null)
            {
                frameSR.SetActive(false);
            }

            if (effectSR != null)
            {
                effectSR.SetActive(false);
            }

            if (frameRare != null)
            {
                frameRare.SetActive(false);
            }

            if (effectRare != null)
            {
                effectRare.SetActive(false);
            }

            if (frameNormal != null)
            {
                frameNormal.SetActive(true);
            }
        }
    }

    /// <summary>
    /// The ParticleSystems under root are cached on the first call, so later calls replay the same
    /// list. Each system is rewound to time 0 and played.
    /// </summary>
    void InitEffect(GameObject root, ref List<ParticleSystem> effects)
    {
        if (root == null)
        {
            return;
        }

        if (effects == null)
        {
            effects = root.GetComponentsInChildren<ParticleSystem>().ToList();
        }

        for (int i = 0; i < effects.Count; ++i)
        {
            var effect = effects[i];
            effect.time = 0;
            effect.Play();
        }
    }

    void InitType()
    {
        animIntParam_ListItem = 0;
        animIntParam_Slot = 0;
        if (data.sourceItem.iteminfo.type == ItemInfo.ItemType.Character)
        {
            if(objectCharacter != null)
            {
                objectCharacter.SetActive(true);
            }
            InitEffect(objectCharacter, ref effectCharacter);
            // A character converted into a material shows the soul stone as well, with list value
            // 1 and slot value 3 whatever the grade.
            if(data.transformResult != null && data.transformResult.iteminfo != null && data.transformResult.iteminfo.type == ItemInfo.ItemType.Material)
            {
                if (objectSoulStone != null)
                {
                    objectSoulStone.SetActive(true);
                }
                if(dataSoulStone != null)
                {
                    dataSoulStone.SetItemSimple(data.transformResult);
                }
                InitEffect(objectSoulStone, ref effectSoulStone);
                animIntParam_ListItem = 1;
                animIntParam_Slot = 3;
            }
            else
            {
                if (objectSoulStone != null)
                {
                    objectSoulStone.SetActive(false);
                }

                // A conversion into anything other than a material sets list value 2, but it shows
                // no soul stone.
                if(data.transformResult != null && data.transformResult.iteminfo != null)
                {
                    animIntParam_ListItem = 2;
                }
                
                // Without a material conversion, the slot value is the grade's integer value.
                animIntParam_Slot = (int)grade;
            }
            if(objectCard != null)
            {
                objectCard.SetActive(false);
            }

            if(objectItem != null)
            {
                objectItem.SetActive(false);
            }
            if(dataCharacter != null)
            {
                dataCharacter.SetItemSimple(data.sourceItem);
            }
        }
        else if (data.sourceItem.iteminfo.type == ItemInfo.ItemType.Card)
        {
            if(objectCharacter != null)
            {
                objectCharacter.SetActive(false);
            }

            if (objectSoulStone != null)
            {
                objectSoulStone.SetActive(false);
            }

            if (objectCard != null)
            {
                objectCard.SetActive(true);
            }

            if (objectItem != null)
            {
                objectItem.SetActive(false);
            }
            InitEffect(objectCard, ref effectCard);
            if (dataCard != null)
            {
                dataCard.SetItemSimple(data.sourceItem);
            }
            
            // Card slot values are the grade's value offset by 4.
            animIntParam_Slot = 4 + (int)grade;
        }
        else
        {
            if(objectCharacter != null)
            {
                objectCharacter.SetActive(false);
            }

            if (objectSoulStone != null)
            {
                objectSoulStone.SetActive(false);
            }

            if (objectCard != null)
            {
                objectCard.SetActive(false);
            }

            if (objectItem != null)
            {
                objectItem.SetActive(true);
            }
            InitEffect(objectItem, ref effectItem);
            if(dataItem != null)
            {
                dataItem.SetItemSimple(data.sourceItem);
            }
            
            // Other item types use the grade's value offset by 7.
            animIntParam_Slot = 7 + (int)grade;
        }

        UpdateAnimParam();
    }

    /// <summary>
    /// Rebind resets each animator's state and parameters, so UpdateAnimParam runs afterwards to
    /// restore the "GachaResult" values.
    /// </summary>
    public void RestartAnimation()
    {
        if (animResultListItem != null)
        {
            animResultListItem.Rebind();
        }

        if (animCharacter != null)
        {
            animCharacter.Rebind();
        }

        if (animCard != null)
        {
            animCard.Rebind();
        }

        if (animItem != null)
        {
            animItem.Rebind();
        }

        UpdateAnimParam();
    }
}
