/*
 * In the tutorial, a player death received through the global GameManager.OnPlayerDie while active
 * revives the dying character through ReviveSync.
 */
using Nettention.Proud;
using UnityEngine;

public class GameRuleTutorial : GameRuleBase
{
	public GameRuleTutorial(GamePlayInstance _playInstance) : base(_playInstance)
	{
		
	}

	public override void Active()
	{
		GameManager.OnPlayerDie += GameManager_OnStageFailed;
	}

	public override void Deactive()
	{
		GameManager.OnPlayerDie -= GameManager_OnStageFailed;
	}

	private void GameManager_OnStageFailed(Character character, Character lastAttacker)
	{
		character.ReviveSync();
	}
}
