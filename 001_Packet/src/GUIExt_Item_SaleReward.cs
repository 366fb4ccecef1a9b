/*
 * Shows the first sell reward of the item's info as an icon and a count inside objectSaleReward.
 */
using I2.Loc;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Item_SaleReward : GUIExt_Item_Base
{
	public Image iconImage;

	public TextMeshProUGUI count;

	public GameObject objectSaleReward;

	protected override void RefreshUI()
	{
		if (!(objectSaleReward == null))
		{
			// Hidden first, so an expired item, missing data or an empty reward list leaves it
			// off; only the first reward entry is ever displayed.
			objectSaleReward.SetActive(false);
			if (!(inventoryItem == null) && !inventoryItem.IsExpireItem && !(itemdata == null) && !(itemdata.ItemInfo == null))
			{
				System.Collections.Generic.List<ItemSimple> sell_rewards = itemdata.ItemInfo.sell_rewards;
				if (sell_rewards != null && sell_rewards.Count > 0 && sell_rewards[0] != null && !(sell_rewards[0].iteminfo == null))
				{
					if (iconImage != null)
					{
						iconImage.sprite = sell_rewards[0].iteminfo.image;
					}
					if (count != null)
					{
						count.text = sell_rewards[0].count.ToString();
					}
					objectSaleReward.SetActive(true);
				}
			}
		}
	}
}
