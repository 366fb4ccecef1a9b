/*
 * Binds a quest definition (QuestInfo) or a player's quest progress (QuestState) to optional UI
 * widgets: title, NPC names, descriptions, subquest rows with gauges, rewards, type icon and
 * accept/cancel/confirm buttons. Assigning questState or questInfo runs SetQuestState or
 * SetQuestInfo, which fill the widgets and then raise UnityEvents that reflect completion. The
 * static SelectQuest and SelectQuestState calls remember the last selection and broadcast it with
 * a key, so instances whose key matches pick it up, either when it is raised or later when they
 * are enabled. OnEnable subscribes to QuestAcceptor events according to the inspector flags,
 * OnDisable removes those handlers, and a language change redraws whatever is bound.
 */
using System;
using System.Collections.Generic;
using AssetBundles;
using DoozyUI;
using TMPro;
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_Quest : MonoBehaviour
{
	public TextMeshProUGUI guiTitle;
	/// <summary>
	/// When true and the bound quest is Epic, Title wraps the text in the localized Format_Epic
	/// pattern.
	/// </summary>
	public bool showWithType = false;

	public TextMeshProUGUI guiNPCName;
	public TextMeshProUGUI guiDescription;

	public TextMeshProUGUI guiCompleteNPCName;
	public TextMeshProUGUI guiCompleteDescription;

	public Image portrait;

	/// <summary>
	/// Rows match subquests by index; rows beyond the quest's subquest count are hidden, and each
	/// row's first TextMeshProUGUI is cached in guiSubquestTexts.
	/// </summary>
	public GameObject[] guiSubquests;
	public TextMeshProUGUI guiSubquestLevel;

	/// <summary>
	/// All four are optional; SetButtonState toggles the three buttons and keeps the parent active
	/// only while at least one of them is active.
	/// </summary>
	public GameObject btnParentObject = null;
	public GameObject guiAcceptBtn = null;
	public GameObject guiCancelBtn = null;
	public GameObject guiConfirmBtn = null;

	/// <summary>
	/// When set, this instance follows SelectQuest broadcasts whose key equals
	/// selectedQuestInfoKey; a null or empty key on both sides also counts as a match.
	/// </summary>
	public bool setSelectedQuestInfo = false;
	public string selectedQuestInfoKey = null;

	/// <summary>
	/// Same matching rule as above, applied to SelectQuestState broadcasts and
	/// selectedQuestStateKey.
	/// </summary>
	public bool setSelectedQuestState = false;
	public string selectedQuestStateKey = null;

	/// <summary>
	/// When set, OnEnable binds each state that QuestAcceptor raises through OnQuestAccept.
	/// </summary>
	public bool setAcceptedQuestState = false;
	/// <summary>
	/// When set, OnEnable binds states raised by QuestAcceptor's OnQuestCompleted and
	/// OnRequestComplete events.
	/// </summary>
	public bool setCompletedQuestState = false;

	/// <summary>
	/// Filled in reward order; Exp rewards never take a slot, and Gold item rewards take none while
	/// guiGold is assigned, since those amounts have their own labels.
	/// </summary>
	public GameObject[] guiRewards;

	public TextMeshProUGUI guiExp;
	public GameObject expRewardObject;

	public TextMeshProUGUI guiGold;

	public TextMeshProUGUI guiAchievementPoint;


	public GameObject quesTypeData;
	public Image questTypeBG;
	public Image questTypeIcon;
	public TextMeshProUGUI questTypeText;

	public UnityEngine.Events.UnityEvent onQuestComplete;
	public UnityEngine.Events.UnityEvent onQuestIncomplete;
	public UnityEngine.Events.UnityEvent onQuestCompleted;

	public UnityEngine.Events.UnityEvent onQuestInfoChanged;
	public UnityEngine.Events.UnityEvent onQuestStateChanged;
	public UnityEngine.Events.UnityEvent onSubQuestChanged;

	List<GameObject> subQuestList = new List<GameObject>();
	
	/// <summary>
	/// Built lazily from guiSubquests by whichever of Start, OnEnable or a Set call runs first;
	/// entries stay parallel to guiSubquests by index.
	/// </summary>
	TextMeshProUGUI[] guiSubquestTexts = null;

	/// <summary>
	/// Shared by all instances so one enabled after the broadcast can still replay it in OnEnable.
	/// </summary>
	private static QuestInfo ms_selectedQuestInfo = null;
	private static string ms_selectedQuestInfoKey = null;
    
	private static QuestState ms_selectedQuestState = null;
	private static string ms_selectedQuestStateKey;

	private QuestState _questState;
    
	private QuestInfo _questInfo;

	public static event Action<QuestInfo, string> OnSelectQuestInfo;

	public static event Action<QuestState, string> OnSelectQuestState;

	public static void SelectQuest(QuestInfo questinfo, string key)
	{
		// Stored before the event is raised, so the stored selection is already current for any
		// handler and for later OnEnable replays.
		ms_selectedQuestInfo = questinfo;
		ms_selectedQuestInfoKey = key;
		if (OnSelectQuestInfo != null)
			OnSelectQuestInfo(questinfo, key);
	}

	public static void SelectQuestState(QuestState queststate, string key)
	{
		ms_selectedQuestState = queststate;
		ms_selectedQuestStateKey = key;
		if (OnSelectQuestState != null)
			OnSelectQuestState(queststate, key);
	}

	/// <summary>
	/// Raised only when questState or questInfo actually takes a new value; the setters' early
	/// returns skip it.
	/// </summary>
	public event Action Changed;

	public string Title
	{
		get
		{
			return guiTitle != null ? guiTitle.text : string.Empty;
		}
		set
		{
			if (guiTitle != null)
				guiTitle.text = (showWithType && questInfo != null && questInfo.eQuestType == EQuestType.Epic) ? String.Format(I2.Loc.ScriptLocalization.Get("Format_Epic"), value) : value;
		}
	}

	public string NpcName
	{
		get
		{
            if (guiNPCName != null)
				return guiNPCName.text;
			return string.Empty;
		}
		set
		{
			if (guiNPCName != null)
				guiNPCName.text = value;
		}
	}

	public string Description
	{
		get
		{
			return guiDescription != null ? guiDescription.text : string.Empty;
		}
		set
		{
			if (guiDescription != null)
				guiDescription.text = value;
		}
	}

	public string CompleteNpcName
	{
		get
		{
			return guiCompleteNPCName != null ? guiCompleteNPCName.text : string.Empty;
		}
		set
		{
			if (guiCompleteNPCName != null)
				guiCompleteNPCName.text = value;
		}
	}

	public string CompleteDescription
	{
		get
		{
			return guiCompleteDescription != null ? guiCompleteDescription.text : string.Empty;
		}
		set
		{
			if (guiCompleteDescription != null)
				guiCompleteDescription.text = value;
		}
	}

	/// <summary>
	/// The state's guid wins over the definition's; empty when neither is bound.
	/// </summary>
	public string questGuid
	{
		get
		{
			if (questState != null)
				return questState.questGuid;
			if (questInfo != null)
				return questInfo.guid;
			return string.Empty;
		}
	}

	/// <summary>
	/// Looks up by the definition's guid, so it works with only a QuestInfo bound, while IsComplete
	/// below needs a bound QuestState; both call QuestAcceptor.instance.
	/// </summary>
	public bool IsCompleted
	{
		get
		{
			return questInfo == null ? false : QuestAcceptor.instance.IsCompleted(questInfo.guid);
		}
	}

	public bool IsComplete
	{
		get
		{
			return questState == null ? false : QuestAcceptor.instance.IsComplete(questState);
		}
	}

	/// <summary>
	/// Falls back to Epic when no definition is bound.
	/// </summary>
	public EQuestType questType
	{
		get
		{
			if (questInfo == null)
				return EQuestType.Epic;
			return questInfo.eQuestType;
		}
	}

	public QuestState questState
	{
		get
		{
			return _questState;
		}

		set
		{
			if (_questState == null && value == null)
				return;
			// The same state object again causes no redraw and no Changed event.
			if (_questState != null && value != null && object.ReferenceEquals(_questState, value))
				return;
			// Subscribes only on the null-to-state transition; removing first keeps a single
			// registration, because setting the state to null does not unsubscribe.
			if (_questState == null && value != null)
			{
				QuestAcceptor.OnSubQuestChanged -= QuestAcceptor_OnSubQuestChanged;
				QuestAcceptor.OnSubQuestChanged += QuestAcceptor_OnSubQuestChanged;
				QuestAcceptor.OnSubQuestComplete -= QuestAcceptor_OnSubQuestComplete;
				QuestAcceptor.OnSubQuestComplete += QuestAcceptor_OnSubQuestComplete;
			}
		    
			// Stored before SetQuestState so the nested SetQuestInfo sees questState.questInfo
			// equal to the new definition and does not clear the state again.
			_questState = value;
			SetQuestState(value);
            
			if (Changed != null)
				Changed();
		}
	}

	public QuestInfo questInfo
	{
		get
		{
			return _questInfo;
		}

		set
		{
			if (_questInfo == null && value == null)
				return;
			// A definition with the same guid is not redrawn; only the completion events are
			// re-evaluated, except for WIN event-action quests.
			if (_questInfo != null && value != null && _questInfo.guid == value.guid)
			{
				if (_questInfo.eventActionType != EventActionType.WIN)
					ProcessQuestStateEvent();

				return;
			}

			_questInfo = value;
			SetQuestInfo(value);

			if (Changed != null)
				Changed();
		}
	}

	public void Select(string key)
	{
		// A bound state takes precedence, so listeners get the state broadcast; nothing is sent
		// when neither is bound.
		if (questState != null)
			SelectQuestState(questState, key);
		else if (questInfo != null)
			SelectQuest(questInfo, key);
	}

	public void Select()
	{
		if (questState != null)
			SelectQuestState(questState, string.Empty);
		else if (questInfo != null)
			SelectQuest(questInfo, string.Empty);
	}

	public void Accept()
	{
		// Does nothing while no QuestAcceptor instance exists.
		if (QuestAcceptor.instance == null)
			return;

        QuestAcceptor.instance.AcceptQuest(questInfo);
	}

	public void Complete()
	{
		if (QuestAcceptor.instance == null)
			return;

		if (questState == null)
			return;

		QuestAcceptor.instance.CompleteQuest(questState.questGuid);
	}

	public void Forgive()
	{
		if (QuestAcceptor.instance == null)
			return;

		if (questState == null)
			return;

        // Sends a reliable forgive request to the server keyed by the state's uid; the bound state
        // is not changed here.
        Starter.Servers.GameServer.Proxy.Req_ForgiveQuest(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, questState.uid);
	}

	private void SetQuestState(QuestState _questState)
	{
		// Null clears only the stored state; text drawn from the definition stays on screen.
		if (_questState == null)
		{
			this._questState = null;
			onQuestStateChanged.Invoke();
			return;
		}
        
		// skipSubquest is true because SetSubQuestStates writes progress into the same rows
		// instead of plain names.
		SetQuestInfo(_questState.questInfo, true);
		// Runs after SetQuestInfo, so its button layout replaces the one SetQuestInfo chose.
		SetSubQuestStates(_questState);

		ProcessQuestStateEvent();
        
		onQuestStateChanged.Invoke();
	}

	/// <summary>
	/// Raises at most one of the three events: onQuestCompleted if IsCompleted, else
	/// onQuestComplete if IsComplete, else onQuestIncomplete. Example: IsCompleted false and
	/// IsComplete true fires only onQuestComplete; both false fires only onQuestIncomplete.
	/// </summary>
	private void ProcessQuestStateEvent()
	{
		if (onQuestCompleted != null && IsCompleted)
			onQuestCompleted.Invoke();
		else if (IsComplete && onQuestComplete != null)
		{
			onQuestComplete.Invoke();
		}
		else
		{
			if (onQuestIncomplete != null)
				onQuestIncomplete.Invoke();

		}
	}

	private void QuestAcceptor_OnSubQuestComplete(QuestState questState, SubQuestState subQuestState)
	{
		// Reacts only to the quest this instance shows, matched by definition guid, and only once
		// QuestAcceptor reports the whole quest complete.
		if (_questInfo == null || _questInfo.guid != questState.questGuid)
			return;

		if (!QuestAcceptor.instance.IsComplete(questState.questGuid))
			return;

		if (onQuestComplete != null)
			onQuestComplete.Invoke();
	}

	/// <summary>
	/// SetActive is called only on a real change. Example: (false, true, false) shows just the
	/// cancel button and keeps the parent active.
	/// </summary>
	void SetButtonState(bool accept, bool cancel, bool confirm)
	{
		if (guiAcceptBtn != null && guiAcceptBtn.activeSelf != accept)
			guiAcceptBtn.SetActive(accept);
		if (guiCancelBtn != null && guiCancelBtn.activeSelf != cancel)
			guiCancelBtn.SetActive(cancel);
		if (guiConfirmBtn != null && guiConfirmBtn.activeSelf != confirm)
			guiConfirmBtn.SetActive(confirm);

		var btnParentState = accept || cancel || confirm;
		if (btnParentObject != null && btnParentObject.activeSelf != btnParentState)
			btnParentObject.SetActive(btnParentState);
	}
    
	/// <summary>
	/// Writes progress text and a gauge for each row that has a subquest at the same index and
	/// hides the rest; a row with no cached text is left as it was.
	/// </summary>
	private void SetSubQuestStates(QuestState _questState)
	{
		if (guiSubquestTexts == null && guiSubquests != null)
			guiSubquestTexts = CommonUtil.Transform(guiSubquests, r => r.GetComponentInChildren<TMPro.TextMeshProUGUI>());
		this._questState = _questState;
		for (int i = 0; i < guiSubquests.Length; i++)
		{
			if (guiSubquests[i] == null)
				continue;
			if (i >= _questState.subQuests.Count)
				guiSubquests[i].gameObject.SetActive(false);
			else
			{
				if (guiSubquestTexts == null || guiSubquestTexts[i] == null)
					continue;
				guiSubquestTexts[i].text = GetSubQuestStateString(_questState.subQuests[i]);
				SetSubQuestStateGauge(guiSubquests[i].gameObject, _questState.subQuests[i]);
				guiSubquests[i].gameObject.SetActive(true);
			}
		}
		// With a state bound, only the cancel button can show, and only for Normal quests.
		SetButtonState(false, _questState.questInfo.eQuestType == EQuestType.Normal, false);
		onSubQuestChanged.Invoke();
	}

	/// <summary>
	/// Null clears the five text fields and stops. Otherwise the steps are: texts, type icon,
	/// portrait, subquest names unless skipped, rewards, exp/gold/achievement totals, buttons, then
	/// completion events.
	/// </summary>
	private void SetQuestInfo(QuestInfo _questInfo, bool skipSubquest=false)
	{
		this._questInfo = _questInfo;
		if (_questInfo == null)
		{
			ResetDatas();
			onQuestInfoChanged.Invoke();
			return;
		}

		// A bound state whose questInfo is a different object is dropped, so text and progress
		// never describe two different quests.
		if (questState != null && questState.questInfo != _questInfo)
			SetQuestState(null);
        
		if (guiTitle != null)
		    Title = _questInfo.Name;
		if (guiDescription != null)
		    Description = _questInfo.Description;
		
		if (guiNPCName != null)
			NpcName = _questInfo.AcceptNpcName;
		
		if (guiCompleteNPCName != null)
			CompleteNpcName = _questInfo.CompleteNpcName;
		
		if (guiCompleteDescription != null)
			CompleteDescription = _questInfo.CompleteDescription;

		SetQuestTypIcon();

		if (portrait != null && _questInfo.portrait != null)
		    portrait.sprite = _questInfo.portrait;

		if (!skipSubquest)
		{
			if (guiSubquestTexts == null && guiSubquests != null)
				guiSubquestTexts = CommonUtil.Transform(guiSubquests, r => r.GetComponentInChildren<TMPro.TextMeshProUGUI>());
			for (int i = 0; i < guiSubquests.Length; i++)
			{
				if (guiSubquests[i] == null)
					continue;
				if (i >= _questInfo.subQuests.Count)
					guiSubquests[i].gameObject.SetActive(false);
				else
				{
					if (guiSubquestTexts == null || guiSubquestTexts[i] == null)
						continue;
					guiSubquestTexts[i].text = _questInfo.subQuests[i].Name;
					// _questState here is the field, so gauges are drawn only while a state is
					// also bound, using the state's subquest at the same index.
					if (_questState != null)
						SetSubQuestStateGauge(guiSubquests[i], _questState.subQuests[i]);
                    
					guiSubquests[i].gameObject.SetActive(true);
				}
			}
		}

		// Shows the first subquest's target count.
		if (guiSubquestLevel != null && _questInfo.subQuests != null && !CommonUtil.IsEmpty(_questInfo.subQuests))
		{
			guiSubquestLevel.text = _questInfo.subQuests[0].count.ToString();
		}
		if (guiRewards != null && guiRewards.Length > 0)
		{
			int cnt = 0;
			for (int i = 0; i < _questInfo.rewards.Count; i++)
			{
				var reward = _questInfo.rewards[i];
				if (cnt >= guiRewards.Length)
					break;
				// Exp rewards always hit this continue, since type Exp makes both sides true; Gold
				// item rewards also do while guiGold is assigned.
				if ((reward.iteminfo != null || reward.type != QuestRewardInfo.ERewardType.AchievementPoint) && (reward.type == QuestRewardInfo.ERewardType.Exp || guiGold != null && reward.iteminfo != null && reward.iteminfo.id == "Gold"))
					continue;
                
				var guiReward = guiRewards[cnt];
				// cnt advances even for a null slot, so that slot uses up this reward instead of
				// passing it to the next slot.
				cnt++;
				if (guiReward == null)
					continue;
				var guiItem = guiReward.GetComponentInChildren<GUIData_Item>();
				if (guiItem == null)
				{
					if (guiReward.activeSelf)
					    guiReward.SetActive(false);
				}
				else if (reward.type == QuestRewardInfo.ERewardType.AchievementPoint)
				{
					// Achievement points appear as the item found by itemguid, with reward.exp as
					// its count; the slot hides when that amount is 0 or less.
					guiItem.SetItemInfo(ItemManager.instance.GetItemInfoByGuid(reward.itemguid), true, false);
					guiItem.SetItemCount(reward.exp);
					var rewardState = reward.exp > 0;
					if (guiReward.activeSelf != rewardState)
						guiReward.SetActive(rewardState);
				}
				else if (reward.iteminfo == null)
				{
					if (guiReward.activeSelf)
						guiReward.SetActive(false);
				}

				else
				{
					guiItem.SetItemSimple(reward.item);

					// Item rewards show only when their count is positive.
					var rewardState = reward.item.count > 0;
					if (guiReward.activeSelf != rewardState)
						guiReward.SetActive(rewardState);
				}
			}
			// Slots left after the last reward are hidden.
			for (int i = cnt; i < guiRewards.Length; i++)
			{
				var guiReward = guiRewards[i];
				if (guiReward == null)
					continue;
				if (guiReward.activeSelf)
					guiReward.SetActive(false);
			}
		}
		if (guiExp != null)
		{
			// Only the first matching reward counts; with none, the label shows 0 and
			// expRewardObject is hidden.
			var exp = _questInfo.rewards.Find(r => r.type == QuestRewardInfo.ERewardType.Exp);
			guiExp.text = exp != null ? exp.exp.ToString() : "0";
			if (expRewardObject != null)
			{
				var expState = exp != null;
				if (expRewardObject.activeSelf != expState)
					expRewardObject.SetActive(expState);
			}
		}
		if (guiGold != null)
		{
			var gold = _questInfo.rewards.Find(r => r.iteminfo != null && r.iteminfo.id == "Gold");
			guiGold.text = gold != null ? gold.item.count.ToString() : "0";
		}
		if (guiAchievementPoint != null)
		{
			var ap = _questInfo.rewards.Find(r => r.type == QuestRewardInfo.ERewardType.AchievementPoint);
			guiAchievementPoint.text = ap != null ? ap.exp.ToString() : "0";
		}

		if (btnParentObject != null || guiAcceptBtn != null || guiCancelBtn != null || guiConfirmBtn != null)
		{
            // A quest QuestAcceptor already holds offers only confirm; otherwise Normal quests
            // offer accept and cancel, and other types offer only confirm.
            var isGoing = QuestAcceptor.instance.HasQuest(_questInfo.guid);
			if (isGoing)
			{
				SetButtonState(false, false, true);
			}
			else
			{
				var isNormal = _questInfo.eQuestType == EQuestType.Normal;
				SetButtonState(isNormal, isNormal, !isNormal);
			}
		}

		if (onQuestCompleted != null && QuestAcceptor.instance.IsCompleted(_questInfo.guid))
			onQuestCompleted.Invoke();

		// WIN event-action quests skip the three-way check, so for them only the onQuestCompleted
		// call above can fire.
		if (_questInfo.eventActionType != EventActionType.WIN)
		{
			ProcessQuestStateEvent();
		}

		onQuestInfoChanged.Invoke();
	}

	private void ResetDatas()
	{
		Title = string.Empty;
		Description = string.Empty;
		NpcName = string.Empty;
		CompleteNpcName = string.Empty;
		CompleteDescription = string.Empty;
	}

	/// <summary>
	/// Finds the entry for the bound quest type in the GUIData_QuestType on quesTypeData; with no
	/// match, the background, icon and text keep their previous look.
	/// </summary>
	private void SetQuestTypIcon()
	{
		if (quesTypeData == null)
			return;

		var questTypeInfo = quesTypeData.GetComponent<GUIData_QuestType>();
		if (questTypeInfo == null)
			return;

		var nowData = questTypeInfo.questTypeDatas.Find(r => r.type == questInfo.eQuestType);

		if (nowData != null)
		{
			if (questTypeBG != null)
			{
				questTypeBG.sprite = nowData.bg;
			}

			if (questTypeIcon != null)
			{
				questTypeIcon.sprite = nowData.icon;
			}

			if (questTypeText != null)
			{
				questTypeText.text = nowData.text.text;
				questTypeText.color = nowData.text.color;
            }
        }

    }

	/// <summary>
	/// Example: target 5 with count 3 gives "Name(3/5)"; a count of 5 or more gives the name
	/// followed by the localized QuestComplete text in parentheses; a target of 0 gives just the
	/// name.
	/// </summary>
	static string GetSubQuestStateString(SubQuestState _subQuestState)
	{
		if (_subQuestState.subQuestInfo.count == 0)
		{
            return _subQuestState.subQuestInfo.Name;
		}
			
		if (_subQuestState.count >= _subQuestState.subQuestInfo.count)
			return string.Format("{0}({1})", _subQuestState.subQuestInfo.Name, I2.Loc.ScriptLocalization.Get("QuestComplete"));
		return string.Format("{0}({1}/{2})", _subQuestState.subQuestInfo.Name, _subQuestState.count, _subQuestState.subQuestInfo.count);
	}

	/// <summary>
	/// Needs at least two children. With a Slider, the value is count/target (1 when the target is
	/// 0). Without one, child 1 is a gauge whose children 1 to 3 give a fill image, an image shown
	/// only at full progress, and a text.
	/// </summary>
	static void SetSubQuestStateGauge(GameObject guiSubquest, SubQuestState _subQuestState)
	{
		if (guiSubquest == null || guiSubquest.transform.childCount <= 1)
			return;
		var slider = guiSubquest.GetComponentInChildren<Slider>();
		if (slider != null)
		{
			var text = guiSubquest.GetComponentInChildren<TextMeshProUGUI>();
			var value = 1f;
			if (_subQuestState.subQuestInfo.count > 0)
				value = (float)_subQuestState.count / _subQuestState.subQuestInfo.count;
			slider.value = value;
			if (value < 1f)
			{
				if (text != null)
					text.text = string.Format("{0}/{1}", _subQuestState.count, _subQuestState.subQuestInfo.count);
			}
			else
			{
				if (text != null)
					text.text = string.Format(I2.Loc.ScriptLocalization.Get("QuestComplete"));
			}
		}
		else
		{
            if (guiSubquest.transform.childCount <= 1)
                return;
			var guiGauge = guiSubquest.transform.GetChild(1);
			if (guiGauge == null)
				return;
			// Fewer than four gauge children leave the row unchanged. Example: count 2 of target 4
			// sets fill 0.5, hides the full image and shows "2/4".
			if (guiGauge.transform.childCount <= 3)
				return;
			var value = (float)_subQuestState.count / _subQuestState.subQuestInfo.count;

			Image img = null;
			if (guiGauge.transform.GetChild(1) != null)
		    	img = guiGauge.transform.GetChild(1).GetComponent<Image>();
			Image img2 = null;
			if (guiGauge.transform.GetChild(2) != null)
		    	img2 = guiGauge.transform.GetChild(2).GetComponent<Image>();
			TextMeshProUGUI text = null;
			if (guiGauge.transform.GetChild(3) != null)
		    	text = guiGauge.transform.GetChild(3).GetComponent<TextMeshProUGUI>();
		    if (value < 1f)
			{
		        if (img != null)
		            img.fillAmount = value;
		        if (img2 != null)
			        img2.gameObject.SetActive(false);
		        if (text != null)
		            text.text = string.Format("{0}/{1}", _subQuestState.count, _subQuestState.subQuestInfo.count);
		    }
		    else
		    {
		        if (img2 != null)
		            img2.gameObject.SetActive(true);
		        if (text != null)
		            text.text = string.Format(I2.Loc.ScriptLocalization.Get("QuestComplete"));
			}
		}
	}


	private void Start()
    {
		if (guiSubquestTexts == null)
			guiSubquestTexts = CommonUtil.Transform(guiSubquests, r => r.GetComponentInChildren<TMPro.TextMeshProUGUI>());

		// Subscribed in Start and removed only in OnDestroy, so disabled instances also redraw on
		// a language change.
		LocalizationManager.OnLocalizeEvent += LocalizationManager_OnLocalizeEvent;
    }

	void LocalizationManager_OnLocalizeEvent()
	{
		// Redraws from the stored state and then from the stored definition, so localized strings
		// are fetched again.
		if (questState != null)
		{
			SetQuestState(questState);
		}
		if (questInfo != null)
		{
			SetQuestInfo(questInfo);
		}
	}

	void OnDestroy()
	{
		LocalizationManager.OnLocalizeEvent -= LocalizationManager_OnLocalizeEvent;
	}

	void QuestAcceptor_OnQuestCompleted(QuestState obj)
	{
		questState = obj;
	}

	void QuestAcceptor_OnAutoComplete(QuestState obj)
	{
		questState = obj;
	}

	void QuestAcceptor_OnQuestAccept(QuestState obj)
	{
		questState = obj;
	}

	void GUIData_Quest_OnSelectQuestState(QuestState _questState, string key)
	{
		// A broadcast key of null or empty matches a null or empty selectedQuestStateKey.
		if (key == selectedQuestStateKey || string.IsNullOrEmpty(key) && string.IsNullOrEmpty(selectedQuestStateKey))
		{
			questState = _questState;
		}
	}

	void GUIData_Quest_OnSelect(QuestInfo _questinfo, string key)
	{
		if (key == selectedQuestInfoKey || string.IsNullOrEmpty(key) && string.IsNullOrEmpty(selectedQuestInfoKey))
		{
			questInfo = _questinfo;
		}
	}

	void OnEnable()
	{
		// Replays the stored selections below, so an instance enabled after a broadcast still
		// shows it.
		if (guiSubquestTexts == null)
			guiSubquestTexts = CommonUtil.Transform(guiSubquests, r => r.GetComponentInChildren<TMPro.TextMeshProUGUI>());
        
		if (questState != null)
		{
			// Added without removing first; OnDisable removes these handlers again.
			QuestAcceptor.OnSubQuestChanged += QuestAcceptor_OnSubQuestChanged;
			QuestAcceptor.OnSubQuestComplete += QuestAcceptor_OnSubQuestComplete;
			SetSubQuestStates(questState);
		}
		if (setSelectedQuestInfo)
		{
			OnSelectQuestInfo += GUIData_Quest_OnSelect;
			if (ms_selectedQuestInfo != null)
				GUIData_Quest_OnSelect(ms_selectedQuestInfo, ms_selectedQuestInfoKey);
		}
		if (setSelectedQuestState)
		{
			OnSelectQuestState += GUIData_Quest_OnSelectQuestState;
			if (ms_selectedQuestState != null)
				GUIData_Quest_OnSelectQuestState(ms_selectedQuestState, ms_selectedQuestStateKey);
		}
		if (setAcceptedQuestState)
		{
			QuestAcceptor.OnQuestAccept += QuestAcceptor_OnQuestAccept;
		}
		if (setCompletedQuestState)
		{
			QuestAcceptor.OnQuestCompleted += QuestAcceptor_OnQuestCompleted;
			QuestAcceptor.OnRequestComplete += QuestAcceptor_OnAutoComplete;
		}
	}

	void OnDisable()
	{
		// Removes every handler OnEnable may have added; removing one that was never added has no
		// effect.
		OnSelectQuestInfo -= GUIData_Quest_OnSelect;
		OnSelectQuestState -= GUIData_Quest_OnSelectQuestState;
        
		QuestAcceptor.OnSubQuestChanged -= QuestAcceptor_OnSubQuestChanged;
		QuestAcceptor.OnSubQuestComplete -= QuestAcceptor_OnSubQuestComplete;
		QuestAcceptor.OnQuestAccept -= QuestAcceptor_OnQuestAccept;
		QuestAcceptor.OnQuestCompleted -= QuestAcceptor_OnQuestCompleted;
		QuestAcceptor.OnRequestComplete -= QuestAcceptor_OnAutoComplete;
	}

	void QuestAcceptor_OnSubQuestChanged(QuestState _state, SubQuestState _subQuestState)
	{
		// Reference comparison: only the exact bound state object triggers a refresh.
		if (_state != questState)
			return;
		SetSubQuestStates(_state);
	}

	public void OnClick_Auto()
	{
		if (questInfo == null)
			return;
		// Sends the CloseWindow game event only when ToggleAutoPlay returns true.
		if (QuestAcceptor.instance.ToggleAutoPlay(questInfo.guid))
			UIManager.SendGameEvent("CloseWindow");
	}

}
