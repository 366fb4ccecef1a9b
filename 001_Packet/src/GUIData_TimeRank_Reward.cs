/*
 * Defines the reward row data built by the time-rank panel and the widget that shows it. The
 * widget displays the slot icon, a localized slot description, and sprites for the lowest and
 * highest grade that slot can drop.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

/// <summary>
/// slotIndex indexes both equipSlotName and equipSlotImage; minGrade and maxGrade are used directly
/// as indexes into gradeImage.
/// </summary>
public class TimeRankRewardData
{
    public int slotIndex;
    public int minGrade;
    public int maxGrade;
}

public class GUIData_TimeRank_Reward : MonoBehaviour
{
    public Image slotImage;
    public TMPro.TextMeshProUGUI desc;
    public Image minGrade;
    public Image maxGrade;
    public  List<Sprite> gradeImage = new List<Sprite>();
    public List<Sprite> equipSlotImage = new List<Sprite>();
    // 보상 슬롯이름
    string[] equipSlotName = { "item_Weapon", "item_Head", "item_Armor", "item_Pants", "item_Gloves", "item_Shoes", "item_necklace", "item_Earring", "item_Ring" };

    public void SetData(TimeRankRewardData data)
    {
        if (slotImage != null && 0 <= data.slotIndex && data.slotIndex < equipSlotImage.Count)
            slotImage.sprite = equipSlotImage[data.slotIndex];

        // The slot name is localized first and then inserted into the localized RewardSlotType
        // format string.
        desc.text = string.Format(I2.Loc.ScriptLocalization.Get("RewardSlotType"), 
            I2.Loc.ScriptLocalization.Get(equipSlotName[data.slotIndex]));

        SetGradeImage(minGrade, data.minGrade);
        SetGradeImage(maxGrade, data.maxGrade);
    }

    /// <summary>
    /// A null image or a grade outside gradeImage leaves the current sprite unchanged.
    /// </summary>
    void SetGradeImage(Image image, int gradeIndex)
    {
        if (image == null)
            return;
        if (gradeIndex < 0 || gradeImage.Count <= gradeIndex)
            return;

        image.sprite = gradeImage[gradeIndex];
    }
}
