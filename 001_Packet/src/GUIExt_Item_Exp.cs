/*
 * Shows an item's experience as a gauge and text, and previews the level the item would reach if
 * the queued level-up materials were absorbed. When the bound item data changes, the component
 * moves its subscriptions to the new item's exp, level and grade events and redraws at once. Those
 * events, and additions to or removals from the material container, then call RefreshGUI.
 * RefreshGUI animates exp_interpolate toward to_exp over unscaled time, stepping a virtual level
 * up or down as thresholds are crossed and firing the matching UnityEvents. Setting level_virtual
 * recomputes the cumulative exp bounds that the stepping loops and SetGUI read.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUIExt_Item_Exp : MonoBehaviour
{
    public GUIData_Item itemdata;
    public TextMeshProUGUI exp_text;
    /// <summary>
    /// When true, the ratio given to the combined and percent formats is multiplied by 100; the
    /// gauge is assigned before this scaling and keeps the 0..1 value.
    /// </summary>
    public bool expRatioMultiply100 = false;
    public TextMeshProUGUI exp_value_text;
    public TextMeshProUGUI exp_percent_text;
    public TextMeshProUGUI exp_remain_nextlevel_text;
    public TextMeshProUGUI virtual_level_text;
    public TextMeshProUGUI plus_level_text;
    public GameObject gaugeRoot;
    public Image exp_gauge;
    public GUI_ItemContainer levelup_materials;

    /// <summary>
    /// Placeholders are the exp gained inside the current level, the exp span of that level, and
    /// the ratio; with P2 a ratio of 0.375 prints as a two-decimal percentage of 37.50.
    /// </summary>
    public string exp_format = "{0} / {1} ({2:P2})";
    public string exp_value_format = "{0} / {1}";
    public string exp_percent_format = "{0:P2}";
    public string exp_remain_nextlevel_text_format = "{0}";
    public bool use_max_format = true;
    public string exp_max_format = "MAX";
    [TooltipAttribute("{0} is virtual level.\n{1} is delta level\n{2} is actual level")]
    public string virtual_level_format = "LV.{0}";
    /// <summary>
    /// Custom format with positive;negative;zero sections: a level delta of 3 prints "+3", -2
    /// prints "-2" and 0 prints "0".
    /// </summary>
    public string plus_level_format = "{0:+#;-#;0}";
    /// <summary>
    /// Duration of the exp animation in seconds of unscaled time.
    /// </summary>
    public float interpolation_time = 1f;

    public UnityEvent VirtualLevelUp;
    public UnityEvent VirtualLevelDown;
    public UnityEvent VirtualLevelMax;
    public UnityEvent VirtualLevelNotMax;

    public GUI_Statistics statistics_virtualLevel = null;

    /// <summary>
    /// The running interpolation, kept so that a new refresh can stop it before another one starts.
    /// </summary>
    Coroutine coInterpolation = null;

    InventoryItem targetItem = null;

    /// <summary>
    /// Target cumulative exp: the item's exp plus material_exp, capped at the exp sum for the
    /// item's max level at its grade; e.g. exp 900 plus materials 500 with a cap of 1200 gives
    /// 1200. Returns 0 with no item.
    /// </summary>
    double to_exp
    {
        get
        {
            if (targetItem == null)
                return 0;

            var addExp = (targetItem != null ? targetItem.Exp : 0) + material_exp;
            var maxexp = targetItem != null ? targetItem.iteminfo.GetExpSum(targetItem.MaxLevel, targetItem.Grade) : 0;
            if (addExp > maxexp)
                addExp = maxexp;

            return addExp;
        }
    }

    string exp
    {
        get
        {
            if (exp_text != null)
                return exp_text.text;
            return string.Empty;
        }
        set
        {
            if (exp_text != null)
                exp_text.text = value;
        }
    }

    string exp_value
    {
        set
        {
            if (exp_value_text != null)
                exp_value_text.text = value;
        }
    }

    string exp_percent
    {
        set
        {
            if (exp_percent_text != null)
                exp_percent_text.text = value;
        }
    }

    string exp_remain_nextlevel
    {
        set
        {
            if (exp_remain_nextlevel_text != null)
                exp_remain_nextlevel_text.text = value;
        }
    }

    float gauge
    {
        set
        {
            if (exp_gauge != null)
                exp_gauge.fillAmount = value;
        }
    }

    int _level_virtual = 0;

    /// <summary>
    /// The level being previewed; the setter also rewrites both level labels and caches the
    /// cumulative exp at this level and at the next one.
    /// </summary>
    public int level_virtual
    {
        get
        {
            return _level_virtual;
        }
        private set
        {
            _level_virtual = value;
            if (virtual_level_text != null)
                virtual_level_text.text = string.Format(virtual_level_format, value, value - targetItem.Level, targetItem.Level);

            if (plus_level_text != null)
                plus_level_text.text = string.Format(plus_level_format, value - targetItem.Level);

            if (targetItem != null)
            {
                currentlevel_expsum = targetItem.iteminfo.GetExpSum(level_virtual, targetItem.Grade);
                // At max level both bounds are equal, so the step loops cannot climb further and
                // SetGUI takes its full-gauge branch.
                nextlevel_expsum = level_virtual == targetItem.MaxLevel ? currentlevel_expsum : targetItem.iteminfo.GetExpSum(level_virtual + 1, targetItem.Grade);
            }
        }
    }
    /// <summary>
    /// The displayed cumulative exp, which moves from its old value to to_exp.
    /// </summary>
    double exp_interpolate = 0;
    double currentlevel_expsum = 0;
    double nextlevel_expsum = 0;
    /// <summary>
    /// Total AbsorbExp of the queued materials; while it is zero, the preview level is capped at
    /// the item's actual level.
    /// </summary>
    double material_exp = 0;

    void Awake()
    {
        if (itemdata == null)
            itemdata = GetComponent<GUIData_Item>();

        itemdata.OnChanged += Itemdata_OnChanged;
        // Runs the handler once so the view matches the current item before any change event
        // arrives.
        Itemdata_OnChanged(itemdata);

        if (levelup_materials != null)
        {
            levelup_materials.InventoryItemAdded += Levelup_materials_InventoryItemAdded;
            levelup_materials.Removed += Levelup_materials_Removed;
        }
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        if (levelup_materials != null)
        {
            levelup_materials.Removed -= Levelup_materials_Removed;
            levelup_materials.InventoryItemAdded -= Levelup_materials_InventoryItemAdded;
        }

        DetachExpCallback();
    }
    
    /// <summary>
    /// Stops any running animation first, so that two coroutines never move exp_interpolate and
    /// level_virtual at the same time. With no item or item info, it writes zeros and hides the
    /// gauge.
    /// </summary>
    void RefreshGUI(bool force = false)
    {
        if(coInterpolation != null)
            StopCoroutine(coInterpolation);
        coInterpolation = null;

        if (targetItem == null || targetItem.iteminfo == null)
        {
            gauge = 0;
            exp = string.Format(exp_format, 0, 0, 0);
            exp_percent = string.Format(exp_percent_format, 0);
            exp_value = string.Format(exp_value_format, 0, 0);
            exp_remain_nextlevel = string.Format(exp_remain_nextlevel_text_format, 0);

            if (gaugeRoot != null)
                gaugeRoot.SetActive(false);

            return;
        }

        if (gaugeRoot != null)
            gaugeRoot.SetActive(true);

        // Coroutines cannot be started on an inactive object, so an inactive view jumps straight
        // to the final state.
        if (force || !gameObject.activeInHierarchy)
            RefreshGUIImmediatly();
        else
            coInterpolation = StartCoroutine(GUI_Interpolation(interpolation_time));
    }

    /// <summary>
    /// Sets exp to the target, then moves level_virtual one level at a time until exp lies in
    /// [currentlevel_expsum, nextlevel_expsum). Example: level 3 spans 100..250, level 4 spans
    /// 250..450, and the target is 400 with materials queued; this takes one step up, after which
    /// the loop condition fails.
    /// </summary>
    void RefreshGUIImmediatly()
    {
        exp_interpolate = to_exp;

        while (exp_interpolate >= nextlevel_expsum || exp_interpolate < currentlevel_expsum)
        {
            var maxLevel = targetItem.MaxLevel;
            // Without materials the preview cannot rise above the actual level.
            if (material_exp == 0)
                maxLevel = targetItem.Level;

            if (exp_interpolate >= nextlevel_expsum && level_virtual < maxLevel)
            {
                level_virtual++;

                if (level_virtual >= targetItem.MaxLevel)
                    VirtualLevelMax.Invoke();

                // Stops as soon as the cap is reached, even if exp is still above the next
                // threshold.
                if (level_virtual >= maxLevel)
                    break;
            }
            else if (exp_interpolate < currentlevel_expsum)
            {
                level_virtual--;

                if (level_virtual == targetItem.MaxLevel - 1)
                    VirtualLevelNotMax.Invoke();
            }
            else
            {
                // Exp is above the threshold but the level is at the cap, so there is nothing left
                // to step.
                break;
            }
        }

        SetGUI(currentlevel_expsum, nextlevel_expsum);
    }

    /// <summary>
    /// Moves exp linearly from the displayed value to to_exp. Each frame takes at most one level
    /// step and fires VirtualLevelUp or VirtualLevelDown, so a jump across many levels can trail
    /// behind the exp value.
    /// </summary>
    IEnumerator GUI_Interpolation(float time)
    {
        var span = 0f;
        var from_exp = exp_interpolate;
        var delta = to_exp - from_exp;
        while (span < time)
        {
            // Unscaled time keeps the animation running even when the time scale is 0.
            span += Time.unscaledDeltaTime;
            var ratio = span / time;
            // The ratio is clamped so that the last frame lands exactly on to_exp.
            if (ratio > 1f)
                ratio = 1f;

            exp_interpolate = from_exp + delta * ratio;
            var maxLevel = targetItem.MaxLevel;
            if(material_exp == 0)
                maxLevel = targetItem.Level;

            if (exp_interpolate >= nextlevel_expsum && level_virtual < maxLevel)
            {
                level_virtual++;
                VirtualLevelUp.Invoke();

                if (statistics_virtualLevel != null)
                    statistics_virtualLevel.SetInventoryItem(targetItem, level_virtual);

                if (level_virtual == targetItem.MaxLevel)
                    VirtualLevelMax.Invoke();
            }
            else if (exp_interpolate < currentlevel_expsum)
            {
                level_virtual--;
                VirtualLevelDown.Invoke();

                if (statistics_virtualLevel != null)
                    statistics_virtualLevel.SetInventoryItem(targetItem, level_virtual);

                if (level_virtual == targetItem.MaxLevel - 1)
                    VirtualLevelNotMax.Invoke();
            }

            SetGUI(currentlevel_expsum, nextlevel_expsum);

            yield return null;
        }

        // Settles any level steps the one-per-frame loop did not reach, and draws the final state.
        RefreshGUIImmediatly();

        coInterpolation = null;
    }

    /// <summary>
    /// The parameters shadow the fields of the same name, and callers pass those fields. With
    /// bounds 250..450 and exp 300, the current exp is 50, the span 200 and the ratio 0.25; at or
    /// above the max virtual level the ratio is forced to 1. The counts are shown truncated to int.
    /// </summary>
    void SetGUI(double currentlevel_expsum, double nextlevel_expsum)
    {
        var maxExp = (nextlevel_expsum - currentlevel_expsum);
        var currentExp = (exp_interpolate - currentlevel_expsum);
        
        float ratio = 0;
        if (level_virtual >= targetItem.MaxLevel)
            ratio = 1;
        else if (maxExp != 0)
            ratio = (float)(currentExp / maxExp);

        gauge = ratio;

        if (expRatioMultiply100)
            ratio *= 100f;

        // The MAX text depends on the item's actual level, not on the preview level.
        if (use_max_format && targetItem.Level >= targetItem.MaxLevel)
            exp = exp_max_format;
        else
            exp = string.Format(exp_format, (int)currentExp, (int)maxExp, ratio);
        exp_percent = string.Format(exp_percent_format, ratio);
        exp_value = string.Format(exp_value_format, (int)currentExp, (int)maxExp);
        // Exp still needed for the next level; 200 − 50 gives 150 in the example above.
        exp_remain_nextlevel = string.Format(exp_remain_nextlevel_text_format, (int)(maxExp - currentExp));
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        // Unhooks from the previous item first, so that its events stop redrawing this view.
        DetachExpCallback();

        if (obj.inventory_item == null)
        {
            targetItem = null;
            exp = string.Empty;
            exp_percent = string.Empty;
            exp_value = string.Empty;
            exp_remain_nextlevel = string.Empty;
            gauge = 0f;

            if (gaugeRoot != null)
                gaugeRoot.SetActive(false);

            if (statistics_virtualLevel != null)
                statistics_virtualLevel.SetInventoryItem(targetItem, level_virtual);

            return;
        }

        if (gaugeRoot != null)
            gaugeRoot.SetActive(true);

        targetItem = obj.inventory_item;

        // Resetting the preview to the real level and exp here also recomputes the bounds through
        // the setter, before the refresh reads them.
        level_virtual = targetItem.Level;
        exp_interpolate = targetItem.Exp;

        // Clears any materials queued for the previous item.
        if(levelup_materials != null)
            levelup_materials.ClearElements();
        // Fires the Max or NotMax event once, to report the initial state.
        if (level_virtual == targetItem.MaxLevel)
            VirtualLevelMax.Invoke();
        else
            VirtualLevelNotMax.Invoke();


        if (statistics_virtualLevel != null)
            statistics_virtualLevel.SetInventoryItem(targetItem, level_virtual);

        AttachExpCallback();

        // Forced, so a newly bound item shows without animation.
        RefreshGUI(true);
    }

    void AttachExpCallback()
    {
        if (targetItem == null)
            return;

        targetItem.OnExpChangedCallback += TargetItem_OnExpChangedCallback;
        targetItem.OnLevelChangedCallback += TargetItem_OnLevelChangedCallback;
        targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;
    }

    void DetachExpCallback()
    {
        if (targetItem == null)
            return;

        targetItem.OnExpChangedCallback -= TargetItem_OnExpChangedCallback;
        targetItem.OnLevelChangedCallback -= TargetItem_OnLevelChangedCallback;
        targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
    }

    private void TargetItem_OnExpChangedCallback(InventoryItem item, double currentExp, double MaxExp)
    {
        RefreshGUI();
    }
    private void TargetItem_OnLevelChangedCallback(InventoryItem item, int level)
    {
        RefreshGUI();
    }

    private void TargetItem_OnGradeChangedCallback(InventoryItem item, int grade)
    {
        RefreshGUI();
    }

    private void Levelup_materials_Removed()
    {
        RefreshMaterialsExp();
        RefreshGUI();
    }

    private void Levelup_materials_InventoryItemAdded(InventoryItem obj)
    {
        RefreshMaterialsExp();
        RefreshGUI();
    }

    /// <summary>
    /// Rebuilds material_exp from zero by summing AbsorbExp over the non-null absorbable items in
    /// the container; an item that appears twice counts twice. The callers run this before
    /// RefreshGUI, so to_exp includes the new total.
    /// </summary>
    void RefreshMaterialsExp()
    {
        var exp = to_exp;
        material_exp = 0;

        var tmpList = levelup_materials.gui_items.ConvertAll(r => r.inventory_item).FindAll(r => r != null && r.Absorbable);

        foreach (var itm in tmpList)
            material_exp += itm.AbsorbExp;
    }
}
