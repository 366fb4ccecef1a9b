/*
 * Root component of one play session. Initialize creates the object group roots, adds the manager
 * components and then starts stage loading, and Terminate returns every unit to its pool. Setting
 * channelHostID also works out which hosts to send to, leaving out the local one.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Packet;

public class GamePlayInstance : MonoBehaviour
{
	public GameObject rootObject;
	public Vector3 rootPosition = Vector3.zero;
	public Vector3 dedicateRootPosition = Vector3.zero;
	public long channeluid;
	public int positionIndex;

	Packet.ChannelHostID _channelHostID;
	public Nettention.Proud.HostID channelGroupID
	{
		get
		{
			if (_channelHostID == null) return new Nettention.Proud.HostID();
			return _channelHostID.channelGroupID;
		}
	}
	/// <summary>
	/// The setter rebuilds channelGroupIDExceptLocal. A null value empties it, the dedicate server
	/// uses the client list as is, and any other host drops itself and adds the dedicate server.
	/// Example: clients {A, B, C}, local B and dedicate D give {A, C, D}.
	/// </summary>
	public Packet.ChannelHostID channelHostID
	{
		get
		{
			return _channelHostID;
		}
		set
		{
			_channelHostID = value;
			if (_channelHostID == null)
			{
				if(channelGroupIDExceptLocal != null && channelGroupIDExceptLocal.Length > 0)
					channelGroupIDExceptLocal = new Nettention.Proud.HostID[0];
				return;
			}

			var localHostID = Starter.Servers.ChannelServer.GetLocalHostID();
			if (localHostID == _channelHostID.dedicateServer)
			{
				// Assigns the same array reference as clients, not a copy.
				channelGroupIDExceptLocal = _channelHostID.clients;
			}
			else
			{
				channelGroupIDExceptLocal = _channelHostID.clients;
				var hostIDList = channelGroupIDExceptLocal.ToList();
				// Remove drops only the first match of the local id.
				hostIDList.Remove(localHostID);
				hostIDList.Add(_channelHostID.dedicateServer);
				channelGroupIDExceptLocal = hostIDList.ToArray();
			}
		}
	}

	public DungeonAddress addr;

	public UnitManager unitManager = new UnitManager();
	public GameObjectGroup objectGroup = new GameObjectGroup();
	public PlayController playController;
	public EnemyManager enemyManager;
	public BuffManager buffManager;
	public DamageManager damageManager;
	public CharacterRegeneration characterRegeneration;
	/// <summary>
	/// Reads through playController, so it throws before Initialize has added that component.
	/// </summary>
	public bool useChannelServer { get { return playController.useChannelServer; } }
	public Nettention.Proud.HostID[] channelGroupIDExceptLocal = new Nettention.Proud.HostID[0];

	public void Initialize(long uid, DungeonAddress addr, bool useChannelServer, Vector3 rootPosition, int positionIndex, ChannelChampionMonsterData data, int dungeonid, int stageid)
	{
		channeluid = uid;
		rootObject = gameObject;

		transform.localPosition = rootPosition;
		this.rootPosition = rootPosition;
		this.positionIndex = positionIndex;
		objectGroup.Initialize(this);
		enemyManager = gameObject.AddComponent<EnemyManager>();
		playController = gameObject.AddComponent<PlayController>();
		buffManager = gameObject.AddComponent<BuffManager>();
		damageManager = gameObject.AddComponent<DamageManager>();
		// Regeneration is added only outside dedicate server mode, so characterRegeneration stays
		// null there.
		if(GameManager.clientmode != GameManager.ClientMode.DedicateServer)
			characterRegeneration = gameObject.AddComponent<CharacterRegeneration>();
		
		playController.useChannelServer = useChannelServer;
		playController.SetChannelMonsterData(data);
		playController.SetDungeonInfo(dungeonid, stageid);

		// LoadStage runs last, after useChannelServer, the monster data and the dungeon info have
		// been set on the controller.
		playController.LoadStage(addr);
	}

	public void SetDedicateRootPosition(Vector3 rootPosition)
	{
		dedicateRootPosition = rootPosition;
	}

	public void Terminate()
	{
		while (CommonUtil.IsEmpty(unitManager.units) == false)
		{
			Unit unit = CommonUtil.PopBack(unitManager.units);
			// A null unit is skipped, so the remaining units are still pooled and
			// damageManager.Terminate still runs.
			if (unit == null) continue;
			ObjectPoolManager.DestroyPoolObject(unit.gameObject, 0f);
		}
		damageManager.Terminate();
	}

	void OnDestroy()
	{
	}
}
