/*
 * Every five seconds of unscaled time, syncs the characters' HP and MP ratios to the game server.
 * The active character's live ratios are copied into its save data when they changed. Every other
 * saved character that has a regen stat, is alive and is not full regains HP and MP for the
 * elapsed time, clamped to full. Only changed characters are sent.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharacterRegeneration : GamePlayObject
{
	float lastTime		= 0f;
	
	public CharacterRegeneration() : base()
	{
	}

	void Start()
	{
	}

	void Update()
	{
		if(IsLoading())
			return;
		
		if(GameManager.character == null)
			return;

		float now = Time.unscaledTime;
		// Zero marks the first frame, so the first sync happens five seconds after a character is
		// first present.
		if(lastTime == 0f)
			lastTime = now;

		if( (now - lastTime) < 5f)
			return;

		float term = (now - lastTime);
		lastTime = now;

		List<CharacterData> chaList = new List<CharacterData>();
		foreach (var item in GameSaveData.instance.playerData.characters)
		{
			CharacterSaveData charSaveData = item.Value;
			if(GameManager.character.uid == item.Key)
			{
				if( charSaveData.CurrentHealth == GameManager.character.status.CurrentHealthRatio &&
					charSaveData.CurrentMP == GameManager.character.status.CurrentMPRatio)
				{
					continue;
				}
				
				charSaveData.CurrentHealth = GameManager.character.status.CurrentHealthRatio;
				charSaveData.CurrentMP = GameManager.character.status.CurrentMPRatio;

				chaList.Add(charSaveData.ToCharacterData());
				continue;
			}

			Statistic statistic = charSaveData.statistic;
			if(statistic.health_regen == 0f && statistic.mana_regen == 0f)
				continue;
			
			if(charSaveData.CurrentHealth <= 0)
				continue;
			
			if(charSaveData.CurrentHealth >= 1 && charSaveData.CurrentMP >= 1f)
				continue;
			
			// Regen stats are per five seconds: health_regen 10 over 5 s adds 10 HP, which with
			// health 200 raises the ratio by 0.05.
			float regenerated_hp = (statistic.health_regen * term) / 5f;
			float regenerated_mp = (statistic.mana_regen * term) / 5f;
			charSaveData.CurrentHealth += regenerated_hp / statistic.health;
			charSaveData.CurrentMP += regenerated_mp / statistic.maxMP;
			
			charSaveData.CurrentHealth = Mathf.Min(1f, charSaveData.CurrentHealth);
			charSaveData.CurrentMP = Mathf.Min(1f, charSaveData.CurrentMP);
			
			chaList.Add(charSaveData.ToCharacterData());
		}

		if(CommonUtil.IsEmpty(chaList))
			return;
		Starter.Servers.GameServer.Proxy.Not_UpdateCharacterData(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, chaList);
	}
}
