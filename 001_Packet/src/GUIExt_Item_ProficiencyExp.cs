/*
 * Shows an inventory item's experience progress as a fill gauge and formatted text, and turns star
 * images on or off for its level and maximum level. Awake subscribes to the GUIData_Item change
 * event, and each change, Start and OnEnable call ResetItemData. ResetItemData moves the level and
 * experience callbacks from the previous InventoryItem to the current one, then runs both handlers
 * once so the display matches the item at once. OnDestroy removes every subscription. When
 * progress is above 0.9, the buttonOpen event is raised.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using System;
using Packet;

public class GUIExt_Item_ProficiencyExp : MonoBehaviour
{
    public GUIData_Item itemdata;
    public Image gauge;
    public TextMeshProUGUI text;
    public Image[] gradeStar;
    public Image[] gradeStarEmpty;
    public UnityEvent buttonOpen;

    private InventoryItem inventory_item;
    /// <summary>
    /// The arguments are current experience, level-up experience and percentage, so 45, 50 and 90
    /// give "45/50(90.00%)".
    /// </summary>
    public string format = "{0}/{1}({2:N2}%)";
    void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        // Awake calls the handler directly so the display is built before any change event
        // arrives.
        itemdata.OnChanged += new System.Action<GUIData_Item>(Itemdata_OnChanged);
        Itemdata_OnChanged(itemdata);
    }

    void Start()
    {
        ResetItemData();
    }

    void OnEnable()
    {
        ResetItemData();
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
        if (inventory_item != null)
        {
            inventory_item.OnLevelChangedCallback -= InvenItem_OnLevelUpCallback;
            inventory_item.OnExpChangedCallback -= InvenItem_OnExpChangedCallback;
            inventory_item = null;
        }
    }

    void ResetItemData()
    {
        // ResetItemData runs from Start, OnEnable and every change, so the handlers are removed
        // first; without this they would stack up on the same item and fire more than once.
        if (inventory_item != null)
        {
            inventory_item.OnLevelChangedCallback -= InvenItem_OnLevelUpCallback;
            inventory_item.OnExpChangedCallback -= InvenItem_OnExpChangedCallback;
        }
        inventory_item = itemdata.inventory_item;
        if (inventory_item != null)
        {
            inventory_item.OnLevelChangedCallback += InvenItem_OnLevelUpCallback;
            inventory_item.OnExpChangedCallback += InvenItem_OnExpChangedCallback;

            // The handlers run at once with the item's current values, so the gauge and stars do
            // not wait for the next change.
            InvenItem_OnExpChangedCallback(inventory_item, inventory_item.current_exp, inventory_item.levelup_exp);
            InvenItem_OnLevelUpCallback(inventory_item, inventory_item.Level);
        }
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        ResetItemData();
    }

    private void InvenItem_OnExpChangedCallback(InventoryItem item, double currentExp, double maxExp)
    {
        ItemInfo info = inventory_item.iteminfo;

        if (info == null)
        {
            return;
        }

        // At maximum level or maximum grade the text shows "MAX" and the gauge is full, and
        // buttonOpen is not raised.
        if (inventory_item.MaxLevel == inventory_item.Level
            || info.MaxGrade == inventory_item.Grade)
        {
            //최대레벨 또는 최대 성장단계
            if (text != null)
                text.text = string.Format("MAX");

            if (gauge != null)
                gauge.GetComponent<Image>().fillAmount = 1;
        }
        else
        {
            double exp = item.Exp;
            double max = item.levelup_exp;
            // The ratio is capped at 1 once currentExp reaches maxExp, so 45 of 50 gives 0.9,
            // while 0 of 0 gives 1 without dividing.
            double per = currentExp < maxExp ? currentExp / maxExp : 1;

            if (gauge != null)
            {
                gauge.fillAmount = (float)per;
            }

            if (text != null)
            {
                text.text = string.Format(format, currentExp, max, per * 100);
            }

            // This runs on every experience change, so buttonOpen is raised again each time while
            // the ratio stays above the threshold, for example at 46 of 50 (0.92).
            if (per > 0.9f)
            {
                buttonOpen.Invoke();
            }
        }
    }

    private void InvenItem_OnLevelUpCallback(InventoryItem item, int level)
    {
        // Empty stars are set from MaxLevel before the filled stars, which are set from the
        // current level.
        SetNumberOfStarsByMaxLevel(level);
        // When the level is at or past the number of star images, the filled stars are left as
        // they were.
        if (gradeStar.Length <= level)
        {
            return;
        }
        for (int i = 0; i < gradeStar.Length; ++i)
        {
            gradeStar[i].gameObject.SetActive(i < level);
        }
    }

    private void SetNumberOfStarsByMaxLevel(int level)
    {
        if (gradeStarEmpty == null)
            return;
        // Empty stars are only toggled when there are more images than MaxLevel, so MaxLevel 3
        // with 5 images shows the first 3.
        if (gradeStarEmpty.Length <= inventory_item.MaxLevel)
            return;

        for (int i = 0; i < gradeStarEmpty.Length; ++i)
        {
            gradeStarEmpty[i].gameObject.SetActive(i < inventory_item.MaxLevel);
        }
    }
}
