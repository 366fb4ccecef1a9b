/*
 * Lists the stats of the bound item that differ between a baseline and a current Statistic, one UI
 * element per stat. In Level mode the baseline is an empty Statistic, so every stat present in
 * GetStatistic(1, 1, Start) is shown. In Grade mode, the baseline and current values come from
 * GetStatistic with the grade field minus one and the grade field itself. Each changed stat type
 * becomes a StatisticWeight entry, and these entries are handed out in order to the elements list.
 * When cloneElement is set, missing elements are cloned from the element template; otherwise
 * surplus stats are dropped. Elements left unused are hidden.
 */
using Stats;
using System.Collections.Generic;
using UnityEngine;

public class GUIExt_Item_StatisticPreView : MonoBehaviour
{
    public enum StatisticTypeType
    {
        Level = 0,
        Grade,
        PassiveSkill,
    }

    public GUIData_Item itemdata;

    ItemInfo targetitemInfo;

    /// <summary>
    /// PassiveSkill sets neither Statistic, so GUIRefresh hides every element and shows none.
    /// </summary>
    public StatisticTypeType statisticType;
    public List<GUI_StatisticsElement> elements = new List<GUI_StatisticsElement>();
    public GUI_StatisticsElement element;

    public ItemEffect.ECharacterTiming timing;
    public int level;
    public int grade;
    public bool cloneElement;
    // Awake 시 Clone 할 경우, 자식 객체와 순서가 다를 수 있음.

    Dictionary<Statistic.Type, List<ItemEffect>> dictStatstics = new Dictionary<Statistic.Type, List<ItemEffect>>();

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        targetitemInfo = obj.ItemInfo;
        GUIRefresh();
    }

    private void InitElement()
    {
        if (cloneElement)
        {
            if (elements.Count == 0)
            {
                CloneElement();
            }
            // The template only serves as a source for clones, so it is kept hidden.
            element.gameObject.SetActive(false);
        }
        else
        {
            if (elements.Count == 0 && element != null)
            {
                elements.Add(element);
            }
        }

        // Sorting by sibling index makes the list order match the hierarchy order, which is the
        // order in which GUIRefresh fills the elements.
        elements.Sort((lhs, rhs) =>
        {
            return lhs.transform.GetSiblingIndex().CompareTo(rhs.transform.GetSiblingIndex());
        });
    }

    private void GUIRefresh()
    {
        if (targetitemInfo == null)
        {
            return;
        }

        // Clear.
        HideElements();

        // Merge same type.
        dictStatstics.Clear();

        var statisticList = new List<StatisticWeight>();

        // Both stay null for modes without a case below, which makes the loop skip every type.
        Statistic lastStat = null;
        Statistic currentStat = null;

        switch (statisticType)
        {
            case StatisticTypeType.Level:
                lastStat = new Statistic();
                currentStat = targetitemInfo.GetStatistic(1, 1, ItemEffect.ECharacterTiming.Start);
                break;
            case StatisticTypeType.Grade:
                lastStat = targetitemInfo.GetStatistic(1, grade - 1, ItemEffect.ECharacterTiming.Start);
                currentStat = targetitemInfo.GetStatistic(1, grade, ItemEffect.ECharacterTiming.Start);
                break;
            default:
                break;
        }

        // Each index from 0 to 28 is cast to Statistic.Type. A type is kept only if the current
        // Statistic has it and, when the baseline has it too, its value or multi differs.
        for (int i = 0; i < 29; i++)
        {
            var statType = (Statistic.Type)i;

            if (currentStat == null || currentStat.Exists(statType) == false)
            {
                continue;
            }
            if (lastStat != null && lastStat.Exists(statType))
            {
                var last = lastStat.FindStatValue(statType);
                var current = currentStat.FindStatValue(statType);
                // Example: value 10 and multi 0 on both sides count as unchanged, so that stat
                // gets no element.
                if (last.value == current.value
                    && last.multi == current.multi)
                {
                    continue;
                }
            }

            // Only the weight's type field is read in the loop below.
            var weight = ItemManager.instance.GetStatisticWeightByType(statType);
            statisticList.Add(weight);
        }

        int elementIndex = 0;
        for (int i = 0; i < statisticList.Count; i++)
        {
            var targetElement = GetElement(elementIndex);
            // Null only when cloning is off and the list is used up; the remaining stats are then
            // left out.
            if (targetElement == null)
            {
                break;
            }
            var stat = statisticList[i];
            // A null weight is skipped without consuming an element, since elementIndex is not
            // advanced.
            if (stat == null)
                continue;

            targetElement.SetStatisticsCompareWithType(lastStat, currentStat, stat.type);
            if (targetElement.gameObject.activeSelf == false)
            {
                targetElement.gameObject.SetActive(true);
            }
            elementIndex++;
        }

        // Elements past the last one filled are hidden, so stats from an earlier item do not
        // linger.
        for (int i = elementIndex; i < elements.Count; i++)
        {
            var targetElement = elements[i];
            if (targetElement != null && targetElement.gameObject.activeSelf)
            {
                targetElement.gameObject.SetActive(false);
            }
        }
    }

    private GUI_StatisticsElement GetElement(int index)
    {
        if (elements.Count <= index)
        {
            if (cloneElement)
            {
                return CloneElement(); ;
            }
            else
            {
                return null;
            }
        }

        return elements[index];
    }

    private GUI_StatisticsElement CloneElement()
    {
        // The clone is placed under the template's parent so it joins the same layout; the element
        // field must be assigned for this to work.
        var clone = GameObject.Instantiate(element.gameObject, element.transform.parent);
        var newelement = clone.GetComponent<GUI_StatisticsElement>();

        elements.Add(newelement);
        return newelement;
    }

    public void HideElements()
    {
        foreach (var item in elements)
        {
            item.gameObject.SetActive(false);
        }
    }

    public void Refresh()
    {
        GUIRefresh();
    }

    /// <summary>
    /// Sorts the given list in place and returns nothing; a null list is ignored. Example:
    /// (visible, order 3), (hidden, 1), (visible, 2) end up as (visible, 2), (visible, 3), (hidden,
    /// 1).
    /// </summary>
    public void RefreshStatisticsSort( List<StatisticWeight> statisticWeights )
    {
        if( statisticWeights != null )
        {
            // Invisible weights are placed after visible ones; each group is ordered by order.
            statisticWeights.Sort( (lhs, rhs) => {
                if( lhs.visible != rhs.visible ) {
                    return lhs.visible ? -1 : 1;
                }
                if( lhs.order == rhs.order ) {
                    return 0;
                }
                return lhs.order < rhs.order ? -1 : 1;
            } );
        }
    }
}
