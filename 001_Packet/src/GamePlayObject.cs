/*
 * Base behaviour for objects that live inside a play instance. Awake finds the GamePlayInstance on
 * the object or an ancestor, and every other member reads state from it: manager accessors that
 * allow a null instance, unit searches passed on to the instance's UnitManager, stage flags from
 * the play controller, and movement limits from the field rectangle.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

public class GamePlayObject : MonoBehaviour, IPoolObjectEvent
{
	[HideInInspector]
	public GamePlayInstance playInstance;
	/// <summary>
	/// Unlike the manager accessors below, this and useChannelServer need playInstance to be set
	/// and throw otherwise.
	/// </summary>
	public Vector3 rootPosition { get { return playInstance.rootPosition; } }
	public bool useChannelServer { get { return playInstance.playController.useChannelServer; } }
	public long channeluid { get { if (playInstance == null) return 0; return playInstance.channeluid; } }
	public int stageid { get { return ChannelUID.GetAddressPart(channeluid); } }
	public bool isPVP { get { if (playController == null) return false; if (playController.currentStage == null) return false; return playController.currentStage.pvpStage; } }
	public bool isDungeonStage { get { if (playController == null) return false; if (playController.currentStage == null) return false; return playController.currentStage.dungeonStage; } }

	public CharacterGroup characterGroup
	{
		get
		{
			if (playController == null) return CharacterGroup.Default;
			if (playController.currentStage == null) return CharacterGroup.Default;
			if (playController.currentStage.pvpStage) return CharacterGroup.PVP;

			// Tower applies only when the rule is an instance dungeon rule for an InfinityTower
			// whose stage guid matches the current stage; PVP stages are checked before that.
			var towerNormalInstanceDungeonRule = playController.gameRule as GameRuleInstanceDungeon;
			if (towerNormalInstanceDungeonRule != null && towerNormalInstanceDungeonRule.instanceDungeonInfo != null && towerNormalInstanceDungeonRule.instanceDungeonStage != null
				&& towerNormalInstanceDungeonRule.instanceDungeonInfo.type == InstanceDungeonInfo.Type.InfinityTower && towerNormalInstanceDungeonRule.instanceDungeonStage.address.StageGuid == playController.CurrentStageGuid)
			{
				return CharacterGroup.Tower;
			}
			return CharacterGroup.Default;
		}
	}

	public UnitManager unitManager { get { if (playInstance == null) return null; return playInstance.unitManager; } }
	public DamageManager damageManager { get { if (playInstance == null) return null; return playInstance.damageManager; } }
	public BuffManager buffManager { get { if (playInstance == null) return null; return playInstance.buffManager; } }
	public EnemyManager enemyManager { get { if (playInstance == null) return null; return playInstance.enemyManager; } }
	public PlayController playController { get { if (playInstance == null) return null; return playInstance.playController; } }
	public Rect fieldRect
	{
		get
		{
			if (playController == null) return Rect.zero;
			// Without a loaded background, the controller's stored bg_fieldRect is used instead.
			if (playController.bg == null) return playController.bg_fieldRect;
			return playController.bg.fieldRect;
		}
	}
	/// <summary>
	/// These three properties and the Find methods use playInstance without a null check.
	/// </summary>
	public Nettention.Proud.HostID channelDedicateID { get { return playInstance.channelHostID.dedicateServer; } }
	public Nettention.Proud.HostID channelGroupID { get { return playInstance.channelHostID.channelGroupID; } }
	public Nettention.Proud.HostID[] channelGroupIDExceptLocal { get { return playInstance.channelGroupIDExceptLocal; } }

	protected void Awake()
	{
		// GetComponentInParent also checks this object; when nothing is found, the earlier
		// playInstance is kept rather than cleared.
		var playInstanceComponent = GetComponentInParent<GamePlayInstance>();
		if (playInstanceComponent != null)
			playInstance = playInstanceComponent;
	}

	public virtual void InitPlayObject()
	{
		// Reruns the same parent lookup as Awake for objects set up later; subclasses may override
		// it.
		Awake();
	}

	public virtual void PostInit()
	{
	}

	/// <summary>
	/// Empty IPoolObjectEvent hooks for subclasses to override.
	/// </summary>
	public virtual void OnStartPool()
	{
	}

	public virtual void OnDestroyPool()
	{
	}

	public Transform GetGroupRoot(GameObjectGroup.Type type)
	{
		return playInstance.objectGroup.GetGroupRoot(type);
	}

	public UnitsFindResult FindUnitsByLayer(params string[] layers)
	{
		return playInstance.unitManager.FindUnitsByLayer(layers);
	}

	public Unit FindUnitByID(string ID)
	{
		return playInstance.unitManager.FindUnitByID(ID);
	}

	public Unit FindUnitByGuid(string guid, bool includeDisabled = true)
	{
		return playInstance.unitManager.FindUnitByGuid(guid, includeDisabled);
	}

	public Unit FindUnitByUID(long uid)
	{
		return playInstance.unitManager.FindUnitByUID(uid);
	}

	public Unit FindNearestUnitByTag(Vector3 point, float distance, string tag, List<int> layerPriority = null, List<GameObject> exceptObject = null)
	{
		return playInstance.unitManager.FindNearestUnitByTag(point, distance, tag, layerPriority, exceptObject);
	}

	public Unit FindNearestUnitByLayer(Vector3 point, float distance, string layer, List<GameObject> exceptObject = null)
	{
		return playInstance.unitManager.FindNearestUnitByLayer(point, distance, layer, exceptObject);
	}

	public Unit FindNearestUnit(Vector3 point, float distance, List<Unit> units, List<int> layerPriority = null, List<GameObject> exceptObject = null, bool exceptChampion = false)
	{
		return playInstance.unitManager.FindNearestUnit(point, distance, units, layerPriority, exceptObject, exceptChampion);
	}

	public UnitsFindResult FindTeamUnits(int team, bool otherTeam = false)
	{
		return playInstance.unitManager.FindTeamUnits(team, otherTeam);
	}

	public UnitsFindResult FindUnitsByType<T>() where T : Unit
	{
		return playInstance.unitManager.FindUnitsByType<T>();
	}

	public List<Unit> GetAllUnits()
	{
		// Returns the manager's own list, not a copy, so any change to it reaches the manager.
		return playInstance.unitManager.units;
	}

	public bool IsLoading()
	{
		return playInstance.playController.IsLoading(false);
	}

	public Vector3 ClipMovableRange(Vector3 pos)
	{
		// Keeps x and y half a unit inside the field and leaves z alone. With xMin 0 and xMax 10,
		// x 12 becomes 9.5 and x 0.2 becomes 0.5.
		const float padding = 0.5f;
		pos.x = Mathf.Clamp(pos.x, fieldRect.xMin + padding, fieldRect.xMax - padding);
		pos.y = Mathf.Clamp(pos.y, fieldRect.yMin + padding, fieldRect.yMax - padding);
		return pos;
	}

	public bool InMovableRange(Vector3 pos)
	{
		// Rect.Contains tests only x and y and uses no padding, so x 9.8 in a 0 to 10 field counts
		// as in range even though ClipMovableRange would move it to 9.5.
		return fieldRect.Contains(pos);
	}

	/// <summary>
	/// One shared empty result with a null first argument, handed out to every caller.
	/// </summary>
	public static UnitsFindResult emptyUnitList = new UnitsFindResult(null, new List<Unit>());
}
