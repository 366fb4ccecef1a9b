/*
 * Draws one statistic row: localized name, icon, current value and, in compare mode, the next
 * value, the difference, an absolute delta and a multiplier delta. Awake fills a static table of
 * localization keys once and subscribes to language changes so the name and icon refresh. The
 * *WithType methods read a type's value from Statistic sheets, skip redrawing when type, values
 * and mode are unchanged, and delegate to SetStatisticsValue or SetStatisticsCompareValue, which
 * format whichever text fields are assigned. SetAbsoluteValue and SetPercentValue write those
 * fields directly without a sheet.
 */
using System;
using System.Runtime.CompilerServices;
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_StatisticsElement : MonoBehaviour
{
	/// <summary>
	/// Any of these may be left unassigned; each writer skips the null ones.
	/// </summary>
	public TextMeshProUGUI name, 
		value,
		next_value,
		compare_value, 
		full_value,
		absoluteValue,
		percentValue;

	public Image icon;

	/// <summary>
	/// Type shown by this row; the *WithType setters and SetStatName change it, and the
	/// localization handler and SetStatistics read it.
	/// </summary>
	public Statistic.Type m_type = Statistic.Type.TypeMax;

	[Tooltip("{0} : value\n{1} : statName")]
	public string valueFormat = "{0}";

	[Tooltip("{0} : value\n{1} : statName")]
	public string nextValueFormat = "{0}";

	/// <summary>
	/// Three sections choose by sign: 5 becomes "+5", -3 becomes "-3" and 0 becomes "0".
	/// </summary>
	[Tooltip("{0} : value\n{1} : statName")]
	public string compare_valueFormat = "{0:+#;-#;0}";

	[Tooltip("{0} : stat name.\n{1} : current level value.\n{2} : next level value.\n{3} : compared value.")]
	public string full_value_format = "{0} {1} / {2} ({3:+#;-#;0}";

    public string absoluteValueFormat = "{0}";

    public string percentValueFormat = "+{0}%";

    public GameObject absoluteValueImage;
    /// <summary>
    /// Scales only values strictly between 0 and 1: 0.25 becomes 25, while 1.5 and negative values
    /// stay unchanged.
    /// </summary>
    public bool absoluteValueMultiply100 = false;

    /// <summary>
    /// Unlike the absolute flag, this scales the percent value unconditionally.
    /// </summary>
    public bool multiply100 = false;
    /// <summary>
    /// Starts as NaN because NaN equals nothing, so the first single-mode call can never be skipped
    /// as unchanged.
    /// </summary>
    float lastStateValue = float.NaN;
	float lastStateValue_Compare = 0f;

    /// <summary>
    /// Records which mode drew last, so switching between single and compare always redraws.
    /// </summary>
    bool lastCompareView = false;

    /// <summary>
    /// Builds keys "Statistic/" plus the enum name for the first 29 type indices, matching the
    /// range the list component scans.
    /// </summary>
    private void InitKey()
    {
        StatisticKey = new string[29];
        for (int i = 0; i < 29; i++)
        {
            StatisticKey[i] = string.Format("Statistic/{0}", (Statistic.Type)i);
        }
    }

    /// <summary>
    /// The static table is built by the first row to wake and shared by all rows; every setter
    /// indexes into it.
    /// </summary>
    void Awake()
    {
        if(StatisticKey == null)
        {
            InitKey();
        }
        // 다국어 설정
        LocalizationManager.OnLocalizeEvent += LocalizationManager_OnLocalizeEvent;
    }

    void OnDestroy()
    {
        LocalizationManager.OnLocalizeEvent -= LocalizationManager_OnLocalizeEvent;
    }

    /// <summary>
    /// On a language change the icon and name are re-read for the current m_type; the values are
    /// left as they are.
    /// </summary>
    void LocalizationManager_OnLocalizeEvent()
    {
        SetStatisticIcon();
        if(name != null)
        {
            var text = ScriptLocalization.Get(StatisticKey[(int)m_type]);
            name.text = text;
        }
    }

    /// <summary>
    /// The sprite comes from the type's StatisticWeight: without a weight the icon is left
    /// untouched, and with a weight but no sprite it is hidden.
    /// </summary>
    void SetStatisticIcon()
    {
        if (icon == null)
        {
            return;
        }

        // icon
        StatisticWeight statisticWeight = ItemManager.instance.GetStatisticWeightByType(m_type);
        if (statisticWeight == null)
        {
            return;
        }

        if (statisticWeight.icon != null)
        {
            icon.sprite = statisticWeight.icon;
            icon.gameObject.SetActive(true);
        }
        else
        {
            icon.gameObject.SetActive(false);
        }
    }

    public static string[] StatisticKey = null;

    public void SetStatistics(Statistic stat)
	{
        SetStatisticsWithType(stat, m_type);
	}

	/// <summary>
	/// Skips redrawing only if the type, the value and single mode all match the last draw.
	/// </summary>
	public void SetStatisticsWithType(Statistic stat, Statistic.Type type)
	{
        var value = stat.GetStatus(type);
		if (m_type == type && lastStateValue == value && !lastCompareView)
		{
			// 이전 값과 같으면 굳이 표시할 필요 없다.
			return;
		}

        lastStateValue = value;
        lastCompareView = false;
        m_type = type;

        var statName = ScriptLocalization.Get(StatisticKey[(int)m_type]);

        SetStatisticsValueWithName(statName, value);
	}

    public void SetStatisticsValueWithName(string statName, float stat_value)
    {
        if (name != null)
        {
            name.text = statName;
        }

        SetStatisticsValue(statName, stat_value);

        if (full_value != null)
		{
			// In single mode the next and compared slots of full_value are filled with 0.
			full_value.text = string.Format(full_value_format, statName, stat_value, 0, 0);
		}
    }

    /// <summary>
    /// Single mode: writes the value and hides the next and difference fields that compare mode may
    /// have shown.
    /// </summary>
    public void SetStatisticsValue(string statName, float stat_value)
    {
        SetStatisticIcon();

        if (value != null)
        {
            value.text = string.Format(valueFormat, stat_value, statName);
        }

        if (next_value != null)
        {
            next_value.gameObject.SetActive(false);
        }

        if (compare_value != null)
        {
            compare_value.gameObject.SetActive(false);
        }
    }

    public void SetStatisticsCompare(Statistic stat, Statistic compare)
	{
        SetStatisticsCompareWithType(stat, compare, m_type);
	}

    /// <summary>
    /// Skips redrawing only if the type, both values and compare mode all match the last draw.
    /// </summary>
    public void SetStatisticsCompareWithType(Statistic stat, Statistic compare, Statistic.Type type)
	{
		var statusValue = stat.GetStatus(type);
		var compareStatus = compare.GetStatus(type);

		if (m_type == type && lastStateValue == statusValue && lastStateValue_Compare == compareStatus && lastCompareView)
		{
			// 이전 값과 같으면 굳이 표시할 필요 없다.
			return;
		}

        lastCompareView = true;
        lastStateValue = statusValue;
		lastStateValue_Compare = compareStatus;
        m_type = type;

        var statName = ScriptLocalization.Get(StatisticKey[(int)m_type]);

        SetStatisticsCompareValueWithName(statName, statusValue, compareStatus);

        // Raw entries are read for the extra fields; a missing entry counts as value 0 and
        // multiplier 1. Example: from missing and to value 30 gives an absolute delta of 30; from
        // missing and to multi 1.5 gives 0.5, which multiply100 turns into "+50%".
        Statistic.StatValue _fromValue = stat.FindStatValue(type);
		Statistic.StatValue _toValue = compare.FindStatValue(type);
		if (absoluteValue != null)
		{
			float absValue = 0f;
			if (_toValue != null)
				absValue = _toValue.value;
			if (_fromValue != null)
				absValue -= _fromValue.value;
            // A zero delta hides the field rather than printing 0.
            if (absValue == 0f)
            {
                absoluteValue.gameObject.SetActive(false);
            }
            else
            {
                if(absoluteValueMultiply100 && (absValue < 1f && absValue > 0f))
                {
                    absValue *= 100f;
                }
                absoluteValue.gameObject.SetActive(true);
                absoluteValue.text = string.Format(absoluteValueFormat, absValue);
            }
			
		}

		if(percentValue != null)
		{
			float perValue = 1f;
			if (_toValue != null)
				perValue = _toValue.multi;
			if (_fromValue != null)
				perValue -= _fromValue.multi;
			else
				perValue -= 1f;
            if(multiply100)
            {
                perValue *= 100f;
            }
			if(perValue == 0f)
			{
				percentValue.gameObject.SetActive(false);
			}
			else
			{
				percentValue.gameObject.SetActive(true);
				percentValue.text = string.Format(percentValueFormat, perValue);
			}
		}
	}

	/// <summary>
	/// Sets the name, fills the value fields, then feeds the difference returned by
	/// SetStatisticsCompareValue into full_value's fourth slot.
	/// </summary>
	public void SetStatisticsCompareValueWithName(string statName, float _stat_value, float _compare_value)
    {
        SetStatisticIcon();

        if (name != null)
        {
            name.text = statName;
        }

        float compareValue = SetStatisticsCompareValue(statName, _stat_value, _compare_value);

        if (full_value != null)
        {
            full_value.text = string.Format(full_value_format, statName, _stat_value, _compare_value, compareValue);
        }
    }


    /// <summary>
    /// The difference is compare minus stat: 100 against 120 gives +20. It is returned so that the
    /// caller can reuse it.
    /// </summary>
    public float SetStatisticsCompareValue(string _statName, float _stat_value, float _compare_value)
    {
        SetStatisticIcon();

        float compareValue = (float)(_compare_value - _stat_value);
        if (value != null)
        {
            value.text = string.Format(valueFormat, _stat_value, _statName);
        }

        if (next_value != null)
        {
            next_value.gameObject.SetActive(true);
            next_value.text = string.Format(nextValueFormat, _compare_value, _statName);
        }

        if (compare_value != null)
        {
            compare_value.gameObject.SetActive(true);
            compare_value.text = string.Format(compare_valueFormat, compareValue, _statName);
        }

        return compareValue;
    }

    /// <summary>
    /// Sets the type and name only; the values, icon and cached state are left unchanged.
    /// </summary>
    public void SetStatName(Statistic.Type type)
    {
        m_type = type;
        var statName = ScriptLocalization.Get(StatisticKey[(int)m_type]);

        if (name == null)
            return;

        name.text = statName;
    }

    /// <summary>
    /// The image is toggled even when the absoluteValue text is unassigned.
    /// </summary>
    public void SetAbsoluteValue(float value, bool show = true)
    {
        if (absoluteValueImage != null)
        {
            absoluteValueImage.gameObject.SetActive(show);
        }

        if (absoluteValue == null)
            return;
        if (absoluteValueMultiply100 && (value < 1f && value > 0f))
        {
            value *= 100f;
        }
        absoluteValue.text = string.Format(absoluteValueFormat, value);
        absoluteValue.gameObject.SetActive(show);
    }
    /// <summary>
    /// Written directly, without the zero check that compare mode applies.
    /// </summary>
    public void SetPercentValue(float value, bool show = true)
    {
        if (percentValue == null)
            return;

        if (multiply100)
        {
            value *= 100f;
        }

        percentValue.text = string.Format(percentValueFormat, value);
        percentValue.gameObject.SetActive(show);
    }
}
