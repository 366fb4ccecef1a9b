/*
 * Runs a time-rank dungeon. The clock starts on the dungeon-stage-start event, and dropped items
 * other than gold are collected as rewards. A clear or failure is sent to the game server as a
 * raid result with elapsed milliseconds and a clear rate, then shown in every TimeRankResult UI
 * element. A clear reports 1.0, and a failure reports the share of monster health removed.
 */
using Nettention.Proud;
using Starter.Servers;
using Packet;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GameRuleTimeRank : GameRuleBase
{
	/// <summary>
	/// These are static, so InitCurrPlayData must run before the rule is used; the values stay
	/// until it is called again.
	/// </summary>
	static int currentId = 0;
	static int currentLevel = 0;
	DateTime startTime;

	public GameRuleTimeRank(GamePlayInstance _playInstance) : base(_playInstance)
	{

	}

	/// <summary>
	/// 플레이 할 타임랭크 던젼 정보를 등록
	/// </summary>
	public static void InitCurrPlayData(int id_, int level_)
	{
		currentId = id_;
		currentLevel = level_;
	}

	/// <summary>
	/// Emptied on Active and Deactive, and filled by the drop handler.
	/// </summary>
	List<ItemSimple> rewardItems = new List<ItemSimple>();

	public override void Active()
	{
		playInstance.playController.OnDungeonStageClear += GameManager_OnStageClear;
		playInstance.playController.OnDungeonStageFailed += GameManager_OnStageFailed;
		GameManager.OnPlayerDie += GameManager_OnPlayerDie;
		GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;

		GameManager.OnMonsterKillDropItem += GameManager_OnMonsterKillDropItem;
		rewardItems.Clear();
	}

	public override void Deactive()
	{
		playInstance.playController.OnDungeonStageClear -= GameManager_OnStageClear;
		playInstance.playController.OnDungeonStageFailed -= GameManager_OnStageFailed;
		GameManager.OnPlayerDie -= GameManager_OnPlayerDie;
		GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;

		GameManager.OnMonsterKillDropItem -= GameManager_OnMonsterKillDropItem;
		rewardItems.Clear();
	}

	public override int GetMonsterLevel(int currLevel)
	{
		return currentLevel;
	}

	void GameManager_OnDungeonStageStart(DungeonAddress address)
	{
		startTime = Starter.API.Game.Now;
	}

	void GameManager_OnStageClear()
	{
		ProcessResult(1.0f);
	}

	/// <summary>
	/// Each drop event appends to the running list. The whole list is then pushed to the first
	/// result element that has a GUI_TimeRankResult, and the loop stops there.
	/// </summary>
	void GameManager_OnMonsterKillDropItem(List<ReservedDropItemData> items)
	{
		foreach (ReservedDropItemData item in items)
		{
			if (item.item.iteminfo.id != "Gold") // 골드는 보여주지 않는다
			{
                rewardItems.Add(item.item);
			}
		}

		List<DoozyUI.UIElement> elements = DoozyUI.UIManager.GetUiElements("TimeRankResult");
		foreach (DoozyUI.UIElement element in elements)
		{
			GUI_TimeRankResult gui = element.GetComponent<GUI_TimeRankResult>();
			if (gui == null)
			{
				continue;
			}
			gui.SetReward(rewardItems);
			break;
		}
	}

	void GameManager_OnStageFailed()
	{
		Failed();
	}

	void GameManager_OnPlayerDie(Character character, Character lastAttacker)
	{
		Failed();
	}

	/// <summary>
	/// The failure clear rate is the fraction of non-player maximum health removed: a total of 1000
	/// with 250 left gives 0.75. With no monsters the rate is 0. The 0.999 cap keeps a failure from
	/// counting as cleared, which needs exactly 1.0.
	/// </summary>
	void Failed()
	{
		float total = 0.0f;
		float remain = 0.0f;
		foreach (Unit unit in playInstance.unitManager.units)
		{
			Character character = unit.GetComponent<Character>();
			if (character == null)
			{
				continue;
			}
			if (character.IsPlayer == true)
			{
				continue;
			}
			total += character.status.MaxHealth;
			remain += character.status.CurrentHealth;
		}
		float result = 0.0f;
		if (total > 0.0f)
		{
			result = 1.0f - ((float)remain / (float)total);
		}
		if (result <= 0.0f)
		{
			result = 0.0f;
		}
		if (result >= 0.999f)
		{
			result = 0.999f;
		}

		ProcessResult(result);
	}

	void ProcessResult(float clearRate)
	{
		// Elapsed milliseconds measured with Starter.API.Game.Now since the stage-start event.
		TimeSpan ts = Starter.API.Game.Now - startTime;
		int millisec = (int)ts.TotalMilliseconds;

        // 종료 전에 회복 HP, MP 정보를 빼놓는다. LocalPlay때 사용한 수치가 반영이 안되어 ProcessResult로 위치 옮김
        if (GameManager.character != null)
        {
            // The player's HP and MP are refilled to maximum and saved before the result request
            // is sent.
            GameManager.character.status.CurrentHealth = GameManager.character.status.MaxHealth;
            GameManager.character.status.CurrentMP = GameManager.character.status.MaxMP;
            Starter.API.Game.SaveCurrentState(false);
        }

        GameServer.Proxy.Req_RaidResult(HostID.HostID_Server, RmiContext.ReliableSend, currentId, (short)currentLevel, millisec, clearRate);

        // Unlike the drop handler, every matching result element is shown and initialised here.
        bool cleared = clearRate == 1.0f;
		List<DoozyUI.UIElement> elements = DoozyUI.UIManager.GetUiElements("TimeRankResult");
		foreach (DoozyUI.UIElement element in elements)
		{
			GUI_TimeRankResult gui = element.GetComponent<GUI_TimeRankResult>();
			if (gui == null)
			{
				continue;
			}
			element.Show(true);
			gui.Init(currentId, cleared, currentLevel, clearRate, millisec, rewardItems);
		}
	}
}
