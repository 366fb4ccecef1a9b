/*
 * Drives one shop slot in the UI. SetShopItemData stores the data, either called directly or
 * through the static OnSelect broadcast filtered by refreshSelectKey. It then subscribes to the
 * data's OnChanged and redraws price, sale, buy count, countdown, label animation and buttons in
 * RefreshUI. A purchase starts with StartBuy, which locks the buttons, and then takes one of two
 * paths: a store product goes through an age gate and a server spending check in TryBuyCacheItem,
 * and any other item sends a server shop request whose ack is awaited through packetLock.
 * FinishBuy unlocks the buttons when that ack arrives, when the store reports this slot's product
 * as finished, or when the age flow ends without a purchase. When a reset countdown expires, the
 * slot asks the server to refresh the shop.
 */
using Nettention.Proud;
using Packet;
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using DoozyUI;
using TMPro;
using UnityEngine.Purchasing;
using I2.Loc;
using Starter.Servers;

public class GUIData_ShopItem : MonoBehaviour
{
	/// <summary>
	/// Guid of the shop this slot belongs to; it is sent with buy, reopen and refresh requests and
	/// passed along in OnSelect broadcasts.
	/// </summary>
	[HideInInspector]
	public string shopguid;

	/// <summary>
	/// RefreshUI reads this and its Info, Item and Prices without checking them, so it must be set
	/// through SetShopItemData before any refresh.
	/// </summary>
	[HideInInspector]
	public ShopItemData shopItemData;

	/// <summary>
	/// Read in both Awake and OnDestroy to decide whether to subscribe to and unsubscribe from the
	/// static OnSelect broadcast, so it should not change between the two.
	/// </summary>
	public bool setSelect = false;

	/// <summary>
	/// Only OnSelect broadcasts whose key equals this string are loaded into this slot.
	/// </summary>
	[Tooltip("this key use related GUIData_ShopItem_Selector")]
	public string refreshSelectKey;

	/// <summary>
	/// When left empty, Awake takes the GUIData_Item on the same GameObject; if there is still
	/// none, RefreshUI skips the whole item, name and price section.
	/// </summary>
	public GUIData_Item purchaseItemData;

	/// <summary>
	/// RefreshUI shows exactly one of priceObject and freePriceObject: store products and items
	/// with prices show this one, items with neither show freePriceObject.
	/// </summary>
	public GameObject priceObject;

	public GameObject freePriceObject;

	public GameObject objectSale;

	public TextMeshProUGUI textSale;

	/// <summary>
	/// Shown only when the item has a purchase limit; its presence is also what lets RefreshUI
	/// raise OnSale or OnSoldOut.
	/// </summary>
	public GameObject objectBuyCount;

	public TextMeshProUGUI textBuyCount;

	public GameObject objectRemainTime;

	public GUI_Timer guiRemainTimer;

	[SerializeField]
	public Animator animSlot;

	[SerializeField]
	public Animator animLabel;

	[SerializeField]
	public TextMeshProUGUI textLabelText;

	[SerializeField]
	public Button buyButton;

	[SerializeField]
	public Button buyButton2;

	[SerializeField]
	public Button cancelButton;

	[SerializeField]
	public Button exitButton;

	[SerializeField]
	public GameObject gachaProbabilityList;

	/// <summary>
	/// When set, RefreshUI ends by giving buyButton and buyButton2 opposite visibility based on
	/// whether the gacha reopen item is held.
	/// </summary>
	[Tooltip("미리보기 버튼에 앞서 구매버튼(복수)의 활성화 여부를 판단해야하는 특수 컨텐츠(뽑기)")]
	[SerializeField]
	public bool changeButtonWhenRandomBoxOpen;

	/// <summary>
	/// OnSoldOut and OnSale are raised from RefreshUI, chosen by IsSoldOut, and only when
	/// objectBuyCount is assigned.
	/// </summary>
	[Space]
	public UnityEvent OnSoldOut;

	public UnityEvent OnSale;

	/// <summary>
	/// Static, so every slot subscribed in Awake receives each Select call; arguments are the
	/// selector key, the shop guid and the data.
	/// </summary>
	public static event Action<string, string, ShopItemData> OnSelect;

	/// <summary>
	/// Raised after each SetShopItemData once the UI is redrawn; redraws caused by the data's own
	/// OnChanged do not raise it.
	/// </summary>
	public event Action OnChanged;

	/// <summary>
	/// Slot state computed in RefreshUI and kept so OnEnable can push it to the animators again.
	/// </summary>
	private int animIntParam;

	/// <summary>
	/// Used by BuyItem and RandomBoxReOpenOrDecision to run FinishBuy when the matching ack
	/// arrives.
	/// </summary>
	private SendPacketBlockUntilAck packetLock = new SendPacketBlockUntilAck();

	/// <summary>
	/// Each subscription made here is undone in OnDestroy, so the two methods must stay in step.
	/// </summary>
	private void Awake()
	{
		if (purchaseItemData == null)
		{
			purchaseItemData = GetComponent<GUIData_Item>();
		}

		if (setSelect)
		{
			OnSelect += GUIData_ShopItem_OnSelect;
		}

		Purchaser.OnPurchaseFinish += Purchaser_OnPurchaseFinish;

		if (guiRemainTimer != null)
		{
			guiRemainTimer.timeOver += Timer_TimeOver;
		}
	}

	private void OnDestroy()
	{
		if (guiRemainTimer != null)
		{
			guiRemainTimer.timeOver -= Timer_TimeOver;
		}

		if (setSelect)
		{
			OnSelect -= GUIData_ShopItem_OnSelect;
		}

		Purchaser.OnPurchaseFinish -= Purchaser_OnPurchaseFinish;

		// Detaches the handler that the last SetShopItemData attached to the data.
		if (shopItemData != null)
		{
			shopItemData.OnChanged -= ShopItemData_OnChanged;
		}
	}

	private void Timer_TimeOver()
	{
		if (shopItemData == null || shopItemData.Info == null)
		{
			return;
		}

		//구매제한이 있는경우에만 초기화하도록..
		if (shopItemData.buycount == 0 || shopItemData.Info.buyCountResetTimerType == TimerType.None)
		{
			return;
		}

		//상점 초기화시간되면 다시 게임서버로 갱신요청..서버에서도 시간 체크후 상점정보가 갱신되면 응답준다.
		GameServer.Proxy.Req_ShopRefresh(HostID.HostID_Server, RmiContext.ReliableSend, shopguid, false);
	}

	private void OnEnable()
	{
		UpdateAnimParam();
	}

	/// <summary>
	/// Every slot receives this event; only the slot whose product id equals the reported one
	/// unlocks its buttons, whatever the error code.
	/// </summary>
	private void Purchaser_OnPurchaseFinish(ErrorCode arg1, string arg2)
	{
		if (shopItemData == null || shopItemData.Info == null)
		{
			return;
		}

		if (shopItemData.Info.productId != arg2)
		{
			return;
		}

		FinishBuy();
	}

	private void GUIData_ShopItem_OnSelect(string refreshKey, string shopguid, ShopItemData shopItemData)
	{
		if (refreshKey != refreshSelectKey)
		{
			return;
		}

		SetShopItemData(shopguid, shopItemData);
	}

	/// <summary>
	/// Moves the OnChanged subscription from the old data to the new one before redrawing, so a
	/// replaced item no longer redraws this slot. Passing the same object again removes and re-adds
	/// the handler, leaving one. A null argument throws at the subscription.
	/// </summary>
	public void SetShopItemData(string shopguid, ShopItemData shopItemData)
	{
		this.shopguid = shopguid;

		if (this.shopItemData != null)
		{
			this.shopItemData.OnChanged -= ShopItemData_OnChanged;
		}

		this.shopItemData = shopItemData;

		this.shopItemData.OnChanged += ShopItemData_OnChanged;

		RefreshUI();

		if (OnChanged != null)
		{
			OnChanged();
		}
	}

	private void ShopItemData_OnChanged()
	{
		RefreshUI();
	}

	/// <summary>
	/// Redraws everything from shopItemData in a fixed order: item and price, sale badge, buy count
	/// and sold-out events, countdown, label animation, buy buttons, gacha list, then the optional
	/// reopen button swap.
	/// </summary>
	private void RefreshUI()
	{
		if (purchaseItemData != null)
		{
			purchaseItemData.SetItemSimple(shopItemData.Item);

			if (shopItemData.Item.count > 1)
			{
				// Example: an item named Potion with count 3 shows "Potion X3"; a count of 1 or
				// less shows the name alone.
				purchaseItemData.Name = string.Format("{0} X{1}", shopItemData.Item.iteminfo.Name, shopItemData.Item.count);
			}
			else
			{
				purchaseItemData.Name = string.Format("{0}", shopItemData.Item.iteminfo.Name);
			}

			// A store product id takes precedence over in-game prices; the store's localized price
			// string replaces the icon and count.
			if (!string.IsNullOrEmpty(shopItemData.Info.productId))
			{
				Product info = Purchaser.instance.GetProductInfo(shopItemData.Info.productId);

				purchaseItemData.assetType = GUIData_Item.AssestType.Free;

				if (purchaseItemData.priceIcon != null)
				{
					purchaseItemData.priceIcon.enabled = false;
				}

				purchaseItemData.PriceIcon = null;
				purchaseItemData.Price = info.metadata.localizedPriceString;

				Debug.Log("Price Text : " + info.metadata.localizedPriceString);

				if (priceObject != null)
				{
					priceObject.SetActive(true);    //free price는 끈다.
				}

				if (freePriceObject != null)
				{
					freePriceObject.SetActive(false);
				}
			}
			else if (!shopItemData.Prices.IsEmpty())
			{
				// Only the first price entry is shown, and its item decides the currency style: id
				// "Gold", then any jewel, otherwise Free.
				if (shopItemData.Prices[0].iteminfo.id == "Gold")
				{
					purchaseItemData.assetType = GUIData_Item.AssestType.Gold;
				}
				else if (shopItemData.Prices[0].iteminfo.IsJewel)
				{
					purchaseItemData.assetType = GUIData_Item.AssestType.Jewel;
				}
				else
				{
					purchaseItemData.assetType = GUIData_Item.AssestType.Free;
				}

				if (purchaseItemData.priceIcon != null)
				{
					purchaseItemData.priceIcon.enabled = true;
				}

				purchaseItemData.PriceIcon = shopItemData.Prices[0].iteminfo.image;
				purchaseItemData.Price = shopItemData.Prices[0].count.ToString();

				if (priceObject != null)
				{
					priceObject.SetActive(true);    //price는 아이콘이 있엇다 없엇다하니 끄고 켜기를 반복하지않도록 유지한다.
				}

				if (freePriceObject != null)
				{
					freePriceObject.SetActive(false);   //free price오브젝트는 껏다켜서 free로 구매가능한지 보여준다.
				}
			}
			else
			{
				if (priceObject != null)
				{
					priceObject.SetActive(false);
				}

				if (freePriceObject != null)
				{
					freePriceObject.SetActive(true);
				}
			}
		}

		if (objectSale != null)
		{
			if (shopItemData.Info.discountrate > 0)
			{
				objectSale.SetActive(true);
			}
			else
			{
				objectSale.SetActive(false);
			}

			if (textSale != null)
			{
				// The discount rate is cast to int, so a rate of 12.7 shows 12; the text is
				// written even while the badge is hidden.
				textSale.text = ((int)shopItemData.Info.discountrate).ToString();
			}
		}

		if (objectBuyCount != null)
		{
			objectBuyCount.SetActive(shopItemData.Info.buyCount > 0);

			if (textBuyCount != null)
			{
				// Shows remaining purchases over the limit: a limit of 5 with 2 bought gives
				// "3/5".
				textBuyCount.text = string.Format("{0}/{1}", shopItemData.Info.buyCount - shopItemData.buycount, shopItemData.Info.buyCount);
			}

			if (IsSoldOut() == false)
			{
				OnSale.Invoke();
			}

			else
			{
				OnSoldOut.Invoke();
			}
		}

		if (objectRemainTime != null)
		{
			if (shopItemData.Info.buyCountResetTimerType != TimerType.None && shopItemData.buycount > 0)     //기본 판매 가능수가 0인 상품은 확률정보에만 쓰이니 타이머동작 X (샾리스트에서 끄기위함)
			{
				objectRemainTime.SetActive(true);

				if (guiRemainTimer != null)
				{
					guiRemainTimer.SetTimer(shopItemData.Info.buyCountResetTimerType, shopItemData.Info.guid);
				}
			}
			else
			{
				// Without an active reset timer, a time-limited sale shows a static countdown
				// computed once, floored at zero.
				if (shopItemData.Info.sellPeriod != ShopItemInfo.SellPeriod.Always)
				{
					objectRemainTime.SetActive(true);

					if (guiRemainTimer != null)
					{
						switch (shopItemData.Info.sellPeriod)
						{
							case ShopItemInfo.SellPeriod.CustomPeriod:
								{
									// Seconds left until the end of the custom sale window, clamped
									// to zero once the window has closed.
									TimeSpan remainTime = shopItemData.Info.SellBeginDate + shopItemData.Info.SellDuration - ServerTime.Time;
									if (remainTime.TotalSeconds > 0.0)
									{
										guiRemainTimer.SetWithoutTimer(remainTime.TotalSeconds);
									}
									else
									{
										guiRemainTimer.SetWithoutTimer(0.0);
									}
								}
								break;

							// Same as CustomPeriod but counted from the group's signin_date: with
							// a 7-day duration, a check 5 days after signin shows 2 days.
							case ShopItemInfo.SellPeriod.FromStart:
								{
									TimeSpan remainTime = Starter.API.Game.GroupData.groupData.signin_date + shopItemData.Info.SellDuration - ServerTime.Time;
									if (remainTime.TotalSeconds > 0.0)
									{
										guiRemainTimer.SetWithoutTimer(remainTime.TotalSeconds);
									}
									else
									{
										guiRemainTimer.SetWithoutTimer(0.0);
									}
								}
								break;

							// Any other limited period hides the countdown.
							default:
								objectRemainTime.SetActive(false);
								break;
						}


					}
				}
				else
				{
					objectRemainTime.SetActive(false);
				}
			}
		}

		// Event items use state 4; all others use the Info.title value, which GetSlotTypeName
		// turns into the label text.
		animIntParam = GetSlotTypeAnimValue();
		UpdateAnimParam();

		if (textLabelText != null)
		{
			textLabelText.text = GetSlotTypeName(animIntParam);
		}

		// Buy buttons stay enabled when there is no limit or the bought count is under it; a limit
		// of 3 with 3 bought disables both. Held block items are not checked here.
		if (shopItemData.Info.buyCount <= 0 || shopItemData.buycount < shopItemData.Info.buyCount)
		{
			if (buyButton != null)
			{
				buyButton.interactable = true;
			}
			if (buyButton2 != null)
			{
				buyButton2.interactable = true;
			}
		}
		else
		{
			if (buyButton != null)
			{
				buyButton.interactable = false;
			}
			if (buyButton2 != null)
			{
				buyButton2.interactable = false;
			}
		}

		if (gachaProbabilityList != null)
		{
			gachaProbabilityList.SetActive(shopItemData.Info.gachaItem);
		}

		if (changeButtonWhenRandomBoxOpen)
		{
			ChangeButtonWhenRandomBoxOpen();
		}
	}

	/// <summary>
	/// 내가 가지고 있는 상품으로 인해 판매중지로 표시가능하도록 추가
	/// </summary>
	/// <returns></returns>
	private bool IsSoldOut()
	{
		if (shopItemData.Info.buyCount > 0 && shopItemData.buycount >= shopItemData.Info.buyCount)
		{
			return true;
		}

		if (shopItemData.Info.blockItems.Count != 0)
		{
			if (shopItemData.Info.blockItems.Exists(Starter.API.Inventory.Exist))
			{
				return true;
			}
		}

		return false;
	}

	private void ChangeButtonWhenRandomBoxOpen()
	{
		//열리기전, 열린후 동작이 다르다. 열리기전, 복수가 있는 상점아이템(랜덤박스)인 경우 재오픈버튼을 비활성화하고 랜덤박스 상자의 개수가 0이상이면(search)  활성화( ReOpen / Decision)
		const bool SHOW = true;
		bool bHideBuyTemplateGUI = false;
		// A row with no shop info or no reopen item keeps the buy button: only a held reopen item
		// shows the reopen/decision button.
		ShopItemInfo shopInfo = ItemManager.instance.GetShopItemInfoByGuid(shopItemData.Info.guid);

		if (shopInfo == null || (shopInfo.gachaItem == true && string.IsNullOrEmpty(shopInfo.gachaReopenItem) == true))
		{
			bHideBuyTemplateGUI = false;
		}

		InventoryItem searchItem = string.IsNullOrEmpty(shopInfo?.gachaReopenItem) ? null : GameManager.inventory.GetByItemGuid(shopInfo.gachaReopenItem);
		if (searchItem != null && searchItem.Count >= 0)
		{
			bHideBuyTemplateGUI = true;
		}
		// The two buttons always end up with opposite visibility.
		if (buyButton != null && buyButton.gameObject != null)
		{
			buyButton.gameObject.SetActive(!bHideBuyTemplateGUI);
		}
		if (buyButton2 != null && buyButton2.gameObject != null)
		{
			buyButton2.gameObject.SetActive(bHideBuyTemplateGUI == SHOW);
		}
	}

	/// <summary>
	/// Both animators are driven by the same ShopItemSlotState integer, so slot and label show the
	/// same state.
	/// </summary>
	private void UpdateAnimParam()
	{
		if (animSlot != null)
		{
			animSlot.SetInteger("ShopItemSlotState", animIntParam);
		}

		if (animLabel != null)
		{
			animLabel.SetInteger("ShopItemSlotState", animIntParam);
		}
	}

	/// <summary>
	/// Values 0 to 4 map to label texts; anything else gives an empty label.
	/// </summary>
	private string GetSlotTypeName(int type)
	{
		switch (type)
		{
			case 0:
				return "NORMAL";
			case 1:
				return "NEW";
			case 2:
				return "BEST";
			case 3:
				return "HOT";
			case 4:
				return "EVENT";
			default:
				return string.Empty;
		}
	}

	/// <summary>
	/// Returns 0, the NORMAL state, while no data is loaded.
	/// </summary>
	private int GetSlotTypeAnimValue()
	{
		if (shopItemData == null || shopItemData.Info == null)
		{
			return 0;
		}

		if (shopItemData.Info.eventid != 0)
		{
			return 4;
		}

		return (int)shopItemData.Info.title;
	}

	/// <summary>
	/// Locks the buy, reopen, cancel and exit controls for the length of a purchase; every ending
	/// path must reach FinishBuy or the slot stays locked.
	/// </summary>
	private void StartBuy()
	{
		if (buyButton != null)
		{
			buyButton.interactable = false;
		}

		if (buyButton2 != null)
		{
			buyButton2.interactable = false;
		}

		if (cancelButton != null)
		{
			cancelButton.interactable = false;
		}

		if (exitButton != null)
		{
			exitButton.interactable = false;
		}
	}

	/// <summary>
	/// Re-enables all four buttons without checking the purchase limit; the next RefreshUI
	/// reapplies the limit state.
	/// </summary>
	private void FinishBuy()
	{
		if (buyButton != null)
		{
			buyButton.interactable = true;
		}

		if (buyButton2 != null)
		{
			buyButton2.interactable = true;
		}

		if (cancelButton != null)
		{
			cancelButton.interactable = true;
		}

		if (exitButton != null)
		{
			exitButton.interactable = true;
		}
	}

	/// <summary>
	/// Stops before locking anything when there is no data or the account has a shop penalty. Store
	/// products go through the age gate. Other items register the ack wait first, then send
	/// Req_BuyItemOfShop with the shop and item guids.
	/// </summary>
	public void BuyItem()
	{
		if (shopItemData == null)
		{
			return;
		}

		if (Starter.API.Game.IsPenalty(PenaltyType.Shop))
		{
			ServerBase.ShowErrorMessage(ErrorCode.ThisActionIsNotAllowedByOperator, null);
			return;
		}

		StartBuy();

		if (!string.IsNullOrEmpty(shopItemData.Info.productId))
		{
			TryBuyCacheItem();
		}

		else
		{
			packetLock.WaitAck(GameServer_S2C.Common.Ack_BuyItemOfShop, delegate
			{
				FinishBuy();
			});

			GameServer.Proxy.Req_BuyItemOfShop(HostID.HostID_Server, RmiContext.ReliableSend, shopguid, shopItemData.shopitemguid);
		}
	}

	/// <summary>
	/// Same flow as BuyItem, but the server request is Req_GachaReOpenOrDecision with a false final
	/// flag and its own ack.
	/// </summary>
	public void RandomBoxReOpenOrDecision()
	{
		if (shopItemData == null)
		{
			return;
		}

		if (Starter.API.Game.IsPenalty(PenaltyType.Shop))
		{
			ServerBase.ShowErrorMessage(ErrorCode.ThisActionIsNotAllowedByOperator, null);
			return;
		}

		StartBuy();

		if (!string.IsNullOrEmpty(shopItemData.Info.productId))
		{
			TryBuyCacheItem();
		}

		else
		{
			packetLock.WaitAck(GameServer_S2C.Common.Ack_GachaReOpenOrDecision, delegate
			{
				FinishBuy();
			});

			GameServer.Proxy.Req_GachaReOpenOrDecision(HostID.HostID_Server, RmiContext.ReliableSend, shopguid, shopItemData.shopitemguid, false);
		}
	}

	/// <summary>
	/// 현지법으로 인한 인앱 결제 전 [미성년 / 성인] 페이지 안내 및 구매 진행/취소 단계
	/// 18세 미만에 대한 예외처리 추가
	/// </summary>
	private void TryBuyCacheItem()
	{
		string productId = shopItemData.Info.productId;
		
		// Three cases by saved age. Over18 buys at once. Under18 first asks the server whether the
		// store price, given as currency code and localized amount, may be spent. Any other value
		// opens the age selector and resumes in OnSelectShopAge or OnCancelShopAge.
		if (GameSaveData.instance.shopAge == CommonEnum.ShopAge.Over18)
		{
			Purchaser.instance.BuyProductID(productId);
		}

		else if (GameSaveData.instance.shopAge == CommonEnum.ShopAge.Under18)
		{
			// The ack handler is attached for each request and detached in
			// OnAck_CheckBuyCacheItem, so each request gets one callback.
			GameServer.RmiInvoked[GameServer_S2C.Common.Ack_CheckBuyCacheItem] += OnAck_CheckBuyCacheItem;
			Product productInfo = Purchaser.instance.GetProductInfo(productId);
			GameServer.Proxy.Req_CheckBuyCacheItem(HostID.HostID_Server, RmiContext.ReliableSend, productInfo.metadata.isoCurrencyCode, (float)productInfo.metadata.localizedPrice);
		}

		else
		{
			RegisterSelectShopAgeEvent();
			UIManager.SendGameEvent("SelectShopAge");
		}
	}

	/// <summary>
	/// 나이 설정 페이지에서 '연령에 상관없이 동의함' 또는 '18세 이상' 클릭 시 Ok, '18세 미만' 클릭 시 cancel 이벤트 등록
	/// </summary>
	private void RegisterSelectShopAgeEvent()
	{
		UnregisterSelectShopAgeEvent();
		GUI_SelectAge.OnSelect += OnSelectShopAge;
		GUI_SelectAge.OnCancel += OnCancelShopAge;
	}

	private void UnregisterSelectShopAgeEvent()
	{
		GUI_SelectAge.OnSelect -= OnSelectShopAge;
		GUI_SelectAge.OnCancel -= OnCancelShopAge;
	}

	/// <summary>
	/// If the saved age is still unset after the choice, re-running TryBuyCacheItem opens the
	/// selector again.
	/// </summary>
	public void OnSelectShopAge()
	{
		UnregisterSelectShopAgeEvent();

		// After picking an age, Under18 cancels; any other answer re-runs the gate with the saved
		// age.
		if (GameSaveData.instance.shopAge == CommonEnum.ShopAge.Under18)
		{
			FinishBuy();
		}

		else
		{
			TryBuyCacheItem();
		}
	}

	public void OnCancelShopAge()
	{
		UnregisterSelectShopAgeEvent();
		FinishBuy();
	}

	/// <summary>
	/// The result is unboxed before err is checked, so the ack object must hold a
	/// CheckBuyCacheResult even on error. A nonzero error ends the purchase. EnableBuy starts the
	/// store purchase, and RequestSelectAge opens the selector. A result of 0 shows the
	/// ShopAgeOverBuy notice and ends the purchase.
	/// </summary>
	private void OnAck_CheckBuyCacheItem(ErrorCode err, object obj)
	{
		CommonEnum.CheckBuyCacheResult result = (CommonEnum.CheckBuyCacheResult)obj;
		GameServer.RmiInvoked[GameServer_S2C.Common.Ack_CheckBuyCacheItem] -= OnAck_CheckBuyCacheItem;

		if (err != 0)
		{
			FinishBuy();
			return;
		}

		if (result == CommonEnum.CheckBuyCacheResult.EnableBuy)
		{
			Purchaser.instance.BuyProductID(shopItemData.Info.productId);
			return;
		}
		else if(result == CommonEnum.CheckBuyCacheResult.RequestSelectAge)
		{
			RegisterSelectShopAgeEvent();
			UIManager.SendGameEvent("SelectShopAge");
			return;
		}

		if (result == 0)
		{
			Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("ShopAgeOverBuy"), null);
			FinishBuy();
			return;
		}
	}

	/// <summary>
	/// Sends this slot's shop guid and data to every slot listening through setSelect; only slots
	/// whose refreshSelectKey equals the argument load them.
	/// </summary>
	public void Select(string refreshSelectKey_)
	{
		if (OnSelect != null)
		{
			OnSelect(refreshSelectKey_, shopguid, shopItemData);
		}
	}

	private void Inventory_OnAddItem(InventoryItem item, int count)
	{
	}
}
