/*
 * Runs the PVP match HUD. When a stage finishes loading in a PVP stage, it fires gameReady, fires
 * gameStart after readyTime seconds, and then counts playTime down on the time label. In other
 * stages it sends the game events that hide the menu and show the PVE HUD. A result event fires
 * gameEnd, and a force-quit request goes to the server after a yes/no confirmation. All
 * subscriptions follow enable and disable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using I2.Loc;
using UnityEngine.Events;
using DoozyUI;
using Starter.Servers;
using Nettention.Proud;

public class GUI_InGamePVP : MonoBehaviour
{
	public TextMeshProUGUI time;
    public GameObject autoOn;
    public GameObject autoOff;
    public UnityEvent gameReady;
	public UnityEvent gameStart;
	public UnityEvent gameEnd;

	public Animator resultAnimator;

	public GameObject guiPVPResult;


	/// <summary>
	/// Seconds remaining in the match; reset to playTime in each OnEnable.
	/// </summary>
	float _playTime;
	Character opponentCharacter;
	public float playTime = 60;

	/// <summary>
	/// Delay in seconds between gameReady and gameStart, and also before the countdown begins.
	/// </summary>
	public int readyTime = 4;
	/// <summary>
	/// Taken from the player's saved rank on enable and replaced by the data in the result event.
	/// </summary>
	private Packet.PVPRankData previusPVPRankData;

	void OnEnable()
	{
		GameManager.OnBeginStageLoading += GameManager_OnBeginStageLoading;
		GameManager.OnLocalPlayerSpawn += GameManager_OnPlayerSpawn;
		GameManager.OnEndStageLoading += GameManager_OnEndStageLoading;
		GameManager.OnPVPResults += SetPVPResult;

		_playTime = playTime;
		// Subtracting 0 shows the full time, so a playTime of 60 displays "60".
		DisplayText(0);
		previusPVPRankData = GameSaveData.instance.rankListData.myPVPRankData;
	}
	void OnDisable()
	{
		GameManager.OnBeginStageLoading -= GameManager_OnBeginStageLoading;
		GameManager.OnLocalPlayerSpawn -= GameManager_OnPlayerSpawn;
		GameManager.OnEndStageLoading -= GameManager_OnEndStageLoading;
		GameManager.OnPVPResults -= SetPVPResult;
	}

	void GameManager_OnBeginStageLoading()
	{
		// Leaving for a new stage closes the PVP window and stops hunt auto-play.
		GUISceneManager.instance.CloseWindow("GUI_PVP");

		GameManager.instance.StopHuntAuto();
	}

	void GameManager_OnEndStageLoading()
	{		
		if (GameManager.instance.IsCurrentStagePVP(null) == true)
		{
			gameReady.Invoke();
			StartCoroutine(CoPVPStart());
			StartCoroutine(CoTimer());
		}
		else
		{
			UIManager.SendGameEvent("HideMenu");
			UIManager.SendGameEvent("ShowPVEHUD");
		}
	}

	IEnumerator CoPVPStart()
	{
		yield return new WaitForSeconds(readyTime);
		gameStart.Invoke();
	}

	IEnumerator CoTimer()
	{
		if (time == null) {
			yield break;
		}

		yield return new WaitForSeconds(readyTime);

		while (_playTime >= 0)
		{
			// The timer subtracts the elapsed frame time once per rendered frame, so it follows
			// real seconds. The loop ends once the time goes below 0.
			DisplayText(Time.deltaTime);
			// The int cast truncates toward zero: 59.7 shows "59", and a final value such as -0.02
			// still shows "0" before the loop ends.
			time.text = string.Format("{0}", (int)_playTime);
			yield return null;
		}
	}

	void DisplayText( float remainTime ) {
		_playTime -= remainTime;
		time.text = string.Format("{0}", (int)_playTime);
	}

	void SetPVPResult(Packet.PVPRankData pvpRankData  )
	{
		// Without a result object, nothing happens and gameEnd is not fired.
		if (guiPVPResult == null)
		{
			return;
		}

		gameEnd.Invoke();

		this.previusPVPRankData = pvpRankData;
	}

	void GameManager_OnPlayerSpawn(Character character)
	{
		// Any spawned character other than the local player's is kept as the opponent.
		if (character != GameManager.myPlayerData.character)
		{
			opponentCharacter = character;
		}

		Controller_AI ai = GameManager.myPlayerData.character.GetComponent<Controller_AI>();
		if (ai == null)
		{
			return;
		}
	}

	/// <summary>
	/// Only swaps the autoOn and autoOff visuals, and only when the local character has a
	/// Controller_AI.
	/// </summary>
	public void OnClick_Auto(bool auto_)
	{
		Controller_AI ai = GameManager.myPlayerData.character.GetComponent<Controller_AI>();
		if (ai == null)
		{
			return;
		}

		autoOn.SetActive(auto_);
		autoOff.SetActive(!auto_);
	}

	public void ShowPVPExitInMessageBox()
	{
		string title = ScriptLocalization.Get("Confirm");
		string message = ScriptLocalization.Get("MessageBox_PVPForceOut");

		Starter.API.UI.MessageBox.ShowYesNo(title, message,
			() =>
			{
				// On yes, the result handler is removed first, so a result arriving afterwards no
				// longer reaches SetPVPResult. The server is then asked, with reliable sends, to
				// return the player to the backup position and to quit PVP for the player's group.
				GameManager.OnPVPResults -= SetPVPResult;
				GameServer.Proxy.Req_ReturnToBackupPosition(HostID.HostID_Server, RmiContext.ReliableSend);
				GameServer.Proxy.Req_PVPForceQuit(HostID.HostID_Server, RmiContext.ReliableSend, GameManager.myPlayerData.groupuid);
			});
	}
}
