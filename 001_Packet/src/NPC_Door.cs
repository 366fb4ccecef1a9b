/*
 * A door NPC that moves the player to a target dungeon address when talked to. Talk stops while an
 * entry is pending, when the target is invalid or is the current stage, when the party processor
 * blocks actions, or when the component is disabled, in which case disableAction fires instead. It
 * records the exit door when crossing dungeons and may warn about revival penalties before leaving
 * town. Otherwise it moves and waits for Ack_EnterField to clear the pending flag.
 */
using Packet;
using UnityEngine;
using UnityEngine.Events;

public class NPC_Door : Unit
{
	public enum EDoorDirection
	{
		eLeft,
		eRight,
		eDown,
	};

	[HideInInspector] public DungeonAddress myAddress;
	[DungeonAddressDoor] public DungeonAddress target;
	public Vector2 offset = Vector2.zero;

	// StageData에서 지정한 exit가 end_exit가 아니면 destroy검사를 하지 않는다.
	public bool destroyWhenInvalid = true;
	public global::EDoorDirection doorDirection = global::EDoorDirection.eRight;

	private bool isEntering = false;
	public UnityEvent disableAction;
	private Transform moveTarget;
	/// <summary>
	/// Pooled doors are reused, so PostInit resets the entering flag through Start.
	/// </summary>
	public override void PostInit()
	{
		base.PostInit();
		Start();
	}

	void Start()
	{
		isEntering = false;
	}

	public bool CheckValid()
	{
		// An invalid target with destroyWhenInvalid set returns the door to the pool at once.
		if (!target.IsValid() && destroyWhenInvalid)
		{
			ObjectPoolManager.DestroyPoolObject(gameObject, 0f);
			return false;
		}

		return true;
	}

	public override void Talk()
	{
		if (isEntering)
		{
			return;
		}

		if (!target.IsValid() ||
		    (target.DungeonGuid == GameManager.CurrentPosition.DungeonGuid &&
		     target.StageGuid == GameManager.CurrentPosition.StageGuid))
		{
			return;
		}

		if (GameSaveData.instance.partyDungeonProcessor.IsBlockOtherAction())
		{
			return;
		}
		
		if (!enabled)
		{
			if (disableAction != null)
				disableAction.Invoke();

			return;
		}

		if (myAddress.DungeonGuid != target.DungeonGuid)
		{
			GameSaveData.instance.exitDoor = myAddress;
		}

		// On the penalty path the move runs in the dialog callback, and isEntering is not set, so
		// no ack handler is added.
		if (GameManager.currentStage.townStage && target.stageData != null && !target.stageData.townStage 
		    && GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar())
		{
			GUI_PenaltyAlarm.Show(() =>
			{
				GameManager.instance.MoveTo(target);
			});
		}
		else
		{
			GameManager.instance.MoveTo(target);

			isEntering = true;
			// One handler is added per entry and removed in Ack_EnterField; isEntering blocks
			// repeat talks meanwhile.
			Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_EnterField] += Ack_EnterField;
		}
	}

	private void Ack_EnterField(ErrorCode err)
	{
		Starter.Servers.GameServer.RmiInvoked[GameServer_S2C.Common.Ack_EnterField] -= Ack_EnterField;
		isEntering = false;
	}

	public Vector3 GetMoveTarget()
	{
		if (moveTarget == null)
		{
			moveTarget = transform.Find("MoveTarget");
		}
		if (moveTarget == null)
		{
			return transform.localPosition;
		}

		// Uses the MoveTarget child relative to rootPosition, or the local position if there is no
		// such child; the lookup repeats on each call until the child is found.
		return moveTarget.position - rootPosition;
	}
}
