/*
 * Shows one grade node of an item's grade tree. It tracks a target inventory item or item info,
 * draws the grade edge, the name with its grade suffix and the material prices, and raises Learn
 * events that say whether that grade is owned, can be learned next, or is out of reach. Nodes talk
 * to each other through the static OnSelectItem event: Select broadcasts a node, and every live
 * instance whose refreshSelectKey matches copies its grade, passive flag and item. UpdateUI adds
 * the grade-change handler to the target item, so every method here that calls it removes that
 * handler first, keeping at most one subscription.
 */
using I2.Loc;
using UnityEngine;
using System.Collections.Generic;
using System;
using TMPro;
using Nettention.Proud;
using UnityEngine.Events;

public class GUIExt_Item_GradeTree : MonoBehaviour
{
	/// <summary>
	/// Per-grade visuals. gradeEdge is shown only on the entry whose grade equals showSettingGrade,
	/// and objPlus is shown on every entry while the node is a passive skill.
	/// </summary>
	[Serializable]
	public class ActiveObject
	{
		public GameObject gradeEdge;
		public GameObject objPlus;
		public int grade = 1;
	}

    public GUIData_Item itemdata;
	public GUIData_Item characterItemdata;

	public int showSettingGrade;
	public bool isPassiveSkill;
    public TextMeshProUGUI text;
    public GameObject objGradeDAta;

	public List<ActiveObject> gradeDatas = new List<ActiveObject>();

	/// <summary>
	/// Static, so one Select reaches every instance. Each instance adds its handler in Awake and
	/// removes it in OnDestroy.
	/// </summary>
	public static event Action<string, GUIExt_Item_GradeTree> OnSelectItem;

	public UnityEvent LearnAvailable;
	public UnityEvent LearnUnavailable;
	public UnityEvent LearnDone;
	public UnityEvent LearnedNow;

	public string refreshSelectKey;

	public GUIExt_Item_StatisticPreView guiExtItemStatisticPreView;

	public List<GUI_PriceElement> priceElements;

	public GUIExt_Item_Learn guiExtItemLearn;

	public int offset;

	public static void SelectItem(string refreshSelectKey_, GUIExt_Item_GradeTree itemData)
	{
		if (OnSelectItem != null)
		{
			OnSelectItem(refreshSelectKey_, itemData);
		}
	}

	private void Awake ()
	{
		if (itemdata == null)
		{
			itemdata = GetComponent<GUIData_Item>();
		}

		OnSelectItem += GradeTree_OnSelectItem;
		// Itemdata_OnChanged is called at the end of Awake so the node draws its starting item
		// without waiting for the first change.
		itemdata.OnChanged += Itemdata_OnChanged;

		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;
			Starter.API.Inventory.inventory.Changed += Inventory_Changed;
		}
		Itemdata_OnChanged(itemdata);
	}

	void OnDestroy()
	{
		OnSelectItem -= GradeTree_OnSelectItem;
		itemdata.OnChanged -= Itemdata_OnChanged;
		if (targetItem != null)
		{
			targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
		}

		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;
			Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
		}
	}

	private void OnEnable()
	{
	}



	/// <summary>
	/// The key filter lets the node through when both keys are empty or when they are equal. For
	/// example, keys "GradeTree" and "" do not match, so the call returns.
	/// </summary>
	void GradeTree_OnSelectItem(string refreshSelectKey_, GUIExt_Item_GradeTree GUIExtItemGradeTree)
	{
		if ((refreshSelectKey != string.Empty || refreshSelectKey_ != string.Empty))
		{
			if (refreshSelectKey_ != refreshSelectKey)
			{
				return;
			}
		}
		// The shown grade is the sender's grade plus this node's offset. For example, sender grade
		// 3 with offset 1 gives 4.
		showSettingGrade = GUIExtItemGradeTree.showSettingGrade + offset;
		isPassiveSkill = GUIExtItemGradeTree.isPassiveSkill;
		if (guiExtItemLearn != null)
		{
			guiExtItemLearn.enabled = isPassiveSkill;
		}
		if (guiExtItemStatisticPreView != null)
		{
			guiExtItemStatisticPreView.grade = showSettingGrade;
			guiExtItemStatisticPreView.statisticType = isPassiveSkill ? GUIExt_Item_StatisticPreView.StatisticTypeType.PassiveSkill : GUIExt_Item_StatisticPreView.StatisticTypeType.Grade;
		}



		// An owned item is preferred. Item info alone is used when the sender holds no inventory
		// item.
		if (GUIExtItemGradeTree.targetItem != null)
		{
			itemdata.SetInventoryItem(GUIExtItemGradeTree.targetItem);
		}
		else
		{
			itemdata.SetItemInfo(GUIExtItemGradeTree.targetItemInfo);
		}
	}

	/// <summary>
	/// Picks the price row for the shown grade, or level row (1, 1) for a passive skill. Each price
	/// element gets the price at its own index. With 3 elements and 2 prices, the third element
	/// gets null together with the full list.
	/// </summary>
	void SetMatrialCount()
	{
		if (priceElements == null || CommonUtil.IsEmpty(priceElements))
		{
			return;
		}

		if (itemdata.ItemInfo != null)
		{
			ItemLevelInfo targetInfo = null;
			if (!isPassiveSkill)
			{
				targetInfo = itemdata.ItemInfo.GetGradeInfo((byte)showSettingGrade);
			}
			else
			{
				targetInfo = itemdata.ItemInfo.GetLevelInfo(1, 1);
			}

            if (targetInfo == null)
            {
                return;
            }

			for (int i = 0; i < priceElements.Count; ++i)
			{
				if (targetInfo.prices.Count <= i)
				{
					priceElements[i].SetPrice(null, targetInfo.prices);
				}
				else
				{
					priceElements[i].SetPrice(targetInfo.prices[i], targetInfo.prices);
				}
			}
		}


	}

	void SetGrade()
	{
		if (gradeDatas == null)
		{
			return;
		}

		foreach (var gradeData in gradeDatas)
		{
			if (gradeData.gradeEdge != null)
			{
				gradeData.gradeEdge.SetActive(gradeData.grade == showSettingGrade);
			}
			if (gradeData.objPlus != null)
			{
				gradeData.objPlus.SetActive(isPassiveSkill);
			}
		}
	}

	void SetName()
	{
		if (text == null)
		{
			return;
		}
		if (itemdata == null)
		{
			return;
		}
		if (targetItemInfo == null)
		{
			text.text = string.Empty;
			return;
		}

		// The text is the parent item's name, or empty, followed by the grade string from
		// GUIData_ItemGrade when that component is present.
		string textString = itemdata.parentItem != null && itemdata.parentItem.ItemInfo != null ? itemdata.parentItem.ItemInfo.Name : string.Empty;
		if (objGradeDAta != null)
		{
			GUIData_ItemGrade gdig = objGradeDAta.GetComponent<GUIData_ItemGrade>();
			if (gdig)
			{
				textString += gdig.GetGradeString(showSettingGrade, isPassiveSkill);
			}
		}
		text.text = textString;
	}

	InventoryItem targetItem;
	ItemInfo targetItemInfo;
	private void Itemdata_OnChanged(GUIData_Item obj)
	{
		if (targetItem != null)
		{
			targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
		}
		targetItem = obj.inventory_item;
		targetItemInfo = obj.ItemInfo;

		UpdateUI();
	}

	void Inventory_OnAddItem(InventoryItem item, int count)
	{
		if (item == null)
		{
			return;
		}
		// Only an added item that is the same instance as the target, or that shares its item
		// info, retargets this node.
		if (targetItem != item && targetItemInfo != item.iteminfo)
		{
			return;
		}

		if (targetItem != null)
		{
			targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
		}

		targetItem = item;
		targetItemInfo = item.iteminfo;
		UpdateUI();
	}

	void Inventory_Changed()
	{
		if (targetItem != null)
		{
			targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
		}
		UpdateUI();
	}

	void TargetItem_OnGradeChangedCallback(InventoryItem item, int grade)
	{
		// Only a change that reaches exactly the shown grade causes a refresh. Other grade changes
		// leave the subscription in place.
		if (showSettingGrade != grade)
		{
			return;
		}

        if (targetItem != null)
		{
			targetItem.OnGradeChangedCallback -= TargetItem_OnGradeChangedCallback;
		}

        targetItem = item;
		targetItemInfo = item.iteminfo;
		UpdateUI();
    }
	void UpdateUI()
	{
		SetGrade();
		SetName();
		SetMatrialCount();
		if (targetItem != null)
		{
			// A character item's grade, when one is set, takes precedence over the target's own
			// grade.
			byte currentGrade = characterItemdata != null && characterItemdata.inventory_item != null ? characterItemdata.inventory_item.Grade : targetItem.Grade;
			if (currentGrade >= showSettingGrade)
			{
				LearnDone.Invoke();
			}
			else
			{
				// For example, with current grade 2 and affordable prices, shown grade 3 fires
				// LearnAvailable, but only for Character items, while shown grade 4 fires
				// LearnUnavailable. In every case that is not done, the node listens for grade
				// changes so it refreshes once the item reaches its grade.
				if (GameManager.instance.CheckPrices(targetItem.gradeup_prices, false))
				{
					if (currentGrade + 1 == showSettingGrade)
					{
						if (targetItem.iteminfo.type == ItemInfo.ItemType.Character)
						{
							LearnAvailable.Invoke();
						}

						targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;

					}
					else
					{
						targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;
						LearnUnavailable.Invoke();
					}
				}
				else
				{
					targetItem.OnGradeChangedCallback += TargetItem_OnGradeChangedCallback;
					LearnUnavailable.Invoke();
				}
			}
		}
		else
		{
			LearnUnavailable.Invoke();
		}
	}

	/// <summary>
	/// Selects this node under the key "GradeTree" when its grade is the current one, when it is
	/// the affordable next one, or when it is grade 1 and no item is owned. It skips the call when
	/// this node's own key is already "GradeTree".
	/// </summary>
	void AutoSelect()
	{
		if (targetItem != null)
		{
			byte currentGrade = characterItemdata != null && characterItemdata.inventory_item != null ? characterItemdata.inventory_item.Grade : targetItem.Grade;
			if (currentGrade >= showSettingGrade)
			{
				if (currentGrade == showSettingGrade && "GradeTree" != refreshSelectKey)
				{
					Select("GradeTree");
				}
			}
			else
			{
				if (GameManager.instance.CheckPrices(targetItem.gradeup_prices, false))
				{
					if (currentGrade + 1 == showSettingGrade && "GradeTree" != refreshSelectKey)
					{
						Select("GradeTree");
					}
				}
			}
		}
		else
		{
			if (showSettingGrade == 1)
			{
				if ("GradeTree" != refreshSelectKey)
				{
					Select("GradeTree");
				}
			}
		}
	}

    public void Select(string refreshSelectKey_)
    {
        if (itemdata != null)
        {
			SelectItem(refreshSelectKey_, this);
        }
    }
}
