/*
 * Provides two button handlers. One sends the player to a set dungeon address. The other returns
 * to town with the given character, except during the tutorial stage, where a localized notice is
 * shown instead.
 */
using I2.Loc;
using UnityEngine;
using Starter.API;

public class GUI_MoveToTarget : MonoBehaviour {
	[DungeonAddressDoor]
	public DungeonAddress target;

	[CharacterGuid]
	public string characterGuid;

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

	}

	public void OnMoveToTarget()
	{
		GameManager.instance.MoveTo(target);
	}

	public void OnMoveToTargetInTown()
	{
		if(GameManager.instance.IsCurrentStageTutorial())
		{
			Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), string.Format(ScriptLocalization.Get("NotAvailableInTheTutorial")));
			return;
		}

		GameManager.instance.MoveToTown(characterGuid); 
	}
}
