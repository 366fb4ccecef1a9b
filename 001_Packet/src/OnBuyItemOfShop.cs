/*
 * Reacts to GameManager's shop-purchase event for as long as this component exists, subscribing in
 * Awake and unsubscribing in OnDestroy. A non-gacha purchase sends the no-gacha completion UI
 * event. A gacha purchase hides the purchase UI, and if it has a reopen item its result is shown
 * only while opening is proceeding or when a count threshold is met.
 */
using System.Collections.Generic;
using UnityEngine;
using DoozyUI;
using Packet;


public class OnBuyItemOfShop : MonoBehaviour {

    private int beforeReopenCount = 0;

    private void Awake()
    {
        GameManager.OnBuyItemOfShop += GameManager_OnBuyItemOfShop;
        beforeReopenCount = GameSaveData.instance.gachaOpenData.maxOpenCount;
    }

    private void OnDestroy()
    {
        GameManager.OnBuyItemOfShop -= GameManager_OnBuyItemOfShop;
    }

    public void GameManager_OnBuyItemOfShop(string shopiteminfo, List<ItemGetResult> buyItems)
	{
        if (CommonUtil.IsEmpty(buyItems))
        {
            return;
        }

        var shopItemInfo = ItemManager.instance.GetShopItemInfoByGuid(shopiteminfo);
		if (shopItemInfo.gachaItem == false) 
		{
			DoozyUI.UIManager.SendGameEvent ("ShowPurchaseComplete_NoGacha");
            return;
		}

        DoozyUI.UIManager.SendGameEvent("HidePurchase");

        if (string.IsNullOrEmpty(shopItemInfo.gachaReopenItem))
        {
		    GameManager.ShowGachaResult (buyItems);
		    return;
	    }

        if (GameSaveData.instance == null || GameSaveData.instance.gachaOpenData == null)
        {
            return;
        }

        if (GameSaveData.instance.gachaOpenData.proceeding)
        {
            GameManager.ShowGachaResult(buyItems);
            beforeReopenCount = GameSaveData.instance.gachaOpenData.count;
            return;
        }
        else
        {
            // beforeReopenCount starts at maxOpenCount and, after a result is shown, holds the
            // saved count; e.g. with maxOpenCount 5 the result shows here only if that stored
            // value was 4.
            if (beforeReopenCount == GameSaveData.instance.gachaOpenData.maxOpenCount - 1)
            {
                GameManager.ShowGachaResult(buyItems);
                beforeReopenCount = GameSaveData.instance.gachaOpenData.count;
            }
        }
	}
}
