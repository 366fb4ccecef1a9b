/*
 * Drives the screen shown after a gacha result, where the player either reopens the draw or
 * confirms it. Each shop purchase event records the bought shop item guid. On enable, UpdateUI
 * writes the remaining open count and picks an animator trigger from the save data and that item.
 * The button handler finds the shop that holds the item and locks both buttons. It registers an
 * acknowledgement callback, then sends the reopen-or-decision request. The callback unlocks the
 * buttons and either plays the completion animation or sends the "BackProcess" event.
 */
using Starter;
using UnityEngine;
using UnityEngine.UI;
using Nettention.Proud;
using Starter.Servers;
using Starter.API;
using I2.Loc;
using System.Collections.Generic;
using TMPro;
using Packet;
using UniRx;

/// <summary>
/// GUI_GachaReopen
/// 가챠결과 연출 완료 후 재려기,완료 여부 연출.
/// 완료: 프로세스 종료.
/// 재뽑기: 재료가 있을시 각 다시뽑기 자원으로 연출.
/// </summary>
public class GUI_GachaReopen : MonoBehaviour
{
	public Animator animmator = null;
	public Button oneMoreGachaButton;
	public Button completeButton;

	public TextMeshProUGUI text;
	public string localizationKey;

	/// <summary>
	/// Holds the guid from the latest purchase event. UpdateUI and the request both read it, so a
	/// purchase must arrive before either is used.
	/// </summary>
	private string shopiteminfoguid;

	private SendPacketBlockUntilAck packetLock = new SendPacketBlockUntilAck();

	private void Awake()
	{
		GameManager.OnBuyItemOfShop += GameManager_OnBuyItemOfShop;
	}

	private void OnDestroy()
	{
		GameManager.OnBuyItemOfShop -= GameManager_OnBuyItemOfShop;
	}

	private void OnEnable()
	{ 
		UpdateUI();
	}

	public void GameManager_OnBuyItemOfShop(string shopiteminfo, List<ItemGetResult> buyItems)
	{
		shopiteminfoguid = shopiteminfo;
	}

	void UpdateUI()
	{
		// Without open data, count is 0 and the maximum defaults to 10.
		int count = GameSaveData.instance.gachaOpenData != null ? 
			GameSaveData.instance.gachaOpenData.count : 0;
		int maxOpenCount = GameSaveData.instance.gachaOpenData != null ? 
			GameSaveData.instance.gachaOpenData.maxOpenCount : 10;

		string text = ScriptLocalization.Get(localizationKey);
		
		if (this.text != null)
		{
			// The localized string gets the remaining opens as argument 0. For example, count 3
			// with a maximum of 10 shows 7.
			this.text.text = string.Format(text, maxOpenCount - count);
		}

		if (animmator != null)
		{
			ShopItemInfo shopItem = ItemManager.instance.GetShopItemInfoByGuid(shopiteminfoguid);
			// "Normal" is used when the item is unknown, is not a gacha item, or has no reopen
			// item.
			if (shopItem == null || !shopItem.gachaItem || string.IsNullOrEmpty(shopItem.gachaReopenItem))
			{
				animmator.SetTrigger("Normal");
			}
			else
			{
				// Once the count reaches the maximum and nothing is proceeding, the completion
				// trigger wins and no "Again" trigger is set.
				if (GameSaveData.instance.gachaOpenData != null
					  && GameSaveData.instance.gachaOpenData.count >= GameSaveData.instance.gachaOpenData.maxOpenCount
					  && GameSaveData.instance.gachaOpenData.proceeding == false)
				{
					animmator.SetTrigger("Again_Complete");
					return;
				}

				// "Again" is set only when the inventory has an entry for the reopen item.
				// Otherwise no trigger is set here.
				InventoryItem item = GameManager.inventory.GetByItemGuid(shopItem.gachaReopenItem);
				if (item != null && item.Count >= 0)
				{
					animmator.SetTrigger("Again");
					return;
				}
			}
		}
	}

	public void GachaItemsDecisionOrOneMoreRandom(bool dicision)
	{
		// Matches the first shop whose items include the recorded guid with a non-empty price
		// list. If there is no match, the method returns without sending anything.
		ShopData shop = GameSaveData.instance.shopdatas.Find(r =>
		{
			ShopItemData shopItem = r.items.Find(item => item.Info.guid == shopiteminfoguid);
			if (shopItem == null) return false;
			if (CommonUtil.IsEmpty(shopItem.Info.prices)) return false;
			return true;
		});

		if (shop == null)
		{
			return;
		}

		if (Game.IsPenalty(PenaltyType.Shop))
		{
			ServerBase.ShowErrorMessage(ErrorCode.ThisActionIsNotAllowedByOperator);
			return;
		}

		if (oneMoreGachaButton != null)
		{
			oneMoreGachaButton.interactable = false;
		}

		if (completeButton != null)
		{
			completeButton.interactable = false;
		}

		// The callback is registered before the request is sent, so it is in place when the
		// acknowledgement arrives. Until then both buttons stay non-interactable.
		packetLock.WaitAck((RmiID)4181, () =>
		{
			if (oneMoreGachaButton != null)
			{
				oneMoreGachaButton.interactable = true;
			}

			if (completeButton != null)
			{
				completeButton.interactable = true;
			}

			// A decision with open data and nothing proceeding plays the completion animation.
			// Every other case, including a reopen, leaves through the "BackProcess" event.
			if (GameSaveData.instance.gachaOpenData != null 
			              && dicision == true 
			              && GameSaveData.instance.gachaOpenData.proceeding == false)
			{
				animmator.SetTrigger("Again_Complete");
			}
			else
			{
				DoozyUI.UIManager.SendGameEvent("BackProcess");
			}
		});

		Starter.Servers.GameServer.Proxy.Req_GachaReOpenOrDecision(
			HostID.HostID_Server
			, RmiContext.ReliableSend
			, shop.shopguid
			, shopiteminfoguid
			, dicision);
	}
}
