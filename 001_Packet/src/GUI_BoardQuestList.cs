/*
 * Lists the board quests offered by the NPC in QuestAcceptor.boardQuestNPCguid. On enable it
 * requests a fresh list from the game server when none is cached or the board refresh timer has
 * expired. Otherwise it shows the cached list and schedules the next request for when that timer
 * runs out. Quest accept, give-up and completion events rebuild the filtered boardQuests, and
 * InitList fills each row from them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;
using UnityEngine.UI;

public class GUI_BoardQuestList : GUI_List
{
	#region Definitions
	[Serializable]
	public class GuideQuestData
	{
		[QuestGuid]
		public string questInProgress;
		[QuestGuid]
		public string questToReceive;
	}

	/// <summary>
	/// Message id that SendRefreshList waits for before reading the list again.
	/// </summary>
	const RmiID Rmi_Ans_BoardQuestList = (RmiID)4109;
	#endregion

	#region Members
	public string npcguid;
	public GUI_Timer resetTimer;
	public bool refresh = true;
	public Image portraitImage;
	public GuideQuestData guideQuestData;
	#endregion

	List<BoardQuest> boardQuests = new List<BoardQuest>();
	Coroutine coroutinReset = null;
	SendPacketBlockUntilAck sendBlock = new SendPacketBlockUntilAck();

	#region Unity Events
	void OnEnable()
	{
		if (QuestAcceptor.instance == null)
			return;

		// Events are attached only when refresh is set. OnDisable detaches them either way, which
		// does nothing when they were never added.
		if (refresh)
		{
			QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestCompleted;
			QuestAcceptor.OnQuestForgive += QuestAcceptor_OnQuestForgive;
			QuestAcceptor.OnQuestAccept += QuestAcceptor_OnQuestAccept;
		}

		npcguid = QuestAcceptor.boardQuestNPCguid;

		if (resetTimer != null)
		{
			resetTimer.timerguidkey = npcguid;
		}

		// Board Quest List가 없으면 타이머를 무시하고 생성한다.
		// 게시 시간이 되면 목록을 갱신한다.
		if (QuestAcceptor.instance.GetBoardQuestList(npcguid) == null || GameSaveData.instance.timerManager.CheckTimer(TimerType.BoardQuestRefresh, npcguid))
		{
			SetListCount(0);
			SendRefreshList();
		}
		else
		{
			RegisterResetTime();
			RefreshQuestList();
		}
	}

	void OnDisable()
	{
		if (coroutinReset != null)
		{
			StopCoroutine(coroutinReset);
		}
		sendBlock.StopWaiting();

		QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;
		QuestAcceptor.OnQuestForgive -= QuestAcceptor_OnQuestForgive;
		QuestAcceptor.OnQuestAccept -= QuestAcceptor_OnQuestAccept;
	}

	private void QuestAcceptor_OnQuestAccept(QuestState obj)
	{
		if (obj.questInfo.eQuestType == EQuestType.Repeat)
		{
			RefreshQuestList();
		}
	}

	private void QuestAcceptor_OnQuestForgive(QuestState obj)
	{
		if (obj.questInfo.eQuestType == EQuestType.Repeat)
		{
			RefreshQuestList();
		}
	}

	private void QuestAcceptor_OnQuestCompleted(QuestState obj)
	{
		if (boardQuests.Exists(r => r.questguid == obj.questGuid))
		{
			RefreshQuestList();
		}
	}
	#endregion

	void RefreshQuestList()
	{
		var list = QuestAcceptor.instance.GetBoardQuestList(npcguid);
		if (list == null)
		{
			boardQuests.Clear();
		}
		else
		{
			// Only quests with questState 0 that the player is not already doing are offered.
			boardQuests = list.FindAll(r => r.questState == 0 && false == QuestAcceptor.instance.IsQuesting(r.questguid));
		}

		// The portrait comes from the first offered quest.
		if (portraitImage != null && boardQuests.Count > 0)
		{
			var questInfo = QuestDataManager.instance.GetQuestInfoByGuid(boardQuests[0].questguid);
			if (questInfo != null)
			{
				portraitImage.sprite = questInfo.portrait;
			}
		}
		
		SetListCount(boardQuests.Count);
	}

	public override void InitList(GameObject gui, int index)
	{
		if (gui == null)
		{
			return;
		}

		if (index < 0 || index >= boardQuests.Count)
		{
			gui.SetActive(false);
			return;
		}
		gui.SetActive(true);
		var boardQuest = boardQuests[index];
		var questInfo = QuestDataManager.instance.GetQuestInfoByGuid(boardQuest.questguid);

		GUIData_Quest guiData = gui.GetComponentInChildren<GUIData_Quest>();
		if (guiData != null)
		{
			guiData.questInfo = questInfo;
			// The first row is selected, so the board opens with a quest chosen.
			if (index == 0)
			{
				guiData.Select("QuestBoard");
			}
		}
	}

	void SendRefreshList()
	{
		// A request still waiting for its answer is not sent a second time.
		if ( sendBlock.IsWaiting )
			return;

		Starter.Servers.GameServer.Proxy.Req_BoardQuestList(HostID.HostID_Server, RmiContext.ReliableSend, npcguid);

		// When the answer arrives, the cached list is read again and the next refresh is scheduled
		// from the updated timer.
		sendBlock.WaitAck(Rmi_Ans_BoardQuestList, () =>
		{
			RegisterResetTime();
			RefreshQuestList();
		});
	}

	void RegisterResetTime()
	{
		if (coroutinReset != null)
		{
			StopCoroutine(coroutinReset);
		}

		var dt = GameSaveData.instance.timerManager.GetRemainTime(TimerType.BoardQuestRefresh, npcguid);
		// Any earlier schedule is stopped first. One second is added to the remaining time, so
		// 29.5 s left waits 30.5 s of unscaled real time.
		coroutinReset = StartCoroutine(CoResetTime((float)dt.TotalSeconds + 1));
	}
	
	private IEnumerator CoResetTime(float time)
	{
		yield return new WaitForSecondsRealtime(time);
		SendRefreshList();
		coroutinReset = null;
	}

	public GameObject GetQuestButton(string questGuid)
	{
		// Rows line up with boardQuests by index, and a quest not on the board gives null.
		int index = boardQuests.FindIndex(r => r.questguid == questGuid);
		if (index < 0 || index >= boardQuests.Count)
		{
			return null;
		}

		GameObject guiQuestButton = guiElements[index];
		return guiQuestButton;
	}
}
