/*
 * Shows the bound item's count in a text, optionally animated toward a new value and with a pooled
 * effect on each change. Counts come from the owned inventory item's count callback, or from
 * OnCountSetted and item_count when no inventory item is bound; all routes end in SetCount, which
 * starts CoInterpolation or writes the text directly. The text hides for unstackable items, for
 * equip slots listed in hideTypes, and when no item info exists.
 */
using UnityEngine;
using System.Collections;
using Starter.Classic;
using System.Collections.Generic;
using TMPro;
using UnityEngine.Events;
using I2.Loc;
using System;

// <summary>
// 특정 아이템의 갯수를 표시해줍니다.
// </summary>
class GUIExt_Item_Count : MonoBehaviour
{
    public GUIData_Item itemdata;
    public TextMeshProUGUI text;
    public string format = "{0}";

    //다국어가 존재할 경우
    public string scriptLocalizationName;

    public bool showUnstackable;

    [SlotType]
    public List<string> hideTypes = new List<string>();

    private void Awake()
    {  
       if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        itemdata.OnCountSetted += Itemdata_OnCountSetted;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnCountSetted -= Itemdata_OnCountSetted;
        itemdata.OnChanged -= Itemdata_OnChanged;
        if (targetItem != null)
        {
            targetItem.OnCountChangedCallback -= TargetItem_OnCountChangedCallback;
        }
    }

    // 숫자 연출
    public float interpolation_time;
    /// <summary>
    /// Fractional value the animation is at; the next animation starts from it, and it is set
    /// directly while inactive.
    /// </summary>
    float virtual_count;
    float target_count;
    /// <summary>
    /// Last count written to the text; a change away from 0 fires no effect or changeCount.
    /// </summary>
    int setted_count;
    Coroutine coInterpolation;

    public UnityEvent changeCount;
    public Transform effectRoot;
    public string effectPath;
    /// <summary>
    /// Effects are cleared on both enable and disable so none outlive a hide and show.
    /// </summary>
    private void OnEnable()
    {
        DestroyEffect();
    }

    private void OnDisable()
    {
        DestroyEffect();
    }

    /// <summary>
    /// Gathers every effectRoot child into activeEffect, destroys each, then clears the list.
    /// </summary>
    private void DestroyEffect()
    {
        if (effectRoot == null)
        {
            return;
        }

        if (activeEffect == null)
        {
            activeEffect = new List<GameObject>();
        }

        for (int i = 0; i < effectRoot.transform.childCount; i++)
        {
            var child = effectRoot.transform.GetChild(i);
            if (child == null)
            {
                continue;
            }
            activeEffect.Add(child.gameObject);
        }

        activeEffect.ForEach(r => EffectUtil.DestoryEffect(r, 0));
        activeEffect.Clear();
    }

    /// <summary>
    /// Most effects kept under effectRoot; a new one past this destroys the oldest child.
    /// </summary>
    public int effectCount = 1;
    InventoryItem targetItem;
    List<GameObject> activeEffect;
    /// <summary>
    /// Moves the count hook to the new inventory item and shows its count unanimated, syncing
    /// virtual_count so later animations start there; without one, item_count is shown animated.
    /// </summary>
    void Itemdata_OnChanged(GUIData_Item obj)
    {
        if(text == null)
        {
            return;
        }

        if (targetItem != null)
        {
            targetItem.OnCountChangedCallback -= TargetItem_OnCountChangedCallback;
        }
        targetItem = obj.inventory_item;
        if (targetItem != null)
        {
            targetItem.OnCountChangedCallback += TargetItem_OnCountChangedCallback;
            SetCount(targetItem.Count, false);
            virtual_count = targetItem.Count;
            TargetItem_OnCountChangedCallback(targetItem, targetItem.Count, targetItem.Count);
        }
        else
        {
            SetCount(obj.item_count, true);
        }
        
        if(obj.ItemInfo != null)
        {
            if(hideTypes.Contains(obj.ItemInfo.equipSlot) || !obj.ItemInfo.stackable)
            {
                text.gameObject.SetActive(false);
            }
            else
            {
                text.gameObject.SetActive(true);
            }
        }
        else
        {
            text.gameObject.SetActive(false);
        }
    }

    private void Itemdata_OnCountSetted(GUIData_Item obj, int count)
    {
        SetCount(count, true);
    }

    private void TargetItem_OnCountChangedCallback(InventoryItem item, int count, int old_count)
    {
        SetCount(count, true);
    }

    /// <summary>
    /// With inp, a positive interpolation_time and an active object, count becomes the animation
    /// target and a running animation restarts from virtual_count; otherwise the text is written
    /// now.
    /// </summary>
    void SetCount(int count, bool inp = true)
    {      
        if(inp && interpolation_time > 0 && gameObject.activeInHierarchy)
        {
            target_count = count;
            
            if(coInterpolation != null)
            {
                StopCoroutine(coInterpolation);
            }

            coInterpolation = StartCoroutine(CoInterpolation(interpolation_time));  
            return;
        }

        // While inactive only virtual_count moves, so no effect or event fires.
        if (gameObject.activeInHierarchy == false)
        {
            virtual_count = count;
        }
        else
        {
            if (setted_count != 0 && setted_count != count)
            {
                if (string.IsNullOrEmpty(effectPath) == false)
                {
                    ObjectPoolManager.instance.PopAync(effectPath, (effectObject) =>
                    {
                        if (effectObject != null)
                        {

                            if (effectRoot != null)
                            {
                                effectObject.transform.SetParent(effectRoot);
                                effectObject.transform.localPosition = Vector3.zero;
                                effectObject.transform.localScale = Vector3.one;

                                // Example: effectCount 1 with one effect present makes childCount
                                // 2, so the older child at index 0 is destroyed.
                                if (effectRoot.childCount > effectCount)
                                {
                                    var removeTrans = effectRoot.GetChild(0);
                                    if (removeTrans != null)
                                    {
                                        EffectUtil.DestoryEffect(removeTrans.gameObject, 0);
                                    }
                                }

                                effectObject.SetActive(true);
                            }

                            EffectUtil.DestoryEffect(effectObject, 1);
                        }
                    }, true);
                }

                if (changeCount != null)
                {
                    changeCount.Invoke();
                }
            }
        }

        setted_count = count;
        if (string.IsNullOrEmpty(scriptLocalizationName) == false)
        {
            text.text = string.Format(I2.Loc.ScriptLocalization.Get(scriptLocalizationName), count);
        }
        else
        {
            text.text = string.Format(format, count);
        }
    }

    /// <summary>
    /// Moves virtual_count linearly to target_count over time seconds, unaffected by
    /// Time.timeScale, writing the text only when the whole part changes; ratio is clamped to 1, so
    /// it ends exactly on target. Example: 10 to 20 over 1 second shows 15 halfway.
    /// </summary>
    IEnumerator CoInterpolation(float time)
    {
        float span = 0;
        float from_count = virtual_count;
        float delta = target_count - from_count;
        while(span < time)
        {
            span += Time.unscaledDeltaTime;
            float ratio = span / time;
            if (ratio > 1) { ratio = 1; }
            virtual_count = from_count + (delta * ratio);
            int count = (int)virtual_count;
            if (count != setted_count)
            {
                SetCount(count, false);
            }
            yield return null;
        }
        coInterpolation = null;
    }
}
