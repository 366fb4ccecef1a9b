/*
 * Fills a set of GUI_StatisticsElement rows from a Statistic sheet, showing either one set of
 * values or an origin/compare pair. The public Set* methods build one or two Statistic objects
 * from an inventory item and its equipped items, or, for a character, from the character, its
 * equipment and the achievement statistics. They then hand these to SetStatistics or
 * SetStatisticsCompare, which pick the visible stat types, serve the fixed-type rows first, sort
 * the rest by weight order, fill rows by index (cloning when allowed) and hide leftovers. For a
 * character the UID is remembered, and equip or unequip events and level or grade changes rebuild
 * the sheet.
 */
using Doozy.Engine.UI;
using System;
using System.Collections.Generic;
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class GUI_Statistics : MonoBehaviour
{
	/// <summary>
	/// 수치가 없는 항목 안보여줌
	/// </summary>
	public bool showZeroStatistic = false;
	/// <summary>
	/// Pool of rows filled by consecutive index; sorted by sibling index in Awake and extended by
	/// CloneElement when cloneElement is set.
	/// </summary>
	public List<GUI_StatisticsElement> elements = new List<GUI_StatisticsElement>();
	/// <summary>
	/// Optional row for the combined power from CalcCombatPower; it is written and activated before
	/// the per-type rows on every display call.
	/// </summary>
	public GUI_StatisticsElement power_stat;
	public List<GUI_StatisticsElement> fixedTypeElements = new List<GUI_StatisticsElement>();	//특정 항목 무조건 보여줌
    /// <summary>
    /// When true, each collected character item gets level and grade callbacks that rebuild the
    /// sheet; the same flag also gates unsubscribing in RefreshCharacterStatistics and OnDestroy.
    /// </summary>
    public bool autoRefreshCharacterStat = true;
    
    /// <summary>
    /// Template row: in clone mode it is copied under its own parent and then hidden, otherwise it
    /// becomes the single row when elements is empty.
    /// </summary>
    public GUI_StatisticsElement element;
	public bool cloneElement = false;

	/// <summary>
	/// Passed to every GetStatistic call, so all sheets built here use the same timing.
	/// </summary>
	public ItemEffect.ECharacterTiming timing = ItemEffect.ECharacterTiming.Start;
	
	void Awake()
	{
        // In clone mode one copy is made before the template is hidden, so index 0 exists and the
        // template itself is never filled.
        if (cloneElement)
        {
            if (elements.Count == 0)
            {
                CloneElement();
            }

            element.gameObject.SetActive(false);
        }
        else
        {
            if (elements.Count == 0 && element != null)
            {
                elements.Add(element);
            }
        }

        // 혹시 모르니 소팅 다시 해주자
        elements.Sort((lhs, rhs) => { return lhs.transform.GetSiblingIndex().CompareTo(rhs.transform.GetSiblingIndex()); });
	}


	void OnEnable()
	{
        // Without a save instance nothing is subscribed; OnDisable makes the same check before
        // removing the handlers.
        if(GameSaveData.instance == null)
        {
            return;
        }

		// Equip and unequip share one handler, because either change needs a full rebuild of the
		// character sheet.
		GameSaveData.instance.playerData.ItemEquiped += PlayerData_EquipedChange;
		GameSaveData.instance.playerData.ItemUnequiped += PlayerData_EquipedChange;
    }
    void OnDisable()
    {
        if (GameSaveData.instance == null)
        {
            return;
        }

        GameSaveData.instance.playerData.ItemEquiped -= PlayerData_EquipedChange;
		GameSaveData.instance.playerData.ItemUnequiped -= PlayerData_EquipedChange;
    }
    void OnDestroy()
    {
        // Removes the level and grade callbacks that the last character rebuild attached to the
        // items in charItems.
        if (CommonUtil.IsEmpty(charItems))
            return;

        if (autoRefreshCharacterStat)
        {
            foreach (var i in charItems)
            {
                if (i == null)
                    continue;
                i.OnLevelChangedCallback -= Item_OnStatChange;
                i.OnGradeChangedCallback -= Item_OnStatChange;
            }
        }
    }
    /// <summary>
    /// The level argument is ignored; the rebuild reads characterItemUID and always uses current
    /// levels.
    /// </summary>
    void Item_OnStatChange(InventoryItem item, int level)
	{
		RefreshCharacterStatistics();
	}
	void PlayerData_EquipedChange(PlayerData arg1, EquipmentContainer arg2, string arg3, InventoryItem arg4)
	{
		// Events that carry no item are ignored.
		if (arg4 == null)
		{
			return;
		}

		RefreshCharacterStatistics();
	}
	/// <summary>
	/// Sums into one Statistic the items returned by GetEquipedInventoryItems for the remembered
	/// character, the character item itself and each non-null achievement statistic item, then
	/// displays it. A positive level that differs from the character's own level swaps in its stats
	/// at that level with the same grade. Example: at level 10 with 12 passed,
	/// iteminfo.GetStatistic(12, Grade, timing) is added instead of inv.GetStatistic(timing). Any
	/// level left at the -1 default uses current stats.
	/// </summary>
	private void RefreshCharacterStatistics(int level = -1)
    {
        // Callbacks from the previous rebuild are removed first, so repeated rebuilds do not stack
        // handlers on the same item.
        if (autoRefreshCharacterStat)
        {
            foreach (var i in charItems)
            {
                if (i == null)
                    continue;
                i.OnLevelChangedCallback -= Item_OnStatChange;
                i.OnGradeChangedCallback -= Item_OnStatChange;
            }
        }
        charItems.Clear();
        // With no character remembered, only the clear-out runs and nothing is displayed;
        // SetInventoryItem relies on this to drop the previous character's subscriptions.
        if (characterItemUID == 0)
            return;

		// The list is replaced by the one that GetEquipedInventoryItems returns, and the character
		// and achievement items are appended to it.
		charItems = GameSaveData.instance.playerData.GetEquipedInventoryItems(characterItemUID);
        var item = GameSaveData.instance.playerData.inventory.Get(characterItemUID);
        charItems.Add(item);

        var tis = GameSaveData.instance.playerData.inventory.GetAchievementStatistics();
        for (int i = 0; i < tis.Count; ++i)
        {
            var inv = tis[i];
            if (inv == null)
                continue;
            charItems.Add(inv);
        }

        Statistic sheet = new Statistic();

		for (int i = 0; i < charItems.Count; ++i)
		{
            InventoryItem inv = charItems[i];
            // The preview level applies only to the character item; equipment and achievement
            // items always add their current stats.
            if (inv.iteminfo.type == ItemInfo.ItemType.Character && level > 0 && level != inv.Level)
            {
                sheet.Add(inv.iteminfo.GetStatistic(level, inv.Grade, timing), true);
            }
            else
            {
                sheet.Add(inv.GetStatistic(timing), true);
            }

			// Each item summed in is subscribed, so a level or grade change on any of them
			// triggers a rebuild.
			if (autoRefreshCharacterStat)
            {
                inv.OnLevelChangedCallback += Item_OnStatChange;
                inv.OnGradeChangedCallback += Item_OnStatChange;
            }
        }

        SetStatistics(sheet);
        // Destroyed once displayed; the rows keep only the floats and the text written from it.
        sheet.Destroy();
    }

	/// <summary>
	/// A null item hides every row. A character item switches to the character path. Any other item
	/// clears character mode and shows its own stats (at level when that is positive and differs
	/// from its level) plus those of the items that GetItemEquippedItem returns for it.
	/// </summary>
	public void SetInventoryItem(InventoryItem inventoryItem, int level = -1)
	{
        if (inventoryItem == null)
        {
            HideElements();
            return;
        }

        if (inventoryItem.iteminfo.type == ItemInfo.ItemType.Character)
        {
            characterItemUID = inventoryItem.uid;
            RefreshCharacterStatistics(level);
            return;
        }


        // Setting the UID to zero before refreshing detaches the callbacks from the previous
        // character's items, so later equip events only clear the list and return without
        // redrawing.
        characterItemUID = 0;
        RefreshCharacterStatistics();

        Statistic sheet = new Statistic();
        if (level > 0 && inventoryItem.Level != level)
            sheet.Add(inventoryItem.iteminfo.GetStatistic(level, inventoryItem.Grade, timing), true);
        else
            sheet.Add(inventoryItem.GetStatistic(timing), true);

        // Stats of the items equipped on this item are added on top of its own.
        var equippedItems = GameSaveData.instance.playerData.GetItemEquippedItem(inventoryItem.uid);

        if (equippedItems != null && !CommonUtil.IsEmpty(equippedItems))
        {
            equippedItems.ForEach(r =>
            {
                sheet.Add(r.GetStatistic(timing), true);
            });
        }

        SetStatistics(sheet);

        sheet.Destroy();
    }

    /// <summary>
    /// Both sheets use the item's current grade and differ only in level, and the equipped items'
    /// stats are added to both. The differences shown therefore come only from the level change,
    /// e.g. originLevel 3 against compareLevel 4.
    /// </summary>
    public void SetInventoryItemCompareLevel(InventoryItem inventoryItem, int originLevel, int compareLevel)
    {
        if (inventoryItem == null)
        {
            HideElements();
            return;
        }

        Statistic origin = new Statistic();
        origin.Add(inventoryItem.iteminfo.GetStatistic(originLevel, inventoryItem.Grade, timing), true);

        Statistic compare = new Statistic();
        compare.Add(inventoryItem.iteminfo.GetStatistic(compareLevel, inventoryItem.Grade, timing), true);

        var equippedItems = GameSaveData.instance.playerData.GetItemEquippedItem(inventoryItem.uid);

        if (equippedItems != null && !CommonUtil.IsEmpty(equippedItems))
        {
            equippedItems.ForEach(r =>
            {
                origin.Add(r.GetStatistic(timing), true);
                compare.Add(r.GetStatistic(timing), true);
            });
        }

        SetStatisticsCompare(origin, compare);

        origin.Destroy();
        compare.Destroy();
    }

    /// <summary>
    /// Both sheets use the item's current level with different grades. The compare sheet is passed
    /// as the first (origin) argument, so rows show the compareGrade values as the base and the
    /// originalGrade values as the target.
    /// </summary>
    public void SetInventoryItemCompareBeforGrade(InventoryItem inventoryItem, int originalGrade, int compareGrade)
    {
        if (inventoryItem == null)
        {
            HideElements();
            return;
        }

        Statistic origin = new Statistic();
        origin.Add(inventoryItem.iteminfo.GetStatistic(inventoryItem.Level, originalGrade, timing), true);

        Statistic compare = new Statistic();
        compare.Add(inventoryItem.iteminfo.GetStatistic(inventoryItem.Level, compareGrade, timing), true);

        var equippedItems = GameSaveData.instance.playerData.GetItemEquippedItem(inventoryItem.uid);

        if (equippedItems != null && !CommonUtil.IsEmpty(equippedItems))
        {
            equippedItems.ForEach(r =>
            {
                origin.Add(r.GetStatistic(timing), true);
                compare.Add(r.GetStatistic(timing), true);
            });
        }

        SetStatisticsCompare(compare, origin);

        compare.Destroy();
        origin.Destroy();
    }

    /// <summary>
    /// Origin is the item's current stats. For a character the compare sheet uses its current level
    /// with the given grade; any other item is evaluated at level 1 with that grade. Neither sheet
    /// is destroyed here.
    /// </summary>
    public void SetInventoryItemCompareGrade(InventoryItem inventoryItem, int grade)
    {
        if (inventoryItem == null)
        {
            HideElements();
            return;
        }

        Statistic origin = inventoryItem.GetStatistic(timing);
        Statistic compare = null;
        if (inventoryItem.iteminfo.type == ItemInfo.ItemType.Character)
        {
            compare = inventoryItem.iteminfo.GetStatistic(inventoryItem.Level, grade, timing);
        }
        else
        {
            compare = inventoryItem.iteminfo.GetStatistic(1, grade, timing);
        }

        SetStatisticsCompare(origin, compare);
    }

    public void SetStatistics(Statistic statistic)
    {
        // 우선 유저한테는 꼭 필요한 능력치만 골라서 보여주도록 하자
        if (power_stat != null)
        {
            float power = statistic.CalcCombatPower();
            power_stat.SetStatisticsValue(string.Empty, power);
            if (power_stat.gameObject.activeSelf == false)
            {
                power_stat.gameObject.SetActive(true);
            }
        }

        List<StatisticWeight> values = new List<StatisticWeight>();
        // Scans the first 29 Statistic.Type values by index. With showZeroStatistic off, types
        // that are missing or zero are skipped, and types whose weight is not visible are always
        // skipped.
        for (int i = 0; i < 29; i++)
        {
            Statistic.Type type = (Statistic.Type)i;
            if (!showZeroStatistic && (!statistic.Exists(type) || statistic.GetStatus(type) == 0f))
                continue;

            StatisticWeight weight = ItemManager.instance.GetStatisticWeightByType(type);
            if (!weight.visible)
                continue;

            values.Add(weight);
        }

        // 우선 정해진 데이터 대로 보여준다.
        foreach (var fixedElem in fixedTypeElements)
        {
            // A fixed row is shown only when its type survived the filtering above, and it is then
            // removed from values so no generic row repeats it.
            StatisticWeight fixedWeight = values.Find(r => r.type == fixedElem.m_type);
            fixedElem.gameObject.SetActive(fixedWeight != null);
            if (fixedWeight != null)
            {
                fixedElem.SetStatistics(statistic);
                values.Remove(fixedWeight);
            }
        }

        RefreshStatisticsSort(values);

        // Counts rows actually filled, kept apart from i so that a null weight does not leave an
        // empty row between filled ones.
        int showElmIndex = 0;

        for (int i = 0; i < values.Count; i++)
        {
            // Null means the pool is used up and cloning is off, so the remaining types are
            // silently dropped.
            GUI_StatisticsElement statisticsElement = GetElement(showElmIndex);
            if (statisticsElement == null)
                break;
            StatisticWeight weight = values[i];
            if (weight == null)
                continue;
            statisticsElement.SetStatisticsWithType(statistic, weight.type);
            if (statisticsElement.gameObject.activeSelf == false)
            {
                statisticsElement.gameObject.SetActive(true);
            }

            showElmIndex += 1;
        }

        // 남아있는 것을 Hide시켜줌
        for (int i = showElmIndex; i < elements.Count; i++)
        {
            // Rows past the last filled index are hidden, so a shorter sheet than the previous one
            // leaves no stale rows visible.
            if (elements[i] != null && elements[i].gameObject.activeSelf)
            {
                elements[i].gameObject.SetActive(false);
            }
        }
    }

	/// <summary>
	/// Compares two sheets, with three differences from SetStatistics: a type is kept if either
	/// sheet has it, zero values are not filtered, and fixed-type rows are always shown and filled
	/// last, even when neither sheet contains their type. Fixed types are removed from the generic
	/// list up front.
	/// </summary>
	public void SetStatisticsCompare(Statistic origin, Statistic compare)
	{
		int showElmIndexs = 0;

		// 우선 유저한테는 꼭 필요한 능력치만 골라서 보여주도록 하자
		if (power_stat != null)
		{
			// Power is computed from both sheets, so the power row shows the origin total next to
			// the compare total.
			float power = origin.CalcCombatPower();
			float powerCompare = compare.CalcCombatPower();
			if (power_stat.gameObject.activeSelf == false)
			{
				power_stat.gameObject.SetActive(true);
			}

			power_stat.SetStatisticsCompareValue(string.Empty, power, powerCompare);
		}

        List<StatisticWeight> values = new List<StatisticWeight>();
        for (int i = 0; i < 29; i++)
        {
            Statistic.Type type = (Statistic.Type)i;
            if (!origin.Exists(type) && !compare.Exists(type))
                continue;

            StatisticWeight weight = ItemManager.instance.GetStatisticWeightByType(type);
            if (!weight.visible)
                continue;

            values.Add(weight);
        }

		values.RemoveAll(r => fixedTypeElements.Exists(e => e.m_type == r.type));

		RefreshStatisticsSort(values);

		for (int i = 0; i < values.Count; i++)
		{
			GUI_StatisticsElement ele = GetElement(showElmIndexs);
			if (ele == null)
				break;
			StatisticWeight weight = values[i];
			if (weight == null)
				continue;
            ele.SetStatisticsCompareWithType(origin, compare, weight.type);

            if (ele.gameObject.activeSelf == false)
			{
				ele.gameObject.SetActive(true);
			}

			showElmIndexs += 1;
		}

		// 남아있는 것을 Hide시켜줌
		for (int i = showElmIndexs; i < elements.Count; i++)
		{
			if (elements[i] != null && elements[i].gameObject.activeSelf)
			{
				elements[i].gameObject.SetActive(false);
			}
		}

		// 무조건 보여줄 애들
		foreach (var elem in fixedTypeElements)
		{
			// These rows are activated unconditionally here, unlike in SetStatistics, where absent
			// types hide them.
			if (elem.gameObject.activeSelf == false)
			{
				elem.gameObject.SetActive(true);
			}
            elem.SetStatisticsCompare(origin, compare);
		}
	}
	
	/// <summary>
	/// Returns the row at index, creating one if possible. Example: with 3 rows, index 3 returns a
	/// fresh clone at position 3 in clone mode. Otherwise index 0 on an empty list falls back to
	/// the template, and any other missing index returns null. Callers ask for consecutive indices,
	/// so clones line up with their indices.
	/// </summary>
	GUI_StatisticsElement GetElement(int index)
	{
		if (elements.Count <= index)
		{
			if (cloneElement)
				return CloneElement();
			if (index == 0)
			{
				if (elements.Count == 0 && element != null)
				{
					elements.Add(element);
					return element;
				}
			}
			return null;
		}
		return elements[index];
	}
	/// <summary>
	/// The copy goes under the template's parent and is appended to elements; its activity state is
	/// inherited from the template at the moment of copying.
	/// </summary>
	GUI_StatisticsElement CloneElement()
	{
        GameObject clone = Instantiate(element.gameObject, element.transform.parent);
        GUI_StatisticsElement newElem = clone.GetComponent<GUI_StatisticsElement>();
        elements.Add(newElem);
        return newElem;
	}

	/// <summary>
	/// Hides the pooled rows, the power row and the fixed rows; nothing is destroyed, so later Set*
	/// calls reuse them.
	/// </summary>
	public void HideElements()
	{
		foreach (var element in elements)
		{
			if (element.gameObject.activeSelf)
			{
				element.gameObject.SetActive(false);
			}
		}

		if (power_stat != null)
		{
			if (power_stat.gameObject.activeSelf)
				power_stat.gameObject.SetActive(false);
		}

		foreach (var element in fixedTypeElements)
		{
			if (element.gameObject.activeSelf)
			{
				element.gameObject.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Sorts ascending by order, with equal orders compared as 0. Any pair containing an invisible
	/// weight returns 1, but both callers filter those out beforehand. List.Sort is not stable, so
	/// rows with equal order can swap between refreshes.
	/// </summary>
	public void RefreshStatisticsSort(List<StatisticWeight> statisticWeights)
	{
		if (statisticWeights == null)
			return;

		statisticWeights.Sort((lhs, rhs) =>
		{
			if (!lhs.visible || !rhs.visible)
				return 1;
			if (lhs.order == rhs.order)
				return 0;
			return lhs.order < rhs.order ? -1 : 1;
		});
	}

	/// <summary>
	/// Items subscribed during the last character rebuild; OnDestroy and the next rebuild
	/// unsubscribe from exactly these.
	/// </summary>
	List<InventoryItem> charItems = new List<InventoryItem>();
    /// <summary>
    /// Zero means no character is being shown.
    /// </summary>
    private long characterItemUID = 0;
}
