/*
 * Handles a player death in normal play through the global GameManager.OnPlayerDie. Off the
 * dedicated server it closes all windows and shows the rebirth screen, or the PVP result in PVP.
 * It then stops server quest auto-play and auto hunting.
 */
using Nettention.Proud;
using UnityEngine;

public class GameRuleNormal : GameRuleBase
{
	public GameRuleNormal(GamePlayInstance _playInstance) : base(_playInstance)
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
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			return;
		
		GUISceneManager.instance.CloseAllWindow();

		if (playInstance.playController.isPVP == false)
		{
			DoozyUI.UIManager.SendGameEvent("ShowRebirth");
		}
		else
		{
			DoozyUI.UIManager.SendGameEvent("ShowPVPResult");
		}

		//Server Auto인 경우에 일단 꺼버리자.
		QuestAcceptor.instance.StopAutoPlay();

		//자동사냥이 켜져 있으면 끈다.
		GameManager.instance.StopHuntAuto();
	}
}
