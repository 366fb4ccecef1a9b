/*
 * Fills an edge image, a grade-text image and a text label from grade-indexed lists on a
 * GUIData_ItemGrade component found on gradeData. RefreshUI is the base class override, and it
 * also runs whenever itemdata reports a set grade while this component is enabled. It renders only
 * for items that pass the type filter. Grade 1 or less maps to index 0, and higher grades map to
 * grade - 1, clamped to the last list entry.
 */
using System;
using UI;
using UI_ItemGrade;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using I2.Loc;

public class GUIExt_Item_GradeData : GUIExt_Item_Base
{
    public Sprite GradeEdge
    {
        get { return gradeEdge != null ? gradeEdge.sprite : null; }
        // A null sprite disables the Image instead of leaving an empty one visible; a missing
        // Image reference makes the setter do nothing.
        set
        {
            if (gradeEdge == null)
                return;

            if (value != null)
            {
                gradeEdge.enabled = true;
                gradeEdge.sprite = value;
            }
            else
            {
                gradeEdge.enabled = false;
                gradeEdge.sprite = null;
            }
        }
    }

    public Sprite GradeString
    {
        get { return gradeString != null ? gradeString.sprite : null; }
        // Same enable/disable rule as GradeEdge, applied to the grade-text image.
        set
        {
            if (gradeString == null)
                return;

            if (value != null)
            {
                gradeString.enabled = true;
                gradeString.sprite = value;
            }
            else
            {
                gradeString.enabled = false;
                gradeString.sprite = null;
            }
        }
    }

    public Image gradeEdge;
    public Image gradeString;
    public TextMeshProUGUI textGrade;

    public GameObject gradeData;

    [EnumFlags]
    public ItemInfo.ItemType type;
    /// <summary>
    /// Inverts the filter: when set, only items that share no flag with type are shown.
    /// </summary>
    public bool ignoreType;
    /// <summary>
    /// Localization term whose translation is used as a format string, with the grade text as {0};
    /// when empty, the grade text is used as is.
    /// </summary>
    public string i2LocFormat = string.Empty;

    private void OnEnable()
    {
        // Subscribing here and unsubscribing in OnDisable keeps grade events from reaching a
        // disabled component.
        base.OnEnable();
        if (itemdata != null)
            itemdata.OnGradeSetted += Itemdata_OnGradeSetted;
    }

    private void OnDisable()
    {
        base.OnDisable();
        if (itemdata != null)
            itemdata.OnGradeSetted -= Itemdata_OnGradeSetted;
    }

    private void Itemdata_OnGradeSetted(GUIData_Item arg1, int arg2)
    {
        RefreshUI();
    }

    protected override void RefreshUI()
    {
        if (itemdata == null || itemdata.ItemInfo == null)
            return;

        // Example: type is set to two flags and the item has one of them; with ignoreType false
        // the AND is nonzero and rendering continues, while with ignoreType true it stops.
        if ((itemdata.ItemInfo.type & type) == 0)
        {
            if (!ignoreType)
                return;
        }
        else
        {
            if (ignoreType)
                return;
        }

        var itemGrade = itemdata.itemGrade;

        if (gradeData == null)
            return;

        // The component is looked up on every refresh, so a swapped gradeData takes effect on the
        // next refresh.
        var gradeDataScript = gradeData.GetComponent<GUIData_ItemGrade>();
        if (gradeDataScript == null)
            return;

        if (gradeEdge != null && !CommonUtil.IsEmpty(gradeDataScript.gradeEdge))
        {
            // Grades of 1 or less use the first entry.
            if (itemGrade <= 1)
                GradeEdge = gradeDataScript.gradeEdge[0];

            // Grade maps to index grade - 1, clamped to the last entry: with 4 sprites, grade 6
            // uses index 3.
            else
                GradeEdge = gradeDataScript.gradeEdge[gradeDataScript.gradeEdge.Count < itemGrade ? (gradeDataScript.gradeEdge.Count - 1) : itemGrade - 1];
        }

        // Same index mapping as the edge sprite.
        if (gradeString != null && !CommonUtil.IsEmpty(gradeDataScript.gradeTextImage))
        {
            if (itemGrade <= 1)
                GradeString = gradeDataScript.gradeTextImage[0];
            else
                GradeString = gradeDataScript.gradeTextImage[gradeDataScript.gradeTextImage.Count < itemGrade ? (gradeDataScript.gradeTextImage.Count - 1) : itemGrade - 1];
        }

        if (textGrade != null && !CommonUtil.IsEmpty(gradeDataScript.gradeString))
        {
            if (itemGrade <= 1)
                textGrade.text = gradeDataScript.gradeString[0];

            // Example with three strings: grade 2 uses index 1, and grade 5 uses index 2.
            string text = gradeDataScript.gradeString[itemGrade <= 1 ? 0 : gradeDataScript.gradeString.Count < itemGrade ? (gradeDataScript.gradeString.Count - 1) : itemGrade - 1];

            if (!string.IsNullOrEmpty(i2LocFormat))
            {
                string format = ScriptLocalization.Get(i2LocFormat);
                textGrade.text = string.Format(format, text);
            }
            else
                textGrade.text = text;
        }
    }
}
