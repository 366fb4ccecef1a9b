/*
 * Lists guilds from the saved guild data, filtered by a search name. The rows are child objects of
 * contentPanel. Existing children are reused by index, more are created from the element prefab
 * when needed, and surplus children are hidden. SearchGuild stores the input text and rebuilds the
 * list.
 */
using Starter;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Starter.API;
using Packet;
using System;
using Nettention.Proud;
using Starter.Servers;
using TMPro;

public class Gui_GuildList : MonoBehaviour {

	public GameObject markData;
	public GameObject element;
	public Transform contentPanel;

	public InputField inputDonationValue;
	string searchName = string.Empty;

	// Use this for initialization
	void Start () {
		
	}

	private void OnEnable()
	{
		InitializeList();
	}

	private void OnDisable()
	{
	}

	// Update is called once per frame
	void Update () {
		
	}

	Sprite GetPattern(int index_)
	{
		if (markData == null)
		{
			return null;
		}

		GUIData_GuildMark data = markData.GetComponent<GUIData_GuildMark>();
		if (data == null || index_ < 0 || data.patterns.Length <= index_)
		{
			return null;
		}

		return data.patterns[index_];
	}
	Sprite GetEdge(int index_)
	{
		if (markData == null)
		{
			return null;
		}

		GUIData_GuildMark data = markData.GetComponent<GUIData_GuildMark>();
		if (data == null || index_ < 0 || data.edges.Length <= index_)
		{
			return null;
		}

		return data.edges[index_];
	}

	void InitializeList()
	{
		List<GuildData> guildDatas = GameSaveData.instance.guildDatas;

		// An empty search shows every guild. Otherwise the match uses string.Contains, which is
		// case-sensitive, so "Dra" matches "Dragon" but not "dragon".
		List<GuildData> excludeInvisibleDatas = guildDatas.FindAll(r => string.IsNullOrEmpty(searchName) || r.guildName.Contains(searchName) == true);

		for (int index = 0; index < excludeInvisibleDatas.Count; index++)
		{
			GuildData guildData = excludeInvisibleDatas[index];

			GameObject listObject;
			// A new row is created only when no existing child is left at this index.
			if (index >= contentPanel.childCount)
			{
				listObject = GameObject.Instantiate(element);
				listObject.transform.SetParent(contentPanel, false);
			}
			else
			{
				listObject = contentPanel.GetChild(index).gameObject;
				listObject.SetActive(true);
			}

			GUIData_Guild listViewElementScript = listObject.GetComponent<GUIData_Guild>();

			listViewElementScript.pattern.sprite = GetPattern(guildData.markPattern);
			listViewElementScript.edge.sprite = GetEdge(guildData.markEdge);
			listViewElementScript.level.text = guildData.guildLevel.ToString();
			listViewElementScript.guildName.text = guildData.guildName;

			GuildLevelUpInfo levelUpInfo = GuildDataManager.instance.GetLevelUpInfo(guildData.guildLevel);
			// Shows "members/limit", with a limit of 0 when there is no level info. For example,
			// 12 members at a level allowing 30 shows "12/30".
			int maxNumberOfMemberStr = levelUpInfo == null ? 0 : levelUpInfo.maxNumberOfMembers;
			listViewElementScript.memberCount.text = string.Format("{0}/{1}", guildData.members.Count, maxNumberOfMemberStr);

			// Guild power is the sum of the members' fighting power.
			float power = 0;
			foreach (Packet.GuildMember member in guildData.members)
			{
				power += member.fightingPower;
			}
			listViewElementScript.guildPower.text = power.ToString();
			listViewElementScript.limit.text = string.Format("LV.{0}", guildData.joinLevelLimit);
			listViewElementScript.description.text = guildData.guildDescription;
			listViewElementScript.guildData = guildData;
		}
		// Children past the filtered count are hidden, not destroyed, so a later search can reuse
		// them.
		for (int index = excludeInvisibleDatas.Count; index < contentPanel.childCount; index++)
		{
			contentPanel.GetChild(index).gameObject.SetActive(false);
		}
	}

	public void SearchGuild()
	{
		// The search text comes from the inputDonationValue field.
		searchName = inputDonationValue.text;
		InitializeList();
	}
}
