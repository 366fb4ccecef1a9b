/*
 * Shows the party dungeon matching panel and keeps it in step with two static
 * PartyDungeonProcessor events. State changes decide whether the panel is shown and which buttons
 * work, and group data changes refresh the member count display. Both handlers cache their
 * argument, so each refresh combines the latest state with the latest group data. The cancel and
 * start-now buttons send requests to the server.
 */
using Nettention.Proud;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_PartyDungeonMatching : MonoBehaviour
{
	/// <summary>
	/// 대기시에만 보여지는 루트 오브젝트
	/// </summary>
	public GameObject rootObject;
	/// <summary>
	/// 버튼들 오브젝트
	/// </summary>
	public GameObject objectButtons;
	/// <summary>
	/// 유저 현황
	/// </summary>
	public TextMeshProUGUI textUserCount;
	/// <summary>
	/// 유저 현황2
	/// </summary>
	public TextMeshProUGUI textUserCount2;
	/// <summary>
	/// 유저수에 따라 enable되는 오브젝트들
	/// </summary>
	public List<GameObject> userCountObject;
	/// <summary>
	/// 매치메이킹 취소 버튼
	/// </summary>
	public Button buttonCancel;
	/// <summary>
	/// 바로 시작하기 버튼
	/// </summary>
	public Button buttonStartDirect;

	/// <summary>
	/// 현재 state
	/// </summary>
	private PartyDungeonEnterState state;
	/// <summary>
	/// 룸 정보
	/// </summary>
	private MatchingGroupData matchingGroupData;


	private void Awake()
	{
		PartyDungeonProcessor.OnChangeMachingGroupData += PartyDungeonProcessor_OnChangeMachingGroupData;
		PartyDungeonProcessor.OnChangeState += PartyDungeonProcessor_OnChangeState;
	}

	private void OnEnable()
	{
		// Re-applies the cached state on enable so that the panel and buttons match it.
		PartyDungeonProcessor_OnChangeState(state);
	}

	private void OnDestroy()
	{
		PartyDungeonProcessor.OnChangeMachingGroupData -= PartyDungeonProcessor_OnChangeMachingGroupData;
		PartyDungeonProcessor.OnChangeState -= PartyDungeonProcessor_OnChangeState;
	}

	private void PartyDungeonProcessor_OnChangeState(PartyDungeonEnterState obj)
	{
		state = obj;
		if (rootObject == null)
			return;

		// The panel shows in any state other than None and Playing.
		bool enable = state != PartyDungeonEnterState.None && state != PartyDungeonEnterState.Playing;
		// The button panel is collapsed only when the panel's visibility actually changes.
		if(rootObject.activeSelf != enable)
		{
			rootObject.SetActive(enable);
			if(objectButtons != null)
			{
				objectButtons.SetActive(false);
			}
		}
		RefreshButton();
	}

	private void PartyDungeonProcessor_OnChangeMachingGroupData(MatchingGroupData obj)
	{
		matchingGroupData = obj;
		RefreshUI();
		RefreshButton();
	}

	private void RefreshUI()
	{
		if (matchingGroupData == null)
			return;

		int userCount = matchingGroupData.members.Count;
		InstanceDungeonInfo dungeonInfo = InstanceDungeonInfoManager.instance.GetDungeonInfoByID(matchingGroupData.dungeonid);
		if (dungeonInfo == null)
			return;
		int maxUserCount = dungeonInfo.playMemberCount;

		// The count is shown as current/max; for example, "2/4" means two members in a four-player
		// dungeon.
		string userCountString = string.Format("{0}/{1}", userCount, maxUserCount);
		if (textUserCount != null)
		{
			textUserCount.text = userCountString;
		}

		if(textUserCount2 != null)
		{
			textUserCount2.text = userCountString;
		}


		for(int i=0; i<userCountObject.Count; i++)
		{
			GameObject obj = userCountObject[i];
			if(obj != null)
			{
				// Objects are switched on in list order: with 2 members, entries 0 and 1 are
				// active and the rest are off.
				obj.SetActive(userCount > i);
			}
		}
	}

	private void RefreshButton()
	{
		// The buttons keep their previous interactable state until group data has arrived.
		if (matchingGroupData == null)
			return;

		bool isLeader = matchingGroupData.leaderGroupuid == GameSaveData.instance.playerData.groupuid;

		if(buttonCancel != null)
		{
			buttonCancel.interactable = state == PartyDungeonEnterState.WaitForMatching;
		}
		if(buttonStartDirect != null)
		{
			// Only the group leader can use start-now, and only while waiting for matching.
			buttonStartDirect.interactable = isLeader && state == PartyDungeonEnterState.WaitForMatching;
		}
	}

	/// <summary>
	/// 버튼 오브젝트 토글
	/// </summary>
	public void ToggleButtonObject()
	{
		if (objectButtons == null)
			return;

		bool setValue = !objectButtons.activeSelf;
		objectButtons.SetActive(setValue);
	}

	/// <summary>
	/// 취소
	/// </summary>
	public void CancelMatching()
	{
		// Sends the cancel request reliably to the server host.
		Starter.Servers.GameServer.Proxy.Req_CancelMatchingPartyDungeon(HostID.HostID_Server, RmiContext.ReliableSend);
	}

	/// <summary>
	/// 바로 시작
	/// </summary>
	public void StartDirect()
	{
		Starter.Servers.GameServer.Proxy.Req_StartDirectPartyDungeon(HostID.HostID_Server, RmiContext.ReliableSend);
	}
}
