/*
 * Labels the item's skill kind with localized text: StrikerSkill for items whose equip slot is
 * striker_skill, ActiveSkill for any other item, and empty text when there is no item info.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class GUIExt_Item_SkillType : MonoBehaviour
{
	public GUIData_Item itemdata;

	public TextMeshProUGUI text;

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
		if (!(text == null))
		{
			if (obj.ItemInfo == null)
			{
				text.text = string.Empty;
			}
			else if (obj.ItemInfo.equipSlot == "striker_skill")
			{
				text.text = I2.Loc.ScriptLocalization.Get("StrikerSkill");
			}
			else
			{
				text.text = I2.Loc.ScriptLocalization.Get("ActiveSkill");
			}
		}
	}
}
