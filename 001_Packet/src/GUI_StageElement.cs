/*
 * Drives one stage button on a map. Init reads quest completion, stage-open data, warp zones, the
 * player's position, epic quest goals and party locations, and writes the resulting flags into the
 * GUIData_Stage view. Init runs from both Start and OnEnable, and returns early while the view or
 * the target address is missing. MoveTo travels directly through GameManager.
 * MoveToAfterItemPayment instead sends a server request, disables the button, and re-enables it
 * when the acknowledgement handler runs and removes itself. A static drop-guide event from
 * GameManager sets the notify flag while the component exists.
 */
using UnityEngine;
using Packet;
using I2.Loc;
using UnityEngine.UI;

public class GUI_StageElement : MonoBehaviour
{
	/// <summary>
	/// Stage address this element represents. Init does nothing and both move methods return while
	/// it is null.
	/// </summary>
	[DungeonAddressDoor]
	public DungeonAddress target;

	/// <summary>
	/// When non-empty, both move methods require at least one of this item in the inventory.
	/// </summary>
	[ItemGuid]
	public string itemGuid;

	/// <summary>
	/// Quest whose completion switches the element to its completed look and hides the system-open
	/// marker.
	/// </summary>
	[QuestGuid]
	public string questGuid;

	/// <summary>
	/// Only its emptiness is checked: any value shows the system-open marker until questGuid is
	/// completed.
	/// </summary>
	[QuestGuid]
	public string systemOpenQuestGuid;

	public bool autoActive = false;

	/// <summary>
	/// Bypasses the GetStageOpenData check, so the stage shows as open and can be entered without
	/// open data.
	/// </summary>
	public bool ignoreOpenStageCheck;

	public UnityEngine.UI.Button button;

	public GUIData_Stage guiDataStage;

	private void Start()
	{
		GameManager.OnDropStageGuide += GameManager_OnDropStageGuide;

		if(button == null)
		{
			this.button = GetComponent<Button>();
		}

		// On first activation OnEnable has already called Init before the button was looked up.
		// This second call lets ActivateStage set interactability on the button found by
		// GetComponent.
		Init();
	}

	private void OnDestroy()
	{
		GameManager.OnDropStageGuide -= GameManager_OnDropStageGuide;
	}

	private void OnEnable()
	{
		Init();
	}

	private void OnDisable()
	{
		// Restores interactability that ActivateStage or MoveToAfterItemPayment may have turned
		// off.
		SetButtonInteractable(true);
	}

	public void Init()
	{
		// The name is cleared first, so an element whose dungeon or stage lookup fails shows no
		// stale name.
		if(guiDataStage != null)
			guiDataStage.StageName = string.Empty;
		
		if (this.guiDataStage == null || this.target == null)
		{
			return;
		}

		ActivateStage();
		ActivateWarpZone();
		ActiveSystemOpen();
		SetCurrentPosition();
		SetQuestGuide();
		SetPartyMemeber();

		// The name comes from DungeonData: first the dungeon by DungeonGuid, then the stage by
		// StageGuid inside its enemy pattern. If either lookup misses, the name stays empty.
		var dungeon = DungeonData.instance.dungeons.Find(r => r.guid == this.target.DungeonGuid);
		if(null == dungeon)
		{
			return;
		}

		var stageData = dungeon.enemyPattern.stages.Find(r => r.guid == this.target.StageGuid);
		if(null == stageData)
		{
			return;
		}

		if(this.guiDataStage != null)
			this.guiDataStage.StageName = stageData.Name;
	}

	private void ActiveSystemOpen()
	{
		bool isComplete = QuestAcceptor.instance.IsCompleted(questGuid);

		// Example: with systemOpenQuestGuid set and questGuid not completed the marker shows; once
		// questGuid completes it hides.
		bool showSystemOpen = !string.IsNullOrEmpty(systemOpenQuestGuid) && !isComplete;

		if(this.guiDataStage != null)
			this.guiDataStage.SystemOpen = showSystemOpen;
	}

	private void ActivateStage()
	{
		bool isComplete = QuestAcceptor.instance.IsCompleted(questGuid);

		var dungeonAddress = GameManager.GetStageOpenData(target);
		var warpZone = GameSaveData.instance.warpZoneData.GetWarpZone(target);

		// The stage counts as open when any of these holds: the check is bypassed, stage open data
		// exists, a warp zone is registered for the target, or the login user is a developer.
		bool showDungeon = ignoreOpenStageCheck || dungeonAddress != null || warpZone != null || Starter.API.Game.loginUserType == LoginUserType.Developer;

		// The three state flags exclude each other. Completion wins; otherwise showDungeon picks
		// active or inactive. For example, open and not completed gives Activation true,
		// Deactivation false and QuestComplete false.
		if(this.guiDataStage != null)
			this.guiDataStage.ActivationStage = showDungeon && !isComplete;

		if(this.guiDataStage != null)
			this.guiDataStage.DeactivationStage = !showDungeon && !isComplete;

		if(this.guiDataStage != null)
			this.guiDataStage.QuestCompleteStage = isComplete;
			
		// The effect and the button follow showDungeon alone, so a completed stage that is open
		// stays clickable.
		if(showDungeon)
		{
			if(this.guiDataStage != null)
				this.guiDataStage.ShowActiveEffect();
		}
		else
		{
			if(this.guiDataStage != null)
				this.guiDataStage.ShowDeactiveEffect();
		}

		SetButtonInteractable(showDungeon);
	}

	public void MoveTo()
	{
		// Checks run in order: enabled, target, open data unless bypassed, then the required item.
		// The first failure reports a message and stops.
		if(enabled == false) return;
		if(target == null) return;

		if(ignoreOpenStageCheck == false)
		{
			var dungeonAddress = GameManager.GetStageOpenData(target);
			if(dungeonAddress == null)
			{
				GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("CannotEnter_NotHaveInfo")));
				return;
			}
		}

		if(false == string.IsNullOrEmpty(itemGuid))
		{
			var invenItem = Starter.API.Inventory.inventory.GetByItemGuid(itemGuid);
			
			// When the item is absent, the localized message gets an empty string in place of the
			// item name.
			if(invenItem == null || invenItem.Count <= 0)
			{
				Debug.LogError("There is no item in inventory");
				GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("CannotEnter_NeedItem"), invenItem != null ? invenItem.iteminfo.Name : string.Empty));
				return;
			}
		}

		GameManager.instance.HideWorldMapAndLocalMap();
		GameManager.instance.MoveTo(target);
	}

	public void MoveToAfterItemPayment()
	{
		// Same checks as MoveTo, except that the enabled check comes after the open-data check.
		// Travel goes through the server.
		if(target == null) return;

		if(ignoreOpenStageCheck == false)
		{
			var dungeonAddress = GameManager.GetStageOpenData(target);
			if(dungeonAddress == null)
			{
				GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("CannotEnter_NotHaveInfo")));
				return;
			}
		}

		if(enabled == false) return;

		if(false == string.IsNullOrEmpty(itemGuid))
		{
			var invenItem = Starter.API.Inventory.inventory.GetByItemGuid(itemGuid);
			
			if(invenItem == null || invenItem.Count <= 0)
			{
				Debug.LogError("There is no item in inventory");
				GameManager.instance.GameManager_OnErrorMessage(string.Format(ScriptLocalization.Get("CannotEnter_NeedItem"), invenItem != null ? invenItem.iteminfo.Name : string.Empty));
				return;
			}
		}

		// The button stays disabled until OnMoveToStageOfTarget receives the acknowledgement.
		SetButtonInteractable(false);

		// 서버에 요청
		Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_MoveToStageOfTarget] += OnMoveToStageOfTarget;

		// Moving from a town to a non-town stage while a character has a revival penalty first
		// shows GUI_PenaltyAlarm. In that case the request is sent only from its callback;
		// otherwise it is sent at once. The acknowledgement handler is registered before either
		// path.
		if(GameManager.currentStage.townStage && target.stageData != null && target.stageData.townStage == false && GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar())
		{
			GUI_PenaltyAlarm.Show(() =>
			{
				Starter.Servers.GameServer.Proxy.Req_MoveToStageOfTarget(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, target);
			});
		}
		else
		{
			Starter.Servers.GameServer.Proxy.Req_MoveToStageOfTarget(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, target);
		}
	}

	public void SetCurrentPosition()
	{
		bool isMyPosition = false;

		// Only StageGuid is compared. A missing target or a missing current position leaves the
		// marker off.
		if(target != null && GameManager.CurrentPosition != null)
		{
			isMyPosition = target.StageGuid == GameManager.CurrentPosition.StageGuid;
		}
		
		if(guiDataStage != null)
			this.guiDataStage.CurrentPosition = isMyPosition;
	}

	public void GameManager_OnDropStageGuide(string[] arrStageGuid_)
	{
		bool isNotify = false;
		// Notify is true when any guid in the array equals the target's StageGuid; an empty array
		// clears it.
		foreach(var stage_Guid in arrStageGuid_)
		{
			isNotify = this.target.StageGuid == stage_Guid;
			if(isNotify)
				break;
		}
		
		if(guiDataStage != null)
			this.guiDataStage.Notify = isNotify;
	}

	private void OnMoveToStageOfTarget(Packet.ErrorCode err)
	{
		// The handler removes itself and re-enables the button whatever err holds.
		Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_MoveToStageOfTarget] -= OnMoveToStageOfTarget;
		SetButtonInteractable(true);
	}

	private void SetButtonInteractable(bool show)
	{
		if (button != null)
			button.interactable = show;
	}

	private void ActivateWarpZone()
	{
		var stageGuidList = GameSaveData.instance.warpZoneData.GetWarpZoneAll();

		// The warp marker shows when any registered warp zone shares the target's StageGuid.
		var warpZone = stageGuidList.Find(r => r.StageGuid == this.target.StageGuid);

		bool show = warpZone != null;

		if(guiDataStage != null)
			guiDataStage.ActivationWarp = show;
	}

	private void SetQuestGuide()
	{
		var epicStates = QuestAcceptor.instance.questStateData.QuestStates;

		// Each epic quest whose complete trigger yields a valid address overwrites QuestMark, so
		// the last such quest in QuestStates decides the result.
		foreach(var state in epicStates)
		{
			if(state.questInfo.eQuestType != EQuestType.Epic)
				continue;

			var goalAddress = GetAddressFromKey(state.questInfo.completeTrigger);

			if(goalAddress == null || goalAddress.IsValid() == false)
				continue;

			if(guiDataStage != null)
				this.guiDataStage.QuestMark = this.target.StageGuid == goalAddress.StageGuid;
		}
	}

	private void SetPartyMemeber()
	{
		guiDataStage.HidePartyMember();

		if(guiDataStage == null)
			return;

		var partyData = GameManager.myPlayerData.m_partyData;
		if(partyData == null)
			return;

		// Index i is the party slot, so each icon appears at the member's position in m_members. A
		// member is skipped when its data is missing, it is in another stage, it has no character
		// info, or it belongs to the player's own group.
		for(int i = 0; i < partyData.m_members.Count; ++i)
		{
			var member = partyData.m_members[i];
			if(member == null)
				continue;

			if(member.groupData == null)
				continue;

			if(member.groupData.currentAddress.stageData  != this.target.stageData)
				continue;

			CharacterInfo charInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(member.groupData.selectedCharacter.item_guid);
			if(charInfo == null)
				continue;
			
			if(member.groupData.GroupUID == GameManager.myPlayerData.groupuid)
				continue;
			
			guiDataStage.SetPartyMember(i, charInfo.faceIcon);
		}
	}

	private DungeonAddress GetAddressFromKey(QuestTriggerKey key)
	{
		// Only these trigger types return their address. Any other type yields null, and the
		// caller then ignores that quest for markers.
		if(key.type == EQuestTrigger.Talk || key.type == EQuestTrigger.EnterStage || key.type == EQuestTrigger.KillMonster 
		|| key.type == EQuestTrigger.KillBossMonster || key.type == EQuestTrigger.CollectItem || key.type == EQuestTrigger.HasItem)
			return key.address;
		else
			return null;
	}

	public DungeonAddress GetDungeonAddress()
	{
		return this.target;
	}

	public void ShowStageInfo()
	{
		GameManager.instance.StageData(this.target);
	}
}
