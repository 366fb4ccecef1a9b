/*
 * Fires onShowAuto or onHideAuto to show whether auto-play is running for this component's quest.
 * The check runs again on enable, on GameManager's auto-play event and when the quest data
 * changes.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUI_AutoPlayEffect : MonoBehaviour
{
	public UnityEvent onShowAuto;
	public UnityEvent onHideAuto;
	public GUIData_Quest questData;

	void Awake()
	{
		// Falls back to a GUIData_Quest on the same object.
		if (questData == null)
			questData = GetComponent<GUIData_Quest>();
	}

	void OnEnable()
	{
		GameManager.OnAutoPlaying += GameManager_OnAutoPlaying;
		if (questData != null)
		{
			questData.Changed += QuestData_Changed;
		}
		// Shows or hides it on every enable to match the current auto-play state.
		RefreshUI();
	}

	void OnDisable()
	{
		if (questData != null)
		{
			questData.Changed -= QuestData_Changed;
		}
		GameManager.OnAutoPlaying -= GameManager_OnAutoPlaying;
	}

	void QuestData_Changed()
	{
		if (IsShow(QuestAcceptor.instance.isAutoPlay, QuestAcceptor.instance.autoPlayQuestGuid))
		{
			onShowAuto.Invoke();
		}
		else
		{
			onHideAuto.Invoke();
		}
	}

	/// <summary>
	/// The on/off flag comes from the event, but the quest guid comes from QuestAcceptor; the
	/// event's type and guid are not used.
	/// </summary>
	void GameManager_OnAutoPlaying(bool bShow, AutoPlayType type, string questguid = "")
	{
		if (IsShow(bShow, QuestAcceptor.instance.autoPlayQuestGuid))
		{
			onShowAuto.Invoke();
		}
		else
		{
			onHideAuto.Invoke();
		}
	}

	void RefreshUI()
	{
		if (IsShow(QuestAcceptor.instance.isAutoPlay, QuestAcceptor.instance.autoPlayQuestGuid))
		{
			onShowAuto.Invoke();
		}
		else
		{
			onHideAuto.Invoke();
		}
	}

	/// <summary>
	/// With no quest data, any running auto-play shows. Otherwise the guids must match, so
	/// auto-play on quest A hides the effect on quest B's card.
	/// </summary>
	bool IsShow(bool bShow, string questguid)
	{
		if (false == bShow)
			return false;
		if (questData != null && questData.questGuid != questguid)
			return false;
		return true;
	}
}
