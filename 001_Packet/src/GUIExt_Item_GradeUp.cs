/*
 * Drives a grade-up panel for one item. It tracks the target item from GUIData_Item, judges
 * whether a grade-up is possible, sends the server request, and shows the gold cost, a
 * confirmation text, a preview of the next-grade item and stat comparisons. Characters need only
 * their grade-up prices. Other items also need a material item of the same grade, and both items
 * must be at max level. Inventory changes are watched only while the panel is enabled and a next
 * grade exists. A grade change on the target fires GradeUpDone and, when the grade rose past the
 * recorded old grade, GradeUpSuccess.
 */
using UnityEngine;
using I2.Loc;
using TMPro;
using Nettention.Proud;
using UnityEngine.Events;

public class GUIExt_Item_GradeUp : MonoBehaviour
{

    public GUIData_Item itemdata;
    InventoryItem targetitem;

    public GUIData_Item material;
	public GUIData_Item result;

	[SpaceAttribute]
    public TextMeshProUGUI textPrice;
	[SpaceAttribute]
    public TextMeshProUGUI textResultDescription;

	public string formatResultDescription;
	public string formatPrice = "{0:n0}";

	[SpaceAttribute]
	public GUI_Statistics statistics;
	public bool manualUpdateStatistics;

	public UnityEvent GradeUpAvailable;
	public UnityEvent GradeUpUnavailable;
	public UnityEvent GradeUpDone;
	public UnityEvent GradeUpSuccess;
	public UnityEvent MaxGrade;

	/// <summary>
	/// Hides MonoBehaviour.enabled. This flag is set in OnEnable and cleared in OnDisable.
	/// </summary>
	new bool enabled;

	private void Awake ()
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

		if (targetitem != null)
		{
			targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
		}
	}

    private void OnEnable()
    {
		if (material != null)
		{
			material.OnChanged += Material_OnChanged;
		}

        enabled = true;
        RegisterInventoryChangeEvent();
	}

    /// <summary>
    /// Skips when the panel is disabled, no target is set, or no grade info exists for the next
    /// grade. The handler is removed before it is added so repeated calls leave a single
    /// subscription.
    /// </summary>
    void RegisterInventoryChangeEvent()
    {
        if (enabled == false)
        {
            return;
        }

        if (targetitem == null)
        {
            return;
        }

        if (targetitem.iteminfo.GetGradeInfo((byte)(targetitem.Grade + 1)) == null)
        {
            return;
        }

        if (Starter.API.Inventory.inventory != null)
        {
			Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
			Starter.API.Inventory.inventory.Changed += Inventory_Changed;
        }
    }

    void Material_OnChanged(GUIData_Item obj)
	{
		if (IsAvailable())
		{
			GradeUpAvailable.Invoke();
		}
		else
		{
			GradeUpUnavailable.Invoke();
		}

		RefreshGUI();
	}

	/// <summary>
	/// Returns false with no target. Characters are judged only by CheckPrices on their grade-up
	/// prices. Other items need a material of equal grade, and both target and material must have
	/// Level &gt;= MaxLevel.
	/// </summary>
	bool IsAvailable()
	{
		if (targetitem == null)
		{
			return false;
		}

		if (targetitem.iteminfo.type == ItemInfo.ItemType.Character)
		{
			return GameManager.instance.CheckPrices(targetitem.gradeup_prices, false);
		}

		if (material == null || material.inventory_item == null)
		{
			return false;
		}
		var materialItem = material.inventory_item;


		if (materialItem.Grade != targetitem.Grade)
		{
			return false;
		}

		if (targetitem.Level < targetitem.MaxLevel)
		{
			return false;
		}

		if (materialItem.Level < materialItem.MaxLevel)
		{
			return false;
		}
		return true;
	}

	private void OnDisable()
	{
		enabled = false;

		if (material != null)
		{
			material.OnChanged -= Material_OnChanged;
		}

		if (Starter.API.Inventory.inventory != null)
		{
			Starter.API.Inventory.inventory.Changed -= Inventory_Changed;
		}
	}

	/// <summary>
	/// Characters send their own uid. Other items also send the material's uid and return early
	/// without a material. oldGrade is recorded before the item request so the grade callback can
	/// tell whether the grade rose.
	/// </summary>
	public void GradeUp()
	{
		if (itemdata.inventory_item == null)
		{
			return;
		}

		if (itemdata.inventory_item.iteminfo.type == ItemInfo.ItemType.Character)
		{
			Starter.Servers.GameServer.Proxy.Req_GradeUpCharacter(HostID.HostID_Server, RmiContext.ReliableSend, itemdata.inventory_item.uid);
		}
		else
		{
			if (material == null || material.inventory_item == null)
			{
				return;
			}
			long output_item_uid = material.inventory_item.uid;
			oldGrade = itemdata.inventory_item.Grade;
			Starter.Servers.GameServer.Proxy.Req_ItemGradeUp(HostID.HostID_Server, RmiContext.ReliableSend, itemdata.inventory_item.uid, output_item_uid);
		}

		
	}
	int oldGrade;


	void Itemdata_OnChanged(GUIData_Item obj)
	{

		if (targetitem != null)
		{
			targetitem.OnGradeChangedCallback -= Targetitem_OnGradeUpCallback;
		}

		targetitem = obj.inventory_item;

		if (targetitem != null)
		{
			targetitem.OnGradeChangedCallback += Targetitem_OnGradeUpCallback;
		}

		RegisterInventoryChangeEvent();

		if (IsAvailable())
		{
			GradeUpAvailable.Invoke();
		}
		else
		{
			GradeUpUnavailable.Invoke();
		}


		RefreshGUI();

	}

	void Targetitem_OnGradeUpCallback(InventoryItem item, int level)
	{
		GradeUpDone.Invoke();
		// GradeUpSuccess fires only when the reported value exceeds the grade saved in GradeUp.
		if (level > oldGrade)
		{
			GradeUpSuccess.Invoke();
		}
		RefreshGUI();
	}

	void Inventory_Changed()
	{
		if (IsAvailable())
		{
			GradeUpAvailable.Invoke();
		}
		else
		{
			GradeUpUnavailable.Invoke();
		}

		RefreshGUI();
	}

    void RefreshGUI()
    {
		// When UpdateGradePrice returns false, the preview and statistics are left untouched.
		if (!UpdateGradePrice())
		{
			return;
		}
		UpdateGradeResult();
		UpdateStatistics();
	}

    /// <summary>
    /// Returns false only when a description text is assigned but the grade component cannot be
    /// found. The cost shown is the count of the "Gold" price entry, or 0 when there is none.
    /// </summary>
    bool UpdateGradePrice()
    {
		if (targetitem != null)
		{
			Price goldPrice = targetitem.gradeup_prices.Find(r => r.iteminfo.id == "Gold");
			int price = goldPrice != null ? goldPrice.count : 0;
			if (textPrice != null)
			{
				textPrice.text = string.Format(formatPrice, price);
			}

			if (textResultDescription != null)
			{
				if (itemdata.gradeData == null)
				{
					return false;
				}
				var gradeData = itemdata.gradeData.GetComponent<GUIData_ItemGrade>();
				if (gradeData == null)
				{
					return false;
				}
				
				string descriptionString = ScriptLocalization.Get("AdvancementConfirmationMessage");
				// The message is filled with the next grade's string and the item's name.
				string resultString = gradeData.GetGradeString(targetitem.Grade + 1, false);
				textResultDescription.text = string.Format(descriptionString, resultString, targetitem.iteminfo.Name);
			}

			if (targetitem.Grade >= targetitem.iteminfo.MaxGrade)
			{
				if (MaxGrade != null)
				{
					MaxGrade.Invoke();
				}
			}
		}
		else
		{
			if (textPrice != null)
			{
				textPrice.text = string.Format(formatPrice, 0);
			}

			if (textResultDescription != null)
			{
				textResultDescription.text = string.Empty;
			}
		}
		return true;
	}

    void UpdateGradeResult()
    {
		if (result == null)
		{
			return;
		}
		if (targetitem == null)
		{
			result.SetInventoryItem(null, false);
		}
		else
		{
			// For example, grade 5 with MaxGrade 5 gives 6, which is then capped back to 5.
			byte tempItemGrad = (byte)(targetitem.Grade + 1);

			//최종강화단계체크
			if (tempItemGrad > targetitem.iteminfo.MaxGrade)
			{
				tempItemGrad = targetitem.iteminfo.MaxGrade;
			}
			
			//강화할 목표 아이템이 없거나., 기존에 있던 강화결과 인벤아이템이 현재 타겟업데이트할 아이템과 다를경우에 갱신한다.
			if (result.inventory_item == null ||
				(result.inventory_item.item_guid != targetitem.item_guid
				|| result.inventory_item.Level != targetitem.Level
				|| result.inventory_item.Grade != tempItemGrad))
			{
				InventoryItem tempam = new InventoryItem(targetitem.item_guid, 1);
				tempam.Level = targetitem.Level;
				tempam.Grade = tempItemGrad;
				// The preview copies only guid, level and grade, and its uid is set to
				// long.MaxValue rather than to the target's uid.
				tempam.uid = long.MaxValue;
				result.SetInventoryItem(tempam, false);
			}
		}

	}

    void UpdateStatistics()
    {
		if (manualUpdateStatistics)
		{
			return;
		}

		RefreshStatistics();
    }

	/// <summary>
	/// Public so it can be driven from outside when manualUpdateStatistics stops the automatic
	/// refresh. The current grade is compared with the next grade, or with itself at max grade.
	/// </summary>
	public void RefreshStatistics()
	{
		if (statistics == null)
		{
			return;
		}
		if (targetitem != null)
		{
			statistics.SetInventoryItemCompareGrade(targetitem, targetitem.Grade < targetitem.iteminfo.MaxGrade ? targetitem.Grade + 1 : targetitem.Grade);
		}
		else
		{
			statistics.HideElements();
		}
	}
}
