/*
 * Shows what the guild gains at its next level. On enable it reads the player's guild data and
 * writes "LV.n". It then takes the level-up info for the current and next level and fills each
 * configured result row by its feedback type. A row stays visible only when its value differs
 * between the two levels.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUI_GuildLevelUpResult : MonoBehaviour {

	public TextMeshProUGUI level;
	public SuccessResult[] successResults;

	// Use this for initialization
	void Start () {
		
	}

	private void OnEnable()
	{
		Refresh();
	}

	private void OnDisable()
	{
	}

	private void OnDestroy()
	{
	}

	// Update is called once per frame
	void Update () {
		
	}

	void Refresh()
	{
		Packet.GuildData guildData = GameSaveData.instance.GetMyGuildData();
		if (guildData == null)
		{
			return;
		}
		level.text = string.Format("LV.{0}", guildData.guildLevel);
		GuildLevelUpInfo currentLevelUpInfo = GuildDataManager.instance.GetLevelUpInfo(guildData.guildLevel);

		// If either level info is missing or its first price entry is null, the method returns and
		// the rows are not filled.
		if (currentLevelUpInfo == null || currentLevelUpInfo.prices[0] == null)
		{
			return;
		}

		GuildLevelUpInfo nextLevelUpInfo = GuildDataManager.instance.GeNextLevelUpInfo(guildData.guildLevel);

		if (nextLevelUpInfo == null || nextLevelUpInfo.prices[0] == null)
		{
			return;
		}

		for (int index = 0; index < successResults.Length; index++)
		{
			var result = successResults[index];
			if (result == null)
			{
				continue;
			}

			switch (result.feedbackType)
			{
				case FeedbackType.MaxGuildMemberCount:
					result.currentValue.text = currentLevelUpInfo.maxNumberOfMembers.ToString();
					result.afterValue.text = nextLevelUpInfo.maxNumberOfMembers.ToString();
					// For example, member limits of 20 now and 25 next show the row as 20 to 25.
					// Equal limits hide it.
					result.element.SetActive(currentLevelUpInfo.maxNumberOfMembers != nextLevelUpInfo.maxNumberOfMembers);
					break;
				case FeedbackType.GuildBankDepositLimit:
					result.currentValue.text = currentLevelUpInfo.depositMaximumMoney.ToString();
					result.afterValue.text = nextLevelUpInfo.depositMaximumMoney.ToString();
					result.element.SetActive(currentLevelUpInfo.depositMaximumMoney != nextLevelUpInfo.depositMaximumMoney);
					break;
				// Skill and azit rows are always hidden here.
				case FeedbackType.GuildSkill:
					result.element.SetActive(false);
					break;
				case FeedbackType.GuildAzit:
					result.element.SetActive(false);
					break;
			}
		}
	}

	public enum FeedbackType
	{
		MaxGuildMemberCount,
		GuildBankDepositLimit,
		GuildSkill,
		GuildAzit
	}

	[Serializable]
	public class SuccessResult
	{
		public TextMeshProUGUI currentValue;
		public TextMeshProUGUI afterValue;
		public TextMeshProUGUI openContents;
		public GameObject element;

		public FeedbackType feedbackType;
	}
}
