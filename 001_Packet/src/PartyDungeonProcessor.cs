/*
 * Tracks the client side of a party dungeon session. It receives enter states, matching group
 * data, stage clears and member positions, and turns them into prompts, vote replies and static
 * events for UI listeners. UpdateState is the central transition: it hides the previous state's
 * vote box, drops any deferred prompt, stores the new state and runs per-state handling before
 * raising OnChangeState. Vote prompts that arrive while gameplay is loading are parked in
 * loadFinishEvent. The stage-loading-end handler shows them only if the state has not changed.
 * Initalize subscribes the quest and loading handlers, and Terminate removes them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Nettention.Proud;
using Starter;
using Starter.API.UI;
using Starter.Servers;

public class PartyDungeonProcessor
{
	/// <summary>
	/// UI element shown after a player accepts an enter vote; UpdateState hides it once the new
	/// state no longer blocks other actions.
	/// </summary>
	private const string Waiting_PartyDungeon_ElementName = "Waiting_PartyDungeon";
	public MatchingGroupData matchingGroupData;
	public PartyDungeonEnterState enterState;
	/// <summary>
	/// Keyed by groupuid; holds only members whose region belongs to the current stage's dungeon;
	/// emptied when the state returns to None.
	/// </summary>
	public Dictionary<long, UserState> userStates = new Dictionary<long, UserState>();
	/// <summary>
	/// Keyed by region id built from dungeon id and stage id; seeded with false per enemy pattern
	/// stage when play starts, set to true as clears arrive.
	/// </summary>
	private Dictionary<int, bool> stageClear = new Dictionary<int, bool> ();
	/// <summary>
	/// Maps an enter quest guid to the dungeon that quest unlocks; rebuilt by Initalize.
	/// </summary>
	private Dictionary<string, InstanceDungeonInfo> questGuid_dungeonOpen = new Dictionary<string, InstanceDungeonInfo>();
	/// <summary>
	/// True when this player's groupuid equals the matching group's leader; recomputed only in
	/// SetMatchingGroupData.
	/// </summary>
	private bool leader = false;
	private bool cleared = false;
	private bool failed = false;
	/// <summary>
	/// Prompt deferred until stage loading ends; reset on every state change and after each loading
	/// end.
	/// </summary>
	private LoadFinishEvent loadFinishEvent = null;

	public static event Action<PartyDungeonEnterState> OnChangeState;
	public static event Action<MatchingGroupData> OnChangeMachingGroupData;
	public static event Action OnChangeStageState;
	public static event Action OnStageClear;
	public static event Action OnClear;
	public static event Action OnFail;

	public class UserState
	{
		public int regionid;
		public string mainCharItemGuid;
	}

	/// <summary>
	/// Dungeons without an enter quest are skipped, and Add throws if two dungeons share one.
	/// Removing each handler before adding it keeps repeated calls from subscribing twice.
	/// </summary>
	public void Initalize()
	{
		var infos = InstanceDungeonInfoManager.instance.dungeons;
		questGuid_dungeonOpen.Clear();
		foreach (var e in infos)
		{
			if (string.IsNullOrEmpty(e.enterQuestGuid))
				continue;

			questGuid_dungeonOpen.Add(e.enterQuestGuid, e);
		}
		GameRuleInstanceDungeon._instanceDungeonInfo = null;
		GameRuleInstanceDungeon._instanceDungeonStage = null;
		QuestAcceptor.OnQuestCompleted -= this.QuestAcceptor_OnQuestCompleted;
		QuestAcceptor.OnQuestCompleted += this.QuestAcceptor_OnQuestCompleted;
		GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;
		GameManager.OnEndStageLoading += GameManager_OnEndStageLoading;
	}

	public void Terminate()
	{
		GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;
		QuestAcceptor.OnQuestCompleted -= this.QuestAcceptor_OnQuestCompleted;
	}

	/// <summary>
	/// Only quests that open a dungeon raise the alarm; the coroutine runs on GameManager because
	/// this plain class cannot start coroutines itself.
	/// </summary>
	private void QuestAcceptor_OnQuestCompleted(QuestState obj)
	{
		InstanceDungeonInfo info = null;
		if(questGuid_dungeonOpen.TryGetValue(obj.questGuid, out info))
		{
			GameManager.instance.StartCoroutine(CoDungeonOpenAlarm(info));
		}
	}

	private IEnumerator CoDungeonOpenAlarm(InstanceDungeonInfo dungeonInfo)
	{
		// Waits one frame, then until GUI_NotificationDisplayOrder reports that the dungeon-open
		// alarm may be shown.
		yield return null;

		yield return new WaitUntil(() => GUI_NotificationDisplayOrder.instance.DungeonOpenAlarm());


        string title = I2.Loc.ScriptLocalization.Get("Notice");
        string desc = string.Format(I2.Loc.ScriptLocalization.Get("PartyDungeon_MsgFormat_Open"), dungeonInfo.Name);
		GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal, title, desc, null
			, new GUI_MessageBox.CustomButtonData
			{
				buttonName = I2.Loc.ScriptLocalization.Get("PartyDungeon_Button_Challenge"),
				OnAction = () =>
				{
					// The challenge button opens the instance dungeon GUI scene for this dungeon
					// id, with id2 set to 1.
					GUI_CommandData tmpCommandData = new GUI_CommandData();
					{
						tmpCommandData.sceneName = "GUI_InstanceDungeon";
						tmpCommandData.id1 = dungeonInfo.id;
						tmpCommandData.id2 = 1;
					}

					GUISceneManager.instance.StartCommand(tmpCommandData);
				}
			}
			, new GUI_MessageBox.CustomButtonData
			{
				buttonName = I2.Loc.ScriptLocalization.Get("Confirm"),
				OnAction = null
			}
		);
	}
	
	/// <summary>
	/// Call before UpdateState reaches states that read matchingGroupData or the leader flag.
	/// </summary>
	public void SetMatchingGroupData(MatchingGroupData data)
	{
		matchingGroupData = data;
		leader = matchingGroupData.leaderGroupuid == GameSaveData.instance.playerData.groupuid;

		if(OnChangeMachingGroupData != null)
			OnChangeMachingGroupData.Invoke(matchingGroupData);
	}

	/// <summary>
	/// state is cast straight to PartyDungeonEnterState; err and groupuid only decide whether an
	/// error box appears. Example: old VoteForDirectEnter, new WaitForMatching, err not OK and
	/// groupuid of another group shows the error; the player's own groupuid suppresses it.
	/// </summary>
	public void UpdateState(Packet.ErrorCode err, int state, long groupuid)
	{
		var oldState = enterState;
		var newState = (PartyDungeonEnterState)state;

		// Runs first so a box from an outdated vote cannot stay on screen.
		CancelVote(oldState);
		loadFinishEvent = null;
		enterState = newState;

		// Checked after enterState changes, so the waiting element stays only while the new state
		// still blocks actions.
		if (!IsBlockOtherAction())
			DoozyUI.UIManager.HideUiElement(Waiting_PartyDungeon_ElementName);

		switch (newState)
		{
			case PartyDungeonEnterState.Req_Matching:
				{
					// Only the leader, and only when coming from VoteForReady, fires the start
					// event.
					if(leader)
					{
						if(oldState == PartyDungeonEnterState.VoteForReady)
						{
							DoozyUI.UIManager.SendGameEvent("OnStartInstanceDungeon");
						}
					}
				}
				break;

			case PartyDungeonEnterState.VoteForMatchedEnter:
				{
					ProcessVoteForMatchedEnter();
				}
				break;

			case PartyDungeonEnterState.VoteForDirectEnter:
				{
					// The leader gets no direct-enter or ready prompt; only the other members
					// vote.
					if(!leader)
						ProcessVoteForDirectEnter();
				}
				break;

			case PartyDungeonEnterState.VoteForReady:
				{
					if(!leader)
						ProcessVoteForReady();
				}
				break;

			case PartyDungeonEnterState.None:
				{
					stageClear.Clear();
					userStates.Clear();

					// The error appears only when leaving an active pre-play state, with another
					// group's uid and a non-OK code.
					if(oldState != PartyDungeonEnterState.None
						&& oldState != PartyDungeonEnterState.Playing
						&& groupuid != GameSaveData.instance.playerData.groupuid
							&& err != Packet.ErrorCode.OK)
					{
						Starter.Servers.ServerBase.ShowErrorMessage(err);
					}
				}
				break;

			case PartyDungeonEnterState.WaitForMatching:
				{
					if (oldState == PartyDungeonEnterState.VoteForDirectEnter
						&& groupuid != GameSaveData.instance.playerData.groupuid
							&& err != Packet.ErrorCode.OK)
					{
						Starter.Servers.ServerBase.ShowErrorMessage(err);
					}
				}
				break;

			case PartyDungeonEnterState.Playing:
				{
					// Requires matchingGroupData to name an existing dungeon and stage; the stage
					// address seeds stageClear before GameRuleInstanceDungeon points at them.
					var info = InstanceDungeonInfoManager.instance.GetDungeonInfoByID(matchingGroupData.dungeonid);
					var stage = info.stages.Find(r => r.id == matchingGroupData.stageid);
					InitClearInfo(stage.address);
					GameRuleInstanceDungeon._instanceDungeonInfo = info;
					GameRuleInstanceDungeon._instanceDungeonStage = stage;
				}
				break;
		}

		if (OnChangeState != null)
			OnChangeState.Invoke(enterState);
	}

	/// <summary>
	/// A null address or dungeon data leaves stageClear empty; duplicate stage ids make Add throw.
	/// </summary>
	void InitClearInfo(DungeonAddress address)
	{
		stageClear.Clear();

		if (address == null || address.dungeonData == null)
			return;

		var data = address.dungeonData;

		foreach (var e in data.enemyPattern.stages)
		{
			stageClear.Add(ChannelUID.MakeRegionID(data.dungeonid, e.stageid), false);
		}
	}

	void CancelVote(PartyDungeonEnterState state)
	{
		if(state == PartyDungeonEnterState.VoteForDirectEnter || state == PartyDungeonEnterState.VoteForMatchedEnter)
		{
			GUI_MessageBox.Hide();
		}
	}

	void ProcessVoteForReady()
	{
		// This local shadows the leader field and only supplies the leader's nickname.
		var leader = matchingGroupData.members.Find(r => r.groupuid == matchingGroupData.leaderGroupuid);
		var dinfo = InstanceDungeonInfoManager.instance.GetDungeonInfoByID(matchingGroupData.dungeonid);
		// VoteForReady_Cancel is passed both as the cancel action and as the final callback, so
		// either path votes no.
		TopDownMessageBox.ShowOKCancel(
			string.Format("[{0}-{1}]", dinfo.Name, I2.Loc.ScriptLocalization.Get(string.Format("WeeklyDungeonDifficulty_{0}", matchingGroupData.stageid))),
			string.Format(I2.Loc.ScriptLocalization.Get("PartyDungeon_MsgFormat_ReqPartyDungeonEnter"), leader.nickname),
			VoteForReady_OK,
			VoteForReady_Cancel,
			null, false, null, null, 10, VoteForReady_Cancel);
	}

	void VoteForReady_OK()
	{
		// Vote type 2 is the ready vote; the matched and direct enter votes below send 5 and 6.
		GameServer.Proxy.Not_VotePartyDungeonState(HostID.HostID_Server, RmiContext.ReliableSend, 2, true);
	}

	void VoteForReady_Cancel()
	{
		GameServer.Proxy.Not_VotePartyDungeonState(HostID.HostID_Server, RmiContext.ReliableSend, 2, false);
	}

	/// <summary>
	/// While a guide is active the vote is declined at once with no prompt.
	/// </summary>
	void ProcessVoteForMatchedEnter()
	{
		if(!IsEnablePartyDungeonPlay())
		{
			VoteForMatchedEnter_Cancel();
			return;
		}

		var action = new System.Action(() =>
		{
			GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal
				, I2.Loc.ScriptLocalization.Get("PartyDungeon_Msg_MatchingCompleteTitle")
				, I2.Loc.ScriptLocalization.Get("PartyDungeon_Msg_MatchingCompleteMsg")
				, new GUI_MessageBox.CustomButtonData
				{
					buttonName = I2.Loc.ScriptLocalization.Get("Cancel"),
					OnAction = VoteForMatchedEnter_Cancel
				}
				, new GUI_MessageBox.CustomButtonData
				{
					buttonName = I2.Loc.ScriptLocalization.Get("PartyDungeon_Button_Enter"),
					OnAction = VoteForMatchedEnter_OK
				}
				, null, 10, VoteForMatchedEnter_Cancel);
		});
		
		// During loading the prompt is stored with the current state, and
		// GameManager_OnEndStageLoading shows it only if that state still holds.
		if (GamePlayInstanceManager.instance.IsLoading())
		{
			loadFinishEvent = new LoadFinishEvent { state = enterState, action = action };
		}
		else
		{
			action();
		}
	}

	void VoteForMatchedEnter_OK()
	{
		// ProcessAllBack runs before the waiting element is shown and the yes vote sent.
		ReadyToEnter();
		DoozyUI.UIManager.ShowUiElement(Waiting_PartyDungeon_ElementName);
		GameServer.Proxy.Not_VotePartyDungeonState(HostID.HostID_Server, RmiContext.ReliableSend, 5, true);
	}

	void VoteForMatchedEnter_Cancel()
	{
		GameServer.Proxy.Not_VotePartyDungeonState(HostID.HostID_Server, RmiContext.ReliableSend, 5, false);
	}

	bool IsEnablePartyDungeonPlay()
	{
		if (Guide_UI.isGuideActive)
			return false;

		return true;
	}

	/// <summary>
	/// Same flow as the matched enter vote, with its own texts, 20 instead of 10, and vote type 6.
	/// </summary>
	void ProcessVoteForDirectEnter()
	{
		if(!IsEnablePartyDungeonPlay())
		{
			VoteForDirectEnter_Cancel();
			return;
		}

		var action = new System.Action(() =>
		{
			GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal
				, I2.Loc.ScriptLocalization.Get("PartyDungeon_Msg_DirectPlayTitle")
				, I2.Loc.ScriptLocalization.Get("PartyDungeon_Msg_DirectPlayMsg")
				, new GUI_MessageBox.CustomButtonData
				{
					buttonName = I2.Loc.ScriptLocalization.Get("PartyDungeon_Button_Refuse"),
					OnAction = VoteForDirectEnter_Cancel
				}
				, new GUI_MessageBox.CustomButtonData
				{
					buttonName = I2.Loc.ScriptLocalization.Get("PartyDungeon_Button_Enter"),
					OnAction = VoteForDirectEnter_OK
				}
				, null, 20, VoteForDirectEnter_Cancel);
		});

		if (GamePlayInstanceManager.instance.IsLoading())
		{
			loadFinishEvent = new LoadFinishEvent { state = enterState, action = action };
		}
		else
		{
			action();
		}
	}

	void VoteForDirectEnter_OK()
	{
		ReadyToEnter();
		DoozyUI.UIManager.ShowUiElement(Waiting_PartyDungeon_ElementName);
		GameServer.Proxy.Not_VotePartyDungeonState(HostID.HostID_Server, RmiContext.ReliableSend, 6, true);
	}

	void VoteForDirectEnter_Cancel()
	{
		GameServer.Proxy.Not_VotePartyDungeonState(HostID.HostID_Server, RmiContext.ReliableSend, 6, false);
	}

	/// <summary>
	/// Both OnClear and OnFail fire if both flags are true.
	/// </summary>
	public void Result(bool clear, bool fail)
	{
		cleared = clear;
		failed = fail;

		if (clear)
		{
			if (OnClear != null)
				OnClear.Invoke();
		}

		if (fail)
		{
			if (OnFail != null)
				OnFail.Invoke();
		}
	}

	/// <summary>
	/// Results for channels other than the local one are ignored; a fail raises nothing here.
	/// </summary>
	public void StageResult(long channeluid, bool clear, bool fail)
	{
		if (GamePlayInstanceManager.instance.local_channeluid != channeluid)
			return;

		if (clear)
		{
			if (OnStageClear != null)
				OnStageClear.Invoke();
		}
	}

	/// <summary>
	/// Only clears change state. A region not seeded by InitClearInfo is added as cleared, which
	/// raises the region count used by GetTotalProgress.
	/// </summary>
	public void UpdateStageClearState(int regionid, bool clear, bool fail)
	{
		if (!clear)
			return;

		bool val;

		if (!stageClear.TryGetValue(regionid, out val))
			stageClear.Add(regionid, true);
		else
			stageClear[regionid] = true;

		if (OnChangeStageState != null)
			OnChangeStageState.Invoke();
	}

	/// <summary>
	/// A member whose region lies in a dungeon other than the current stage's is removed; otherwise
	/// its entry is created or updated. Listeners are told in both cases, but not when the dungeon
	/// or stage lookup fails.
	/// </summary>
	public void UpdatePartyDungeonCharacterState(long groupuid, int regionid, string mainCharItemGuid)
	{
		var dungeonID = ChannelUID.GetDungeonIDFromRegionID(regionid);
		var dinfo = InstanceDungeonInfoManager.instance.GetDungeonInfoByID(matchingGroupData.dungeonid);
		if (dinfo == null)
			return;

		var stage = dinfo.stages.Find(r => r.id == matchingGroupData.stageid);
		if (stage == null)
			return;

		bool bRemove = false;

		if(stage.address.dungeonData.dungeonid != dungeonID)
		{
			bRemove = true;
		}

		if(bRemove)
		{
			userStates.Remove(groupuid);
		}
		else
		{
			UserState userState;
			if (!userStates.TryGetValue(groupuid, out userState))
			{
				userState = new UserState();
				userStates.Add(groupuid, userState);
			}

			userState.regionid = regionid;
			userState.mainCharItemGuid = mainCharItemGuid;
		}

		if (OnChangeStageState != null)
			OnChangeStageState.Invoke();

	}

	public bool IsStageClear(int regionid)
	{
		bool val;
		if (!stageClear.TryGetValue(regionid, out val))
			return false;

		return val;
	}

	/// <summary>
	/// Returns the live dictionary, so callers see later changes.
	/// </summary>
	public Dictionary<long, UserState> GetUserStates()
	{
		return userStates;
	}

	/// <summary>
	/// Cleared regions other than regionid count in full, and regionid adds regionProgress times
	/// one region's share. Example: 4 regions, 1 other cleared, regionProgress 0.5 gives 1/4 +
	/// 0.5/4 = 0.375. With no regions the float division gives NaN.
	/// </summary>
	public float GetTotalProgress(int regionid, float regionProgress)
	{
		float clearRegionCount = 0f;
		float regionCount = (float)stageClear.Count;
		foreach (var e in stageClear)
		{
			if (e.Key == regionid)
				continue;

			if (e.Value)
				clearRegionCount += 1.0f;
		}

		float result = (clearRegionCount / regionCount) + (regionProgress * (1.0f / regionCount));

		return result;
	}

	

	void ReadyToEnter()
	{
		GameManager.instance.ProcessAllBack();
	}

	/// <summary>
	/// Runs the deferred prompt only if it was stored for the current state, then always clears it.
	/// </summary>
	void GameManager_OnEndStageLoading()
    {
		if(loadFinishEvent != null && loadFinishEvent.state == enterState)
        {
			loadFinishEvent.action.Invoke();
        }
		loadFinishEvent = null;
	}

	/// <summary>
	/// UpdateState uses this to keep the waiting element visible during both enter votes and
	/// WatingPlay.
	/// </summary>
	public bool IsBlockOtherAction()
	{
		if (enterState == PartyDungeonEnterState.VoteForDirectEnter
			|| enterState == PartyDungeonEnterState.VoteForMatchedEnter
			|| enterState == PartyDungeonEnterState.WatingPlay)
			return true;

		return false;
	}

	public class LoadFinishEvent
	{
		public PartyDungeonEnterState state;
		public Action action;
	}
}
