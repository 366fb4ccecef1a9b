/*
 * Prompts the player to review the app after a chapter-type quest completes, gated by the review
 * state string in the saved group data and by the ReviewTime timer. Awake and the quest callback
 * apply the same gates: "off" stops prompting, a state equal to the running app version means this
 * version was already handled, and any other non-empty state needs the timer to have passed. The
 * prompt chains message boxes, where the first leads either to a store review prompt or to a
 * suggestion prompt. Each answer that sends Req_ChangeReviewState first subscribes
 * OnChangeReviewState, which removes itself when the acknowledgement arrives.
 */
using UnityEngine;
using I2.Loc;
using Packet;
using DoozyUI;
using Starter.Servers;
using Nettention.Proud;

public class GUI_Review : MonoBehaviour
{
	public int characterLevel = 0;
	public GUI_WebView guiWebView;
	private InventoryItem inventoryItem;
	public string androidUrl = "market://details?id=com.example.app";

	private void Awake ()
	{
		// A null groupData or an "off" state returns before subscribing, so this object shows no
		// prompt for its lifetime.
		if (GameSaveData.instance.groupData == null || GameSaveData.instance.groupData.reviewstate == "off")
			return;

        // A state equal to Application.version means the review was handled in this app version;
        // after an app update the check passes again.
        if (GameSaveData.instance.groupData.reviewstate == Application.version) // Update Check Version
			return;

		// An empty state (never answered) skips the timer, while a non-empty one, such as "first"
		// after a delay, needs CheckTimer to report true.
		if (string.IsNullOrEmpty(GameSaveData.instance.groupData.reviewstate) == false)
		{
			bool liveEventTimer = GameSaveData.instance.timerManager.CheckTimer (TimerType.ReviewTime, string.Empty);
			if (liveEventTimer == false)
				return;
		}

		inventoryItem = Starter.API.Game.CurrentGroupItem;
		// The subscription is added only when every gate passes; removing it in OnDestroy is
		// harmless when it was never added.
		QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestCompleted;
	}

	private void OnDestroy()
	{
		QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;
	}

	private void Update()
	{
	}

	private void GroupItem_OnLevelChangedCallback(InventoryItem item, int level)
	{

	}

	/// <summary>
	/// The gates are checked again here because the state can change through a server
	/// acknowledgement after Awake.
	/// </summary>
	private void QuestAcceptor_OnQuestCompleted(QuestState questState)
	{
		if (GameSaveData.instance.groupData.reviewstate == "off")
		{
			// "off" unsubscribes for good, while the other gates return but keep listening for
			// later quests.
			QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;
			return;
		}
        
        if (GameSaveData.instance.groupData.reviewstate == Application.version) // Update Check Version
			return;

		if (string.IsNullOrEmpty(GameSaveData.instance.groupData.reviewstate) == false)
		{
			bool liveEventTimer = GameSaveData.instance.timerManager.CheckTimer (TimerType.ReviewTime, string.Empty);
			if (liveEventTimer == false)
				return;
		}

		if (questState == null)
			return;

		// Only chapter quests lead to the prompt.
		if (questState.questInfo.eQuestType != EQuestType.Chapter)
			return;

		ShowMessageBox_Enjoy();
	}

	public void ShowMessageBox_Enjoy()
	{
		string title = ScriptLocalization.Get("Infomation");
		string msg = ScriptLocalization.Get("Review_Enjoy");

		// "No" moves on to the suggestion prompt and "Write" to the store review prompt.
		GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal, title, msg,
								  new GUI_MessageBox.CustomButtonData()
		{
			buttonName = ScriptLocalization.Get("No"),// No(?)
			OnAction = SelectSuggestionWindow
		}
		, new GUI_MessageBox.CustomButtonData()
		{
			buttonName = ScriptLocalization.Get("Write"),// Write Review(?)
			OnAction = SelectReviewWindow
		}
		, null, -1, null, GUI_MessageBox.Buttons.Custom_Red
		);
	}
	
	private void SelectReviewWindow()
	{
		string title = ScriptLocalization.Get("Infomation");
		string msg = ScriptLocalization.Get("Review_Write");

		GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal, title, msg,
								  new GUI_MessageBox.CustomButtonData()
		{
			buttonName = ScriptLocalization.Get("No"),// No(?)
			OnAction = SelectDelayReveiw
		}
		, new GUI_MessageBox.CustomButtonData()
		{
			buttonName = ScriptLocalization.Get("GoToMarketStore"),// Go to Market Store(?)
			OnAction = SelectReviewUrl
		}
		, null, -1, null, GUI_MessageBox.Buttons.Custom_Red
		);
	}

	/// <summary>
	/// Opens the store page, then stores the current app version as the state, so later checks skip
	/// the prompt until the app version changes.
	/// </summary>
	private void SelectReviewUrl() // OK
	{
		GameServer.RmiInvoked[GameServer_S2C.Common.Ack_ChangeReviewState] += OnChangeReviewState;

		// Market Url
		Application.OpenURL(androidUrl);

		GameServer.Proxy.Req_ChangeReviewState(HostID.HostID_Server, RmiContext.ReliableSend, Application.version); // Update Version
	}

	private void SelectSuggestionWindow()
	{
		string title = ScriptLocalization.Get("Infomation");
		string msg = ScriptLocalization.Get("Review_Suggestion");

		GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal, title, msg,
								  new GUI_MessageBox.CustomButtonData()
		{
			buttonName = ScriptLocalization.Get("No"),// No(?)
			OnAction = SelectDelayReveiw
		}
		, new GUI_MessageBox.CustomButtonData()
		{
			buttonName = ScriptLocalization.Get("Write"),// Write (Suggestion)
			OnAction = ShowWebView
		}
		, null, -1, null, GUI_MessageBox.Buttons.Custom_Red
		);
	}

	private void ShowWebView ()
	{
		if (guiWebView != null)
			guiWebView.OpenWebViewWIndow ("OpenWebView");
	}

	/// <summary>
	/// Sending "off" makes both gates stop prompting.
	/// </summary>
	private void NotWriteReviews()
	{
		GameServer.RmiInvoked [ GameServer_S2C.Common.Ack_ChangeReviewState ] += OnChangeReviewState;
		GameServer.Proxy.Req_ChangeReviewState (HostID.HostID_Server, RmiContext.ReliableSend, "off");
	}

	/// <summary>
	/// Mirrors the timer gate: while a delay is still running nothing is sent.
	/// </summary>
	private void SelectDelayReveiw()
	{
		if (string.IsNullOrEmpty(GameSaveData.instance.groupData.reviewstate) == false)
		{// Delay State
			bool liveEventTimer = GameSaveData.instance.timerManager.CheckTimer (TimerType.ReviewTime, string.Empty);
			if (liveEventTimer == false)
				return;
		}

		GameServer.RmiInvoked[GameServer_S2C.Common.Ack_ChangeReviewState] += OnChangeReviewState;

		// Version
		if (string.IsNullOrEmpty(GameSaveData.instance.groupData.reviewstate))
			GameServer.Proxy.Req_ChangeReviewState(HostID.HostID_Server, RmiContext.ReliableSend, "first");
		else
        {
            GameServer.Proxy.Req_ChangeReviewState(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.groupData.reviewstate);
        }
	}

	/// <summary>
	/// Removes itself so each request adds and then removes one handler; err is not read here.
	/// </summary>
	private void OnChangeReviewState(ErrorCode err)
	{
		GameServer.RmiInvoked[GameServer_S2C.Common.Ack_ChangeReviewState] -= OnChangeReviewState;
	}
}
