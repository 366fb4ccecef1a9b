/*
 * Summarizes one local area on the map from the GUI_StageElement children of local. On each enable
 * it collects them and shows the player's icon if the current position is in one of their stages.
 * It shows a quest mark if an epic quest goal lies in one, and shows face icons of party members
 * located in them. ClicLocalMap passes the label text to GameManager to open that local map.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using EventDispatch;
using TMPro;
using Packet;

public class GUI_StageList : MonoBehaviour
{
	public TextMeshProUGUI localName;
	public GameObject local;
	public Image myIcon;
	public List<Image> partyMembers;

	public Image questMark;

	List<GUI_StageElement> stageList = new List<GUI_StageElement>();

	[DungeonGuid]
	public string dungeon_guid;
	public string stageKey;
	

	private void OnEnable()
	{
		InitStageList();
		UpdateStageList();
	}

	private void InitStageList()
	{
		// Rebuilt on each enable so added or removed children are picked up. Only direct children
		// of local are searched.
		stageList.Clear();

		if(local == null)
			return;

		for (int i = 0; i < local.transform.childCount; i++)
		{
			var tr = local.transform.GetChild(i);
			if(tr == null)
				continue;

			var stage = tr.GetComponent<GUI_StageElement>();
			if(stage == null)
				continue;

			this.stageList.Add(stage);
		}
	}

	private void UpdateStageList()
	{
		// All party icons are hidden first; SetPartyMemeber then turns on only the ones it
		// matches.
		foreach(var partyMember in partyMembers)
		{
			partyMember.gameObject.SetActive(false);
		}

		bool show = false;
		bool questShow = false;
		foreach(var stage in stageList)
		{
			if(stage == null)
				return;

			if(stage.target != null && GameManager.CurrentPosition != null)
				show |= stage.target.StageGuid == GameManager.CurrentPosition.StageGuid;

			var epicStates = QuestAcceptor.instance.questStateData.GetQuestStateList();

			for(int i = 0; i < epicStates.Count; i++)
			{
				var state = epicStates[i];
				if(state.questInfo.eQuestType != EQuestType.Epic)
					continue;

				var goalAddress = GetAddressFromKey(state.questInfo.completeTrigger);

				if(stage.target == null || goalAddress == null || goalAddress.IsValid() == false)
					continue;

				questShow |= stage.target.StageGuid == goalAddress.StageGuid;
			}

			SetPartyMemeber(stage.target);
		}

		// The sprite is set from the main character's info. Visibility follows show whether or not
		// that info was found.
		var charInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(GameManager.myPlayerData.MainCharacter.item_guid);
		if(charInfo != null)
		{
			if(myIcon != null)
				myIcon.sprite = charInfo.faceIcon;

			if(myIcon != null)
				myIcon.gameObject.SetActive(show);
		}

		if(myIcon != null)
			myIcon.gameObject.SetActive(show);

		if(questMark != null)
			questMark.gameObject.SetActive(questShow);
	}

	void SetPartyMemeber(DungeonAddress target)
	{
		var partyData = GameManager.myPlayerData.m_partyData;
		if(partyData == null)
			return;

		// partyMembers is indexed by party slot, so it needs at least as many entries as
		// m_members.
		for(int i = 0; i < partyData.m_members.Count; ++i)
		{
			var member = partyData.m_members[i];
			if(member == null)
				continue;

			if(member.groupData == null)
				continue;

			if(member.groupData.currentAddress != target)
				continue;

			CharacterInfo charInfo = CharacterDataManager.instance.GetCharacterInfoByGuid(member.groupData.selectedCharacter.item_guid);
			if(charInfo == null)
				continue;
			
			if(member.groupData.GroupUID == GameManager.myPlayerData.groupuid)
				continue;
			
			if(partyMembers[i] == null)
				continue;

			partyMembers[i].sprite = charInfo.faceIcon;
			partyMembers[i].gameObject.SetActive(true);
		}
	}

	private DungeonAddress GetAddressFromKey(QuestTriggerKey key)
	{
		if(key.type == EQuestTrigger.Talk || key.type == EQuestTrigger.EnterStage || key.type == EQuestTrigger.KillMonster 
		|| key.type == EQuestTrigger.KillBossMonster || key.type == EQuestTrigger.CollectItem || key.type == EQuestTrigger.HasItem)
			return key.address;
		else
			return null;
	}

	public void ClicLocalMap()
	{
		// The area is identified by the visible label text; nothing happens without a label.
		if(localName == null) return;
		GameManager.instance.SelectLocalMap(localName.text);
	}
}
