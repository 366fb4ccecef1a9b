/*
 * Keeps the in-game HUD in step with game events. It flashes a boss warning, switches the
 * auto-quest, auto-battle and auto-manufacture indicators, and shows a teleport button whose stage
 * element is aimed at the player's next destination. After a tutorial stage load, it opens the
 * event popup on the first dungeon stage start outside a tutorial. The boss and auto-play
 * subscriptions follow enable and disable, while the stage-loading one is taken in Start and
 * dropped after its first call. Destinations come from mapping quest trigger keys to dungeon
 * addresses, and the button is hidden when the player already stands in that stage and dungeon.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DoozyUI;

public class GUI_InGame : MonoBehaviour
{
    /// <summary>
    /// Shown for 3.5 seconds on each boss sighting; when it is null, boss sightings are ignored.
    /// </summary>
    public GameObject objAppearBossWarning;
	// 자동화 상태 표시
	public UIElement onAutoQuest;
	public UIElement onAutoBattle;
	public UIElement onAutoManufacture;
	/// <summary>
	/// Shown only when a destination differs from the current stage and dungeon;
	/// guiStageElement.target receives that destination.
	/// </summary>
	public UIElement onTeleport;
	public GUI_StageElement guiStageElement;

	void Start()
	{
		// Taken in Start rather than OnEnable, so disabling the HUD does not drop it; the handler
		// removes itself the first time a stage finishes loading.
		GameManager.OnEndStageLoading += GameManager_OnEndStageLoading;
	}

	void OnEnable()
	{
		GameManager.OnBossInSight += GameManager_OnBossInSight;
		GameManager.OnAutoPlaying += GameManager_OnAutoPlaying;

		// All indicators are hidden first, then the current state is replayed through the event
		// handler, so changes made while disabled still show. Quest auto-play takes priority over
		// the saved auto-play data.
		if (onAutoQuest != null)
		{
			onAutoQuest.Hide(false);
		}
		if (onAutoBattle != null)
		{
			onAutoBattle.Hide(false);
		}
		if (onAutoManufacture != null)
		{
			onAutoManufacture.Hide(false);
		}
		if (QuestAcceptor.instance.isAutoPlay)
		{
			GameManager_OnAutoPlaying(true, AutoPlayType.Quest, QuestAcceptor.instance.autoPlayQuestGuid);
		}
		else if( GameSaveData.instance.playerData.autoPlayData != null )
		{
			GameManager_OnAutoPlaying(true, GameSaveData.instance.playerData.autoPlayData.type);
		}
    }

    void OnDisable()
    {
        GameManager.OnBossInSight -= GameManager_OnBossInSight;
        GameManager.OnAutoPlaying -= GameManager_OnAutoPlaying;
	}

	void OnDestroy()
	{
		GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;
		// Removed here as well, because the handler stays subscribed until a dungeon stage starts
		// outside a tutorial.
		GameManager.OnDungeonStageStart -= GameManager_MoveTo;
	}

	void GameManager_OnEndStageLoading()
	{
		// Only the first stage load after Start is checked. The dungeon-start handler is removed
		// before it may be added again, so it is never subscribed twice.
		GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;
		GameManager.OnDungeonStageStart -= GameManager_MoveTo;

		if (GameManager.instance != null && GameManager.instance.IsCurrentStageTutorial())
        {
			GameManager.OnDungeonStageStart += GameManager_MoveTo;

		}
	}

	void GameManager_MoveTo(DungeonAddress adress)
	{
		// Starts inside the tutorial are ignored. The first start outside it unsubscribes before
		// queuing the popup, so the popup is requested once.
		if (GameManager.instance != null && false == GameManager.instance.IsCurrentStageTutorial())
		{
			GameManager.OnDungeonStageStart -= GameManager_MoveTo;
			StartCoroutine(CoShowEventPopup());
		}
	}

	IEnumerator CoShowEventPopup()
	{
		// Waits for menu-to-play loading, then for no open window and for the notification order
		// to allow the event popup, before asking the scene manager to open EventWindow.
		yield return new WaitUntil(() => { return GameManager.menuToPlayLoadFinished == true; });
		yield return new WaitUntil(() => { return GUISceneManager.instance.IsActiveWindow() == false && GUI_NotificationDisplayOrder.instance.EventPopAlram() == true; });

		GUI_CommandData nextCommand = new GUI_CommandData();
		nextCommand.sceneName = "GUI_EventPopup";
		nextCommand.windowName = "EventWindow";
		GUISceneManager.instance.StartCommand(nextCommand);
	}

	void GameManager_OnBossInSight()
    {
        if (objAppearBossWarning == null)
            return;

        StartCoroutine(AppearBossWarning(3.5f));
    }

    IEnumerator AppearBossWarning(float fTime)
    {
        objAppearBossWarning.SetActive(true);
        yield return new WaitForSeconds(fTime);
        objAppearBossWarning.SetActive(false);
    }

	/// <summary>
	/// Does nothing if onAutoQuest or onAutoBattle is missing. For the given type, only that type's
	/// indicator follows bShow and the other two are hidden; for example, (false, Hunt) hides all
	/// three. Hunt leaves the teleport button as it was, Manufacture and Quest recompute it, and
	/// any other type hides it.
	/// </summary>
	void GameManager_OnAutoPlaying(bool bShow, AutoPlayType type, string guestguid = "")
	{
		if (onAutoQuest == null || onAutoBattle == null)
		{
			return;
		}

		switch (type)
		{
			case AutoPlayType.Hunt:
				if (onAutoQuest != null)
				{
					onAutoQuest.Hide(false);
				}
				if (onAutoBattle != null)
				{
					if (bShow)
					{
						onAutoBattle.Show(false);
					}
					else
					{
						onAutoBattle.Hide(false);
					}
				}
				if (onAutoManufacture != null)
				{
					onAutoManufacture.Hide(false);
				}
				break;

			case AutoPlayType.Manufacture:
                if (onAutoQuest != null)
				{
					onAutoQuest.Hide(false);
				}
				if (onAutoBattle != null)
				{
					onAutoBattle.Hide(false);
				}
				if (onAutoManufacture != null)
				{
					if (bShow)
					{
						onAutoManufacture.Show(false);
					}
					else
					{
						onAutoManufacture.Hide(false);
					}
				}
				UpdateManufactureTeleportInfo(guestguid);
                break;

			case AutoPlayType.Quest:
				if (onAutoQuest != null)
				{
					if (bShow)
					{
						onAutoQuest.Show(false);
					}
					else
					{
						onAutoQuest.Hide(false);
					}
				}
				if (onAutoBattle != null)
				{
					onAutoBattle.Hide(false);
				}
				if (onAutoManufacture != null)
				{
					onAutoManufacture.Hide(false);
				}
				UpdateQuestTeleportInfo();
				break;

			default:
				if (onAutoQuest != null)
				{
					onAutoQuest.Hide(false);
				}
				if (onAutoBattle != null)
				{
					onAutoBattle.Hide(false);
				}
				if (onAutoManufacture != null)
				{
					onAutoManufacture.Hide(false);
				}
				if (onTeleport != null)
				{
					onTeleport.Hide(false);
				}
				break;
		}
	}

	/// <summary>
	/// Picks one destination. Before the quest is accepted, that is its accept trigger; then the
	/// first incomplete sub-quest's trigger; once all are complete, its complete trigger. When
	/// neither quest auto-play nor saved non-Hunt auto-play exists, the button is hidden instead.
	/// </summary>
	private void UpdateQuestTeleportInfo()
    {
		if( QuestAcceptor.instance.isAutoPlay == false ) {
			if( GameSaveData.instance.playerData.autoPlayData == null
				|| GameSaveData.instance.playerData.autoPlayData.type == AutoPlayType.Hunt ) {
				if( onTeleport != null ) {
					onTeleport.Hide(false);
				}
				return;
			}
		}


		// The quest guid comes from the quest acceptor when quest auto-play is on, otherwise from
		// the saved auto-play data.
		string guildguid = QuestAcceptor.instance.isAutoPlay ? QuestAcceptor.instance.autoPlayQuestGuid : GameSaveData.instance.playerData.autoPlayData.questguid;
        // A null state means the player has not accepted the quest yet, so the accept location is
        // used.
        QuestState questState = QuestAcceptor.instance.questStateData.GetQuestStateByGuid(guildguid);
        if (questState == null)
        {

			QuestInfo questInfo = QuestDataManager.instance.GetQuestInfoByGuid(guildguid);
			if (questInfo == null)
			{
				if (onTeleport != null)
				{
					onTeleport.Hide(false);
				}
				return;
			}

			// Any destination equal to the current stage and dungeon hides the button, because
			// there is nowhere to teleport.
			DungeonAddress address = GetAddressFromKey(questInfo.acceptTrigger);
            if (address != null && address.IsValid()
                && GameManager.CurrentStageGuid == address.StageGuid
                && GameManager.CurrentDungeonGuid == address.DungeonGuid)
            {
                if (onTeleport != null)
                {
                    onTeleport.Hide(false);
                }
                return;
            }

            if (guiStageElement != null)
			{
				guiStageElement.target = address;
			}

			if (onTeleport != null)
			{
				onTeleport.Show(false);
			}
			return;
        }
        // Completed sub-quests are skipped and the first incomplete one decides. For example,
        // [done, KillMonster in another dungeon] hides the button, then shows it aimed at that
        // dungeon and returns.
        foreach (var subQuest in questState.subQuests)
        {
            if (subQuest.IsComplete() == true)
            {
                if (onTeleport != null)
                {
                    onTeleport.Hide(false);
                }
                continue;
            }

            var triggerKey = subQuest.subQuestInfo;
            DungeonAddress address = GetAddressFromKey(triggerKey.key);
            if (address != null && address.IsValid()
                && GameManager.CurrentStageGuid == address.StageGuid
                && GameManager.CurrentDungeonGuid == address.DungeonGuid)
            {
                if (onTeleport != null)
                {
                    onTeleport.Hide(false);
                }
                return;
            }

            if (guiStageElement != null)
            {
                guiStageElement.target = address;
            }

            if (onTeleport != null)
            {
                onTeleport.Show(false);
            }			
			return;
        }
        // Reached only when every sub-quest is complete or the list is empty.
        DungeonAddress completeAddress = GetAddressFromKey(questState.questInfo.completeTrigger);
        if (completeAddress != null && completeAddress.IsValid()
            && GameManager.CurrentStageGuid == completeAddress.StageGuid
            && GameManager.CurrentDungeonGuid == completeAddress.DungeonGuid)
        {
            if (onTeleport != null)
            {
                onTeleport.Hide(false);
            }
            return;
        }

        if (guiStageElement != null)
        {
            guiStageElement.target = completeAddress;
        }

        if (onTeleport != null)
        {
            onTeleport.Show(false);
        }		
	}

    /// <summary>
    /// show starts true. It is cleared when there is no quest auto-play and the saved data is
    /// missing or Hunt, or when the saved address equals the current stage and dungeon.
    /// </summary>
    private void UpdateManufactureTeleportInfo(string guestguid)
    {
        bool show = true;
		if (QuestAcceptor.instance.isAutoPlay == false)
		{
			if (GameSaveData.instance.playerData.autoPlayData == null || GameSaveData.instance.playerData.autoPlayData.type == AutoPlayType.Hunt)
			{
				show = false;
			}
		}

		// autoPlayData may be null here; the address is then null.
		DungeonAddress address = GameSaveData.instance.playerData.autoPlayData != null ? GameSaveData.instance.playerData.autoPlayData.address : null;
		if ( address != null && GameManager.CurrentStageGuid == address.StageGuid
			&& GameManager.CurrentDungeonGuid == address.DungeonGuid )
		{
			show = false;
		}

		if( show )
		{
			if (guiStageElement != null)
			{
				guiStageElement.target = address;
			}
			if (onTeleport != null)
			{
				onTeleport.Show(false);
			}
		}
		else
		{
			if (onTeleport != null)
			{
				onTeleport.Hide(false);
			}
		}
	}

    /// <summary>
    /// Only Talk, EnterStage, KillMonster, KillBossMonster, CollectItem and HasItem carry a
    /// location; every other trigger type yields null, which callers treat as having no
    /// destination.
    /// </summary>
    private DungeonAddress GetAddressFromKey(QuestTriggerKey key)
    {
		if ( key.type == EQuestTrigger.Talk || key.type == EQuestTrigger.EnterStage || key.type == EQuestTrigger.KillMonster
			// 몬스터. 보스몬스터.
			|| key.type == EQuestTrigger.KillBossMonster
			// 아이템 습득. 아이템 소지
			|| key.type == EQuestTrigger.CollectItem || key.type == EQuestTrigger.HasItem
			)
		{
			return key.address;
		}

		return null;
	}

    /// <summary>
    /// Delegates to GameManager.StopHuntAuto and touches no indicator directly; the indicators
    /// change only through the auto-play event.
    /// </summary>
    public void StopAutoPlay()
	{
		GameManager.instance.StopHuntAuto();
	}
}
