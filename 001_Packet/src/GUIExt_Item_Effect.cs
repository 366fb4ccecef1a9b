/*
 * Plays configurable effects for the bound inventory item. Depending on effectTYpe, it watches the
 * item for removal, level change or grade change, or it watches the player's equip events. It then
 * fires up to three UnityEvents, each after its own delay. Subscriptions are removed and rebuilt
 * on each item-data change so only the current item is watched. QuestCompleteEffect plays on every
 * enable, and PVPResult plays on enable when an item definition is bound and hides on disable.
 */
using System.Collections;

using UnityEngine;
using UnityEngine.Events;

#pragma warning disable IDE1006

public class GUIExt_Item_Effect : MonoBehaviour
{
    /// <summary>
    /// None, QuestCompleteEffect and PVPResult subscribe to nothing; the last two act only through
    /// OnEnable and OnDisable.
    /// </summary>
    public enum EventEffctType
    {
        None,
        RemoveEffect,
        LevelUpEffect,
        SocketEffect,
        GradeUpEffect,
        QuestCompleteEffect,
        PVPResult
    }

    public GUIData_Item itemdata;
    InventoryItem invenItem;

    public EventEffctType effectTYpe;

    [Space]
    public float delayTime_Effect;
    public UnityEvent playEffect;
    
    [Space]
    public float delayTime_ShowObject;
    public UnityEvent showObject;

    [Space]
    public float delayTime_HideObject;
    public UnityEvent hideObject;

    /// <summary>
    /// Item from the latest equipment-position equip event, kept for one frame so an item-data
    /// change in that frame can still play the effect.
    /// </summary>
    InventoryItem lastEquippedItem;

    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        if(itemdata == null)
        {
            return;
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    void OnDestroy()
    {
        if (itemdata != null)
        {
            itemdata.OnChanged -= Itemdata_OnChanged;
        }

        // SocketEffect subscribes to player data regardless of the item, so it is removed even
        // when invenItem is null.
        if (invenItem != null || effectTYpe == EventEffctType.SocketEffect)
        {
            DeleteEvent();
        }
    }

    void OnEnable()
    {
        if (effectTYpe == EventEffctType.QuestCompleteEffect)
        {
            PlayEffect();
            return;
        }

        if(effectTYpe == EventEffctType.PVPResult &&
            itemdata != null && itemdata.ItemInfo != null)
        {
            PlayEffect();
        }
    }

    void OnDisable()
    {
        if (effectTYpe != EventEffctType.PVPResult)
        {
            return;
        }

        if (hideObject != null)
        {
            hideObject.Invoke();
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Runs while invenItem still holds the previous item, so handlers come off the old
        // instance before it is replaced.
        DeleteEvent();

        invenItem = obj.inventory_item;

        // Equipping item X can raise PlayerData_ItemEquiped while invenItem is still the old item,
        // so no effect plays there. When the data switches to X in that same frame, the effect
        // plays here instead.
        if (lastEquippedItem != null && lastEquippedItem == invenItem)
        {
            PlayEffect();
            lastEquippedItem = null;
        }

        AddEvent();
    }

    IEnumerator ClearLastEquippedItem()
    {
        yield return null;
        lastEquippedItem = null;
    }

    private void DeleteEvent()
    {
        // Returns before any removal, so item handlers are also left in place when there is no
        // save data.
        if (GameSaveData.instance == null)
        {
            return;
        }

        switch (effectTYpe)
        {
            case EventEffctType.RemoveEffect:
                {
                    if (invenItem == null)
                    {
                        return;
                    }

                    invenItem.OnRemoved -= InvenItem_OnRemoved;
                }
            break;

            case EventEffctType.LevelUpEffect:
                {
                    if (invenItem == null)
                    {
                        return;
                    }

                    invenItem.OnLevelChangedCallback -= InvenItem_LevelChangedCallback;
                }
                break;

            case EventEffctType.SocketEffect:
                {
                    GameSaveData.instance.playerData.ItemEquiped -= PlayerData_ItemEquiped;
                }
                break;

            case EventEffctType.GradeUpEffect:
                {
                    if (invenItem == null)
                    {
                        return;
                    }

                    invenItem.OnGradeChangedCallback -= InvenItem_OnGradeUpCallback;
                }
                break;
        }
    }

    private void AddEvent()
    {
        switch (effectTYpe)
        {
            case EventEffctType.RemoveEffect:
                {
                    if (invenItem == null)
                    {
                        return;
                    }

                    invenItem.OnRemoved += InvenItem_OnRemoved;
                }
                break;

            case EventEffctType.LevelUpEffect:
                {
                    if (invenItem == null)
                    {
                        return;
                    }

                    invenItem.OnLevelChangedCallback += InvenItem_LevelChangedCallback;
                }
                break;

            case EventEffctType.SocketEffect:
                {
                    GameSaveData.instance.playerData.ItemEquiped += PlayerData_ItemEquiped;
                }
                break;

            case EventEffctType.GradeUpEffect:
                {
                    if (invenItem == null)
                    {
                        return;
                    }

                    invenItem.OnGradeChangedCallback += InvenItem_OnGradeUpCallback;
                }
                break;
        }
    }

    void InvenItem_OnRemoved(InventoryItem item, CharacterGroup eCharacterGroup)
    {
        // Removal fires only playEffect, and fires it at once, without the delays PlayEffect uses.
        if (playEffect != null)
        {
            playEffect.Invoke();
        }
    }

    void InvenItem_LevelChangedCallback(InventoryItem item, int level)
    {
        PlayEffect();
    }

    void PlayerData_ItemEquiped(PlayerData arg1, EquipmentContainer ec, string slot_name, InventoryItem invenItem_)
    {
        // Only equip events on the Equipment slot position count; character slots are ignored.
        if (ec.SlotPosition != ItemSlotInfo.SlotPosition.Equipment)
        {
            return;
        }

        // WornItem에서 이펙트 체크를 하지 않는 문제 해결
        lastEquippedItem = invenItem_;
        // The item is remembered before the match below, so an equip of another item can still be
        // matched in Itemdata_OnChanged.
        StartCoroutine(ClearLastEquippedItem());

        if (invenItem == null || invenItem != invenItem_)
        {
            return;
        }

        PlayEffect();
    }

    void PlayEffect()
    {
        // Three independent coroutines fire in order of their delays, not in call order; for
        // example, with show at 0.5s, effect at 1s and hide at 2s, show fires first.
        StartCoroutine(CoPlayEffect(delayTime_Effect, playEffect));
        StartCoroutine(CoPlayEffect(delayTime_ShowObject, showObject));
        StartCoroutine(CoPlayEffect(delayTime_HideObject, hideObject));
    }

    void InvenItem_OnGradeUpCallback(InventoryItem item, int level)
    {
        PlayEffect();
    }

    IEnumerator CoPlayEffect(float time, UnityEvent effect)
    {
        // A null event ends the coroutine without waiting.
        if(effect == null)
        {
            yield break;
        }

        yield return new WaitForSeconds(time);
        effect.Invoke();
    }

    IEnumerator CoPlayEffect()
    {
        yield return new WaitForSeconds(delayTime_Effect);

        if (playEffect != null)
        {
            playEffect.Invoke();
        }
    }

    IEnumerator CoShowObject()
    {
        yield return new WaitForSeconds(delayTime_ShowObject);

        if (showObject != null)
        {
            showObject.Invoke();
        }
    }

    IEnumerator CoHideObject()
    {
        yield return new WaitForSeconds(delayTime_HideObject);

        if (hideObject != null)
        {
            hideObject.Invoke();
        }
    }
}
