/*
 * Fills a stage detail panel when GameManager raises OnStageData or SetStageAddress is called. It
 * resolves the stage from DungeonData, then collects distinct monster characters and droppable
 * items from the stage's enemy pattern, plus the epic quests that have a subquest goal in that
 * stage. The three lists are cleared and rebuilt on each call. UpdateQuestInfo, UpdateMosterInfo
 * and UpdateRewardItem then render them by reusing child objects, instantiating more when needed
 * and hiding the surplus. MoveTo later sends the stored address to the server.
 */
using UnityEngine;
using UnityEngine.UI;
using Packet;
using System.Collections.Generic;
using EventDispatch;

using TMPro;
using System.Linq;
using I2.Loc;

public class GUI_StageInfo : MonoBehaviour
{
	/// <summary>
	/// Prefab cloned when questContentPanel has fewer children than there are quests.
	/// </summary>
	public GameObject questInfo;
	public Transform questContentPanel;
	
	public UnityEngine.Events.UnityEvent haveQuest;
	public UnityEngine.Events.UnityEvent haveNoQuest;

	/// <summary>
	/// Format for the highest monster level; with the default, a level of 12 becomes "Lv.12".
	/// </summary>
	public string levelFormat = "Lv.{0}";
	/// <summary>
	/// Fixed slots: only the first monsters.Length distinct monsters are shown, and further ones
	/// are ignored.
	/// </summary>
	public GameObject[] monsters;
	public TextMeshProUGUI NoMonsterInfo;

	List<ItemInfo> rewardItems = new List<ItemInfo>();

	public GameObject rewardItemElement;
	public Transform contentPanel;
	public TextMeshProUGUI NoDropItemInfo;

	List<CharacterInfo> charInfos = new List<CharacterInfo>();
	List<QuestInfo> quests = new List<QuestInfo>();

	public UnityEngine.Events.UnityEvent activeEvent;
	public TextMeshProUGUI stageName;
	public TextMeshProUGUI levelText;

	public bool moveToItemDropStage = false;

	[HideInInspector]
	public List<string> traceCharacterGuids;

	DungeonAddress currentTarget;
	
	void Start()
	{
		GameManager.OnStageData += GameManager_OnStageData;
	}

	void OnEnable()
	{
	}

	private void OnDisable() 
	{
	}

	void OnDestroy()
	{
		GameManager.OnStageData -= GameManager_OnStageData;
	}

	void GameManager_OnStageData(DungeonAddress address_)
	{
		// activeEvent fires before any lookup. If the dungeon or stage cannot be resolved, the
		// method returns before rendering, so the widgets are not updated.
		activeEvent.Invoke();
		currentTarget = address_;
		
		rewardItems.Clear();
		charInfos.Clear();
		quests.Clear();

		var dungeon = DungeonData.instance.dungeons.Find(r => r.guid == address_.DungeonGuid);
		if(null == dungeon)
		{
			return;
		}

		var stageData = dungeon.enemyPattern.stages.Find(r => r.guid == address_.StageGuid);
		if(null == stageData)
		{
			return;
		}

		// Monster and drop data are gathered only when at least one monster slot exists.
		if(monsters.Length > 0)
		{
			foreach(EnemyData enemy in stageData.pattern.enemys)
			{
				// 몬스터 정보
				var charInfo = CharacterDataManager.instance.characterInfos.Find(r => r.item_guid == enemy.ID);

				// Only characters whose prefab path contains "Monsters" count, and each is added
				// once.
				if(charInfo != null && charInfo.prefabPath.Contains("Monsters") && !charInfos.Contains(charInfo))
				{
					charInfos.Add(charInfo);
				}

				// 아이템 정보
				var types = RewardManager.dropSetting.GetDropListExcepType(enemy.ID, enemy.Level, ItemDrop.EDropType.AllEnemy);
				foreach(var type in types)
				{	
					foreach(var dropData in type.items)
					{
						if(dropData.ratio <= 0)
							continue;

						var findItem = rewardItems.Find(r => r.guid == dropData.iteminfo.guid);
						if(findItem != null)
							continue;

						rewardItems.Add(dropData.iteminfo);
					}
				}
			}
		}

		foreach(var quest in QuestDataManager.instance.quests)
		{
			if(quest.eQuestType != EQuestType.Epic)
				continue;

			foreach(SubQuestInfo goal in quest.subQuests)
			{
				// A quest already added is skipped for its remaining subquests, so each quest
				// appears once.
				var find = quests.Find(r => r == quest);
				if(find != null)
					continue;

				if(goal.key.address != null && goal.key.address.StageGuid == stageData.guid)
				{
					quests.Add(quest);
				}
			}
		}

		UpdateQuestInfo();
		UpdateMosterInfo();
		UpdateRewardItem();

		if(stageName != null)
			stageName.text = stageData.Name;

		if(levelText != null)
			levelText.text = string.Format(levelFormat, stageData.GetMonsterMaxLevel());
	}

	void UpdateQuestInfo()
	{
		if(this.questContentPanel == null)
			return;
		
		int i = 0;
		foreach(var quest in quests)
		{
			GameObject gameObject;
			// Child i is reused when it exists; otherwise a questInfo clone is parented without
			// keeping its world position.
			if(i >= this.questContentPanel.childCount)
			{
				gameObject = UnityEngine.Object.Instantiate(questInfo);
				gameObject.transform.SetParent(this.questContentPanel, false);
			}
			else
			{
				gameObject = this.questContentPanel.GetChild(i).gameObject;
				gameObject.SetActive(true);
			}
			
			// Text is taken from the element's second child. The counter i advances only after the
			// text is set.
			var tranform = gameObject.transform.GetChild(1);
			if(tranform == null)
				continue;

			var text = tranform.GetComponentInChildren<TextMeshProUGUI>();
			if(text == null)
				continue;

			text.text = string.Format(ScriptLocalization.Get("Format_Epic"), quest.Name);

			++i;
		}

		// Children from quests.Count onward are hidden; for example, 2 quests and 5 children hide
		// children 2 to 4.
		for(int j = quests.Count; j < this.questContentPanel.childCount; ++j)
		{
			var goal = this.questContentPanel.GetChild(j).gameObject;
			goal.SetActive(false);
		}

		if(CommonUtil.IsEmpty(quests))
			haveNoQuest.Invoke();
		else
			haveQuest.Invoke();
	}

	void UpdateMosterInfo()
	{
		bool isEmpty = true;
		for(int i = 0; i < monsters.Length; ++i)
		{
			// Slots past the number of collected monsters, or whose character has no face image,
			// are hidden.
			if(charInfos.Count <= i || charInfos[i] == null || charInfos[i].faceImage == null)
			{
				monsters[i].gameObject.SetActive(false);
				continue;
			}

			var tranform = monsters[i].transform.GetChild(1);
			var image = tranform.GetComponentInChildren<Image>();
			image.sprite = charInfos[i].faceImage;

			monsters[i].SetActive(true);
		}

		if(NoMonsterInfo != null)
			NoMonsterInfo.gameObject.SetActive(CommonUtil.IsEmpty(charInfos) == isEmpty);
	}

	void UpdateRewardItem()
	{
		bool isEmpty = true;
		if(this.contentPanel == null)
			return;
		
		int i = 0;
		foreach(var item in rewardItems)
		{
			GameObject gameObject;
			if(i >= this.contentPanel.childCount)
			{
				gameObject = UnityEngine.Object.Instantiate(rewardItemElement);
				gameObject.transform.SetParent(this.contentPanel, false);
			}
			else
			{
				gameObject = this.contentPanel.GetChild(i).gameObject;
				gameObject.SetActive(true);
			}
			
			// Each element needs a GUIData_Item component on its root to receive the item.
			var com = gameObject.GetComponent<GUIData_Item>();
			com.SetItemInfo(item, true, false);

			++i;
		}

		for(int j = rewardItems.Count; j < this.contentPanel.childCount; ++j)
		{
			var goal = this.contentPanel.GetChild(j).gameObject;
			goal.SetActive(false);
		}

		if(NoDropItemInfo != null)
			NoDropItemInfo.gameObject.SetActive(CommonUtil.IsEmpty(rewardItems) == isEmpty);
	}

	public void SetStageAddress(DungeonAddress address_)
	{
		GameManager_OnStageData(address_);
	}

	public DungeonAddress GetStageAddress()
	{
		return this.currentTarget;
	}

	// 위치로 이동
	public void MoveTo()
	{
		// Same penalty check as the stage element: when moving from a town to a non-town stage
		// with a penalized character, the request waits for the GUI_PenaltyAlarm callback.
		if(GameManager.currentStage.townStage && currentTarget.stageData != null && currentTarget.stageData.townStage == false && GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar())
		{
			GUI_PenaltyAlarm.Show(() =>
			{
				Starter.Servers.GameServer.Proxy.Req_MoveToStageOfTarget(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, currentTarget);
			});
		}
		else
		{
			Starter.Servers.GameServer.Proxy.Req_MoveToStageOfTarget(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, currentTarget);
		}
	}
}
