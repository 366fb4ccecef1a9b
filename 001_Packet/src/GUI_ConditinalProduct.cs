/*
 * Shows a shop item as an event popup for a quest that carries an EventPopup event, and completes
 * that quest when the item is bought or the popup is closed. Awake asks the game server for the
 * shop item list if connected, then waits for the first dungeon stage start. That start hooks the
 * quest accept and complete events and opens the popup for the first quest with an uncompleted
 * EventPopup event. A later accepted quest with such an event opens the popup too, and a completed
 * one hides it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class GUI_ConditinalProduct : MonoBehaviour
{
	public Image bgImage;
	public Image iconImage;
	public GUIData_ShopItem guidataShopItem;
	public UnityEngine.Events.UnityEvent showEventPopup;
	public UnityEngine.Events.UnityEvent hideEventPopup;
	QuestState questState = null;

	void Awake()
	{
		GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;

		if (Starter.Servers.GameServer.IsConnected)
			Starter.Servers.GameServer.Proxy.Req_ShopItemList(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend);
	}

	void OnDestroy()
	{
		QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;
		QuestAcceptor.OnQuestAccept -= QuestAcceptor_OnQuestAccept;
		GameManager.OnBuyItemOfShop -= GameManager_OnBuyItemOfShop;
	}

	void QuestAcceptor_OnQuestCompleted(QuestState obj)
	{
		if (obj == null)
			return;

		foreach (var d in obj.questInfo.events)
		{
			if (d == null)
				continue;
			if (d.eAction != QuestEventInfo.EAction.EventPopup)
				continue;

			hideEventPopup.Invoke();
			break;
		}
	}

	void QuestAcceptor_OnQuestAccept(QuestState obj)
	{
		if (obj == null)
			return;

		QuestEventInfo questev = obj.questInfo.events.Find(r => r.eAction == QuestEventInfo.EAction.EventPopup);
		if (questev == null)
			return;

		questState = obj;
		StartCoroutine(CoShowEventPopup(obj.questInfo));
	}

	private void GameManager_OnDungeonStageStart(DungeonAddress address)
	{
		// Runs once: because it removes itself, later stage starts neither re-scan the quests nor
		// add the quest handlers again.
		GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;

		QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestCompleted;
		QuestAcceptor.OnQuestAccept += QuestAcceptor_OnQuestAccept;

		for (int i = 0; i < Quest.QuestStates.Count; i++)
		{
			QuestEventInfo questev = Quest.QuestStates[i].questInfo.events.Find(r => r.eAction == QuestEventInfo.EAction.EventPopup);
			if (questev == null)
				continue;
			if (QuestAcceptor.instance.IsCompleted(questev.guid))
				continue;

			questState = Quest.QuestStates[i];
			StartCoroutine(CoShowEventPopup(questState.questInfo));
			break;
		}
	}

	IEnumerator CoShowEventPopup(QuestInfo questInfo)
	{
		if (questInfo == null)
			yield break;

		// Waits until menu-to-play loading has finished, then 0.4 seconds, then until no window is
		// active and GUI_NotificationDisplayOrder.EventPopAlram returns true.
		yield return new WaitUntil(() => { bool _ = true; return GameManager.menuToPlayLoadFinished == _; });
		yield return new WaitForSeconds(0.4f);
		yield return new WaitUntil(() => { bool _ = true; return GUISceneManager.instance.IsActiveWindow() == false && GUI_NotificationDisplayOrder.instance.EventPopAlram() == _; });

		foreach (var eventdata in questInfo.events)
		{
			if (eventdata == null)
				continue;
			if (eventdata.eAction != QuestEventInfo.EAction.EventPopup)
				continue;

			// Searches every shop info's saved shop for the item whose item_guid equals the
			// event's strActionParam; strActionParam2, when set, names the background sprite. Each
			// match fills the popup, shows it and hooks the purchase handler.
			ItemManager.instance.shopInfos.ForEach((shopInfo) =>
			{
				var Datas = GameSaveData.instance.shopdatas.Find(r => r.shopguid == shopInfo.guid);
				if (Datas != null)
				{
					var shopItemData = Datas.items.Find(r => r.Item.item_guid == eventdata.strActionParam);
					if (shopItemData != null)
					{
						if (bgImage != null && string.IsNullOrEmpty(eventdata.strActionParam2) == false)
							bgImage.sprite = UnityUtil.LoadSprite(eventdata.strActionParam2);
						if (iconImage != null)
							iconImage.sprite = shopItemData.Info.item.Image;
						if (guidataShopItem != null)
							guidataShopItem.SetShopItemData(shopInfo.guid, shopItemData);
						if (showEventPopup != null)
							showEventPopup.Invoke();
						GameManager.OnBuyItemOfShop += GameManager_OnBuyItemOfShop;
					}
				}
			});
		}
	}

	void GameManager_OnBuyItemOfShop(string shopiteminfo, List<Packet.ItemGetResult> buyItems)
	{
		// Unhooks first, so only the first purchase after the popup opens is checked. The popup
		// closes only when that purchase's guid matches the shown item's.
		GameManager.OnBuyItemOfShop -= GameManager_OnBuyItemOfShop;
		if (CommonUtil.IsEmpty(buyItems))
			return;
		if (guidataShopItem == null)
			return;
		if (guidataShopItem.shopItemData.Info.guid != shopiteminfo)
			return;

		OnClose();
	}

	public void OnClose()
	{
		hideEventPopup.Invoke();
		Complete();
	}

	// 완료 버튼 누름
	public void Complete()
	{
		// Completes the quest whose popup was last opened, and does nothing if none was opened.
		if (QuestAcceptor.instance == null)
			return;

		if (questState == null)
			return;

		QuestAcceptor.instance.CompleteQuest(questState.questGuid);
	}
}
