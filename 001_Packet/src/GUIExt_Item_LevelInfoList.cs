/*
 * Fills a list of level-info elements from the bound item's level tables, one element per level
 * entry, with its icon, name and statistics. It marks the element matching the owned item's level
 * as selected. Elements come from the preset list; when cloneElement is set, extra copies of the
 * template are created on demand and kept for reuse. After filling, the horizontal scroll moves
 * toward the selected level.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUIExt_Item_LevelInfoList : MonoBehaviour
{
	public TextMeshProUGUI infoWIndowName;
	public GUIData_Item itemdata;
	public Category category;
	public List<GUI_ItemLevelInfoElement> levelInfoStatistics;
	public GUI_ItemLevelInfoElement element;
	public bool cloneElement;
	public UnityEngine.UI.ScrollRect scrollRect;
	public RectTransform contentPanel;
	
	InventoryItem targetInvenItem;

	public enum Category
	{
		LevelUp,
		GradeUp,
	}

	void Awake()
	{
		if (itemdata == null)
			itemdata = GetComponent<GUIData_Item>();

		itemdata.OnChanged += Itemdata_OnChanged;
		Itemdata_OnChanged(itemdata);
	}
	void OnDestroy()
	{
		itemdata.OnChanged -= Itemdata_OnChanged;
	}

	void Itemdata_OnChanged(GUIData_Item obj)
	{
		// All elements are hidden first so rows left from a previous item disappear; only the
		// filled ones are reactivated.
		HideElements();
		targetInvenItem = null;
		
		if (obj == null)
			return;

		if (obj.ItemInfo == null)
			return;
		
		if (infoWIndowName != null)
		{
			infoWIndowName.text = obj.ItemInfo.Name;
		}

		switch (category)
		{
			case Category.LevelUp:
				for (int i = 0; i < obj.ItemInfo.LevelTables.Count; ++i)
				{
					var table = obj.ItemInfo.LevelTables[i];
					if (table == null)
						continue;
					
					for (int j = 0; j < table.levels.Count; ++j)
					{
						var info = table.levels[j];
						if (info == null)
							continue;

						var e = GetElement(j);
						if (e == null)
							continue;

						if (e.gradeIcon != null)
							e.gradeIcon.sprite = info.image;

						if (e.gradeName != null)
							e.gradeName.text = info.Name;
						if (e.notSelectedgradeName != null)
							e.notSelectedgradeName.text = info.Name;

						// Statistics are taken for level j + 1, so the element at index 0 shows
						// level 1.
						if (e.guiStatistics != null)
							e.guiStatistics.SetStatistics(obj.ItemInfo.GetStatistic(j + 1, 1));

						var iteminven = Starter.API.Inventory.inventory.GetByItemGuid(obj.ItemInfo.guid);
						if (iteminven != null && j + 1 == iteminven.Level)
						{
							if (e.selected != null)
								e.selected.Invoke();

							targetInvenItem = iteminven;
						}
						else
						{
							if (e.notSelected != null)
								e.notSelected.Invoke();
						}
						

						e.gameObject.SetActive(true);	
					}
				}

				InitScrollPosition();
			break;


			case Category.GradeUp:
				break;
		}

	}

	void InitScrollPosition()
	{
		if (targetInvenItem == null || scrollRect == null || contentPanel == null)
			return;

		// Example: level 3 with 10 children gives (3 - 1) / 10 = 0.2. Any level above childCount -
		// 2, such as 9 here, pins the scroll to the end at 1.
		float normalizePos = (targetInvenItem.Level - 1f) / contentPanel.childCount;
		if (normalizePos < 0f)
			normalizePos = 0f;

		if (targetInvenItem.Level > contentPanel.childCount - 2)
			normalizePos = 1f;

		scrollRect.horizontalNormalizedPosition = normalizePos;
	}
	
	
	void UpdateLevelTabel()
	{
		
	}

	GUI_ItemLevelInfoElement GetElement(int index)
	{
		// Past the preset list, a clone is appended; without cloning, null is returned and the
		// caller skips that level.
		if (levelInfoStatistics.Count <= index)
		{
			if (cloneElement)
			{
				return CloneElement();
			}

			return null;
		}

		return levelInfoStatistics[index];
	}

	GUI_ItemLevelInfoElement CloneElement()
	{
		var clone = GameObject.Instantiate(element.gameObject, element.transform.parent);
		var elementComp = clone.GetComponent<GUI_ItemLevelInfoElement>();
		levelInfoStatistics.Add(elementComp);

		return elementComp;
	}

	public void HideElements()
	{
		foreach (var e in levelInfoStatistics)
		{
			e.gameObject.SetActive(false);
		}
	}
}
