/*
 * Shows a unit's friendship state and offers friend actions for it. OnDataChanged resolves the
 * target character, looks up its friend record by groupuid, and fires one event for the record's
 * progress. It runs on unit data changes and on any change to the friend list. RequestFriend
 * relies on the cached m_target, while AcceptFriend and RejectFreind rely on the cached
 * m_friendData, so they act on whatever the last refresh found.
 */
using UnityEngine;
using Packet;

public class GUIExt_Unit_Friend : MonoBehaviour
{
	public GUIData_Unit	guidata_unit;

	public UnityEngine.Events.UnityEvent	IsNotFriend;
	public UnityEngine.Events.UnityEvent	IsFriend;
	public UnityEngine.Events.UnityEvent	IsRequesting;
	public UnityEngine.Events.UnityEvent	IsReceiving;

	Character m_target;
	FriendData m_friendData;

	public void RequestFriend()
	{
		if (m_target == null)
		{
			Debug.LogError("There is no friendData. It might be GUIData_Unit has null data.");
			return;
		}

		// Addresses the player by groupuid and user_name from the cached target.
		Starter.API.Friend.Request(m_target.playerData.groupuid, m_target.playerData.user_name, true);
	}

	public void AcceptFriend()
	{
		if (m_friendData == null)
		{
			Debug.LogError("There is no friendData. It might be GUIData_Unit has null data.");
			return;
		}
		Starter.API.Friend.Accept(m_friendData, true);
	}
	
	public void RejectFreind()
	{
		if (m_friendData == null)
		{
			Debug.LogError("There is no friendData. It might be GUIData_Unit has null data.");
			return;
		}
		Starter.API.Friend.Reject(m_friendData, true);
	}


	void Awake()
	{
		if (guidata_unit == null)   guidata_unit =  GetComponent<GUIData_Unit>();

		if (guidata_unit != null)
		{
			guidata_unit.OnChanged += OnDataChanged;
			OnDataChanged();
			// Subscribed only when a unit data component exists, and OnDestroy removes it under
			// the same condition.
			Starter.API.Friend.Event.ListChanged += GameManager_OnFriendDataChanged;
		}
	}

	void GameManager_OnFriendDataChanged()
	{
		OnDataChanged();
	}

	void OnDestroy()
	{
		if (guidata_unit != null)
		{
			guidata_unit.OnChanged -= OnDataChanged;
			Starter.API.Friend.Event.ListChanged -= GameManager_OnFriendDataChanged;
		}
	}

	void OnDataChanged()
	{
		m_target = guidata_unit.Target as Character;

		// A non-character target or an empty slot also counts as not a friend.
		if (m_target == null)
		{
			IsNotFriend.Invoke();
			return;
		}

		m_friendData = Starter.API.Friend.Find(m_target.playerData.groupuid);

		if (m_friendData == null)
		{
			IsNotFriend.Invoke();
			return;
		}

		// Progress values without a case here invoke no event, so the previously shown state
		// remains.
		switch (m_friendData.progress)
		{
			case FriendData.Progress.Accepted:
				IsFriend.Invoke();
				break;
			case FriendData.Progress.Receiving:
				IsReceiving.Invoke();
				break;
			case FriendData.Progress.Requesting:
				IsRequesting.Invoke();
				break;
			case FriendData.Progress.Removed:
			case FriendData.Progress.RemovedByFriend:
				IsNotFriend.Invoke();
				break;
		}

	}
}
