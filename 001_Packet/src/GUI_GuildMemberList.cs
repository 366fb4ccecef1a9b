/*
 * Lists guild members in a pooled scroll view, with an optional nickname filter. Refresh runs on
 * enable and on GameManager's guild-refresh event. It reuses the existing children of contentPanel
 * by index, instantiates more when the list outgrows them, and deactivates leftovers. SearchMember
 * stores the filter text and redraws.
 */
using Packet;
using Starter.Servers;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GUI_GuildMemberList : MonoBehaviour {

	public GameObject element;
	public Transform contentPanel;
	public InputField inputDonationValue;
	
	/// <summary>
	/// The nickname filter; when empty, every member is listed.
	/// </summary>
	private string searchName = string.Empty;

	void Start() {
		
	}

	void OnEnable() {
		GameManager.OnRefreshGuildData += Refresh;
		Refresh();
	}

	void OnDisable() {
		GameManager.OnRefreshGuildData -= Refresh;
	}

	void Update() {

	}

	/// <summary>
	/// Returns early with no guild data (the player left or was dropped).
	/// </summary>
	void Refresh() {

		var data = GameSaveData.instance.GetMyGuildData();
		if (data == null) return;

		// Keeps every member when the filter is empty; otherwise only those whose nickname
		// contains the filter text, case-sensitively.
		var memberList = data.members.FindAll(r => {
			bool returnValue = true;
			if (string.IsNullOrEmpty(searchName) || 
				r.groupNickname.Contains(searchName) == returnValue) {
				return true;
			}
			return false; });

		var myManagerObject = data.members.Find(r =>
			r.groupuid == GameSaveData.instance.playerData.groupuid &&
			r.guildPosition == GuildMember.positionType.Manager);

		var myAssistantManagerObject = data.members.Find(r =>
			r.groupuid == GameSaveData.instance.playerData.groupuid &&
			r.guildPosition == GuildMember.positionType.AssistantManager);

		for (int i = 0; i < memberList.Count; i++) {
			var item = memberList[i];

			GameObject newObj;
			// Child i of the panel is reused for row i; new rows are created only past the current
			// child count.
			if (i >= contentPanel.childCount) {
				newObj = Instantiate(element);
				newObj.transform.SetParent(contentPanel, false);
			} else {
				newObj = contentPanel.GetChild(i).gameObject;
				newObj.SetActive(true);
			}

			GUIData_GuildMember guildMemberInfo = newObj.GetComponent<GUIData_GuildMember>();
			
			var itemInfo = ItemManager.instance.GetItemInfoByGuid(item.itemguid);
			// A member whose item info can't be found is skipped, and its row is not filled in.
			if (itemInfo == null) {
				continue;
			}

			guildMemberInfo.character.sprite = itemInfo.image;
			guildMemberInfo.level.text = item.groupLevel.ToString();
			guildMemberInfo.NickName.text = item.groupNickname;
			guildMemberInfo.fightingPower.text = item.fightingPower.ToString();
			guildMemberInfo.Donation.text = item.donation.ToString();
			// Withdraw appears on every non-manager row when the viewer is the manager, and on the
			// viewer's own row when the viewer isn't the manager.
			guildMemberInfo.withdraw.SetActive((myManagerObject != null && item.guildPosition != GuildMember.positionType.Manager) || 
				(item.groupuid == GameSaveData.instance.playerData.groupuid &&
				item.guildPosition != GuildMember.positionType.Manager));
			guildMemberInfo.settingPosition.SetActive(myManagerObject != null);
			guildMemberInfo.guildMember = item;

			guildMemberInfo.managerIcon.gameObject.SetActive(item.guildPosition == GuildMember.positionType.Manager);
			guildMemberInfo.assistantManagerIcon.gameObject.SetActive(item.guildPosition == GuildMember.positionType.AssistantManager);
		}

		// Pooled rows beyond the filtered count are hidden, not destroyed, so they can be reused.
		for (int i = memberList.Count; i < contentPanel.childCount; i++) {
			contentPanel.GetChild(i).gameObject.SetActive(false);
		}
	}

	public void SearchMember() {
		// The filter text is read from the inputDonationValue field.
		searchName = inputDonationValue.text;
		Refresh();
	}
}
