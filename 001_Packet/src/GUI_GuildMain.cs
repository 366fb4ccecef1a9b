/*
 * Shows the player's guild summary: name, leader, member count, funds, join level, description,
 * mark sprites, level and experience progress, and the attendance lock. OnEnable subscribes to
 * GameManager's guild-refresh and attendance-feedback events and redraws at once, and OnDisable
 * removes both handlers. Refresh reads GameSaveData's cached guild data each time.
 * ChangeDescription and Attendace send reliable requests to the server. The view is not changed by
 * those requests directly; it is redrawn when GameManager raises its events.
 */
using Packet;
using Starter.Servers;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class GUI_GuildMain : MonoBehaviour {
	public GameObject markData;
	public Image pattern;
	public Image edge;

	public TMPro.TextMeshProUGUI guildName;
	public TMPro.TextMeshProUGUI leader;
	public TMPro.TextMeshProUGUI memberCount;
	public TMPro.TextMeshProUGUI rank;
	public TMPro.TextMeshProUGUI money;
	public TMPro.TextMeshProUGUI joinLevelLimit;
	public GameObject changeJoinLevelLimit;
	public GameObject modification;
	public InputField description;

	public TMPro.TextMeshProUGUI level;
	public Image expGauge;
	public TMPro.TextMeshProUGUI expValue;

	public UnityEngine.Events.UnityEvent activeAttendaceFeedback;
	public TMPro.TextMeshProUGUI increaseExp;
	public TMPro.TextMeshProUGUI increasePoint;

	public GameObject levelUpLockButon;
	public GameObject lockAttendance;

	void Start() {
	}

	void OnEnable() {
		// The events are static, so every subscription here must be matched by the removal in
		// OnDisable, or a disabled panel would keep receiving refreshes.
		GameManager.OnRefreshGuildData += Refresh;
		GameManager.OnGuildAttendaceFeedback += GameManager_OnGuildAttendaceFeedback;
		Refresh();
	}

	void OnDisable() {
		GameManager.OnRefreshGuildData -= Refresh;
		GameManager.OnGuildAttendaceFeedback -= GameManager_OnGuildAttendaceFeedback;
	}

	void Update() {
		// Each frame, once the attendance timer is open, the lock overlay is hidden; while it is
		// closed the overlay keeps the state Refresh gave it.
		var canAttendance = GameSaveData.instance.timerManager.CheckTimer(TimerType.GuildAttendance, string.Empty);
		if (canAttendance == false) {
			return;
		}
		if (lockAttendance != null) {
			lockAttendance.SetActive(!canAttendance);
		}
	}

	void Refresh() {
		var guildData = GameSaveData.instance.GetMyGuildData();
		if (guildData == null) {
			return;
		}

		// The leader is the member whose position is Manager, and the viewer's own entry is
		// matched by the player's groupuid.
		var manager = guildData.members.Find(r => r.guildPosition == GuildMember.positionType.Manager);
		var myInfo = guildData.members.Find(r => r.groupuid == GameSaveData.instance.playerData.groupuid);

		if (guildName != null) {
			guildName.text = guildData.guildName;
		}

		if (leader != null) {
			leader.text = manager != null ? manager.groupNickname : string.Empty;
		}
		var info = GuildDataManager.instance.GetLevelUpInfo(guildData.guildLevel);
		// When the level table has no entry for the current level, the cap shown falls back to 99,
		// so a 12-member guild reads "12/99".
		int maxMemberCount = info != null ? info.maxNumberOfMembers : 99;
		if (memberCount != null) {
			memberCount.text = string.Format("{0}/{1}", guildData.members.Count, maxMemberCount);
		}

		if (rank != null) {
			rank.text = string.Empty;
		}

		if (money != null) {
			money.text = guildData.money.ToString();
		}

		if (joinLevelLimit != null) {
			joinLevelLimit.text = guildData.joinLevelLimit.ToString();
		}

		if (changeJoinLevelLimit != null) {
			// Only non-Member ranks, such as Manager or AssistantManager, see the join-limit and
			// modification controls.
			changeJoinLevelLimit.SetActive(myInfo.guildPosition != GuildMember.positionType.Member);
		}

		if (modification != null) {
			modification.SetActive(myInfo.guildPosition != GuildMember.positionType.Member);
		}


		if (description != null) {
			description.text = guildData.guildDescription;
		}

		if (markData == null) {
			return;
		}

		GUIData_GuildMark guiGuildMark = markData.GetComponent<GUIData_GuildMark>();
		// The stored mark indices must fall inside the sprite arrays. If not, the method stops
		// here, which also leaves the level, experience and attendance widgets below unchanged.
		if (guiGuildMark == null || guiGuildMark.edges.Length <= guildData.markEdge ||
			guiGuildMark.patterns.Length <= guildData.markPattern) {
			return;
		}

		if (pattern != null) {
			pattern.sprite = guiGuildMark.patterns[guildData.markPattern];
		}
		if (edge != null) {
			edge.sprite = guiGuildMark.edges[guildData.markEdge];
		}

		// When there is no next-level entry, Refresh stops before drawing level and experience.
		var levelupGuildInfo = GuildDataManager.instance.GeNextLevelUpInfo(guildData.guildLevel);
		if (levelupGuildInfo == null) {
			return;
		}

		if (level != null) {
			level.text = string.Format("LV.{0}", guildData.guildLevel);
		}

		// The experience shown is the amount gained within the current level: total guild
		// experience minus the sum needed to reach this level. For example, with guildExp 1500, an
		// earlier-levels sum of 1000 and needExperience 2000, the gauge is 0.25 and the text reads
		// "500 / 2000(25.00)%".
		double currentExp = guildData.guildExp - GuildDataManager.instance.GetExpSum(guildData.guildLevel);
		if (expGauge != null) {
			expGauge.fillAmount = (float)currentExp / (float)levelupGuildInfo.needExperience;
		}

		if (expValue != null) {
			expValue.text = string.Format("{0} / {1}({2:N2})%", 
				currentExp, 
				levelupGuildInfo.needExperience,
				expGauge.fillAmount * 100f);
		}

		if (levelUpLockButon != null) {
			// The level-up button stays locked until the gauge is full, and it stays locked for
			// plain members at any fill.
			levelUpLockButon.SetActive(expGauge.fillAmount < 1f || myInfo.guildPosition == GuildMember.positionType.Member);
		}

		var canAttendance = GameSaveData.instance.timerManager.CheckTimer(TimerType.GuildAttendance, string.Empty);
		if (lockAttendance != null) {
			lockAttendance.SetActive(!canAttendance);
		}

	}

	/// <summary>
	/// The one attendance reward value is written to both the experience and point labels, then the
	/// feedback UnityEvent plays.
	/// </summary>
	void GameManager_OnGuildAttendaceFeedback(int value_) {
		increaseExp.text = value_.ToString();
		increasePoint.text = value_.ToString();
		activeAttendaceFeedback.Invoke();
	}

	public void ChangeDescription() {
		var guildData = GameSaveData.instance.GetMyGuildData();
		if (guildData == null) {
			ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoGuildData);
			return;
		}

		// When the text is unchanged, no request is sent.
		if (description.text == guildData.guildDescription) {
			return;
		}

		GuildServer.Proxy.Req_ChangeGuildDescription(
			Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
			guildData.guilduid, GameSaveData.instance.playerData.groupuid, description.text);
	}

	public void Attendace() {
		var guildData = GameSaveData.instance.GetMyGuildData();
		if (guildData == null) {
			ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoGuildData);
			return;
		}

		// The attendance window is checked on the client before the request goes out, so a closed
		// window shows an error instead of reaching the server.
		var canAttendace = GameSaveData.instance.timerManager.CheckTimer(TimerType.GuildAttendance, string.Empty);
		if (canAttendace == false) {
			ServerBase.ShowErrorMessage(ErrorCode.GuildAttendanceIsNotOpenTime);
			return;
		}

		GuildServer.Proxy.Req_GuildAttendance(
			Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend,
			guildData.guilduid, GameSaveData.instance.playerData.groupuid);
	}
}
