/*
 * Shows the localized recommended-level text for the item, hiding rootObject when there is no item
 * info or the recommended level is zero or below.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

public class GUIExt_Item_RecommendedLevel : GUIExt_Item_Base
{
	public GameObject rootObject;

	public TextMeshProUGUI text;

	protected override void RefreshUI()
	{
		base.RefreshUI();
		if (itemInfo == null || itemInfo.level_recommended <= 0)
		{
			if (rootObject != null)
			{
				rootObject.SetActive(value: false);
			}
		}
		else
		{
			if (rootObject != null)
			{
				rootObject.SetActive(value: true);
			}
			if (text != null)
			{
				text.text = string.Format(ScriptLocalization.Get("RecommendedLevel"), itemInfo.level_recommended);
			}
		}
	}
}
