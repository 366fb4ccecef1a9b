/*
 * A single registry of play instances, created on first use and keyed by channel uid.
 * CreateInstance builds and initializes one instance per uid, GetInstance looks instances up
 * through a one-entry cache, and DestoryInstance or Clear tear them down. On a dedicate server
 * each instance gets a grid slot that sets its world position, and freed slots are handed out
 * again.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;
using Packet;

public class GamePlayInstanceManager
{
	static GamePlayInstanceManager _instance;
	public static GamePlayInstanceManager instance 
	{
		get 
		{
			if (_instance == null)
				_instance = new GamePlayInstanceManager();
			return _instance;
		}
	}

	public long local_channeluid = 0;

	public Dictionary<long, GamePlayInstance> gamePlayinstnaces = new Dictionary<long, GamePlayInstance>();

	GamePlayInstance lastFindInstance;
	long lastFindUid = -1;
	List<int> emptyIndexs = new List<int>();
	int createIndex = 0;

	public GamePlayInstanceManager()
	{
	}

	/// <summary>
	/// Reads _instance directly so that asking for the group never creates the manager; any missing
	/// piece gives Default.
	/// </summary>
	public static CharacterGroup CurrentCharacterGroup
	{
		get
		{
			if (_instance == null)
				return CharacterGroup.Default;

			GamePlayInstance instance = _instance.GetLocalInstance();
			if (instance == null || instance.playController == null)
				return CharacterGroup.Default;
			
			return instance.playController.characterGroup;
		}
	}

	public bool IsReqEnterField { get; set; }

	public void InitDedicateServer()
	{
	}

	public GamePlayInstance GetLocalInstance()
	{
		return GetInstance(local_channeluid);
	}

	public int GetInstanceCount()
	{
		return gamePlayinstnaces.Count;
	}

	/// <summary>
	/// Only hits are cached, and create and destroy reset the cache. Because lastFindUid starts at
	/// -1 with a null instance, GetInstance(-1) returns null without a lookup.
	/// </summary>
	public GamePlayInstance GetInstance(long uid)
	{
		if (lastFindUid == uid)
			return lastFindInstance;

		GamePlayInstance instance;
		if (gamePlayinstnaces.TryGetValue(uid, out instance))
		{			
			lastFindUid = uid;
			lastFindInstance = instance;
			return instance;
		}
		return null;
	}

	public GamePlayInstance CreateInstance(long uid, DungeonAddress addr, bool useChannelServer, ChannelHostID channelHostID, ChannelChampionMonsterData data, int dungeonid = 0, int stageid = 0)
	{
		GamePlayInstance instance;
		// A uid that already exists returns the old instance, and the other arguments are ignored.
		if (gamePlayinstnaces.TryGetValue(uid, out instance))
		{
			return instance;
		}

		lastFindUid = -1;
		lastFindInstance = null;
		
		GameObject instanceObject = new GameObject(string.Format("PlayInstance_{0}", uid));
		GamePlayInstance playInstance = instanceObject.AddComponent<GamePlayInstance>();
		// initialization order is important..
		playInstance.channelHostID = channelHostID;

		Vector3 position = Vector3.zero;
		int index = 0;
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
		{
			if (CommonUtil.IsEmpty(emptyIndexs))
			{
				index = createIndex;
				++createIndex;
			}
			else
			{
				index = CommonUtil.PopBack(emptyIndexs);
			}

			// Slots fill rows of 150, spaced 150 units apart and shifted back by 100 slots. Index
			// 0 gives (-15000, -15000); index 151 gives x 1 and y 1, so (-14850, -14850).
			const int distance = 150;
			int x = index % distance;
			int y = index / distance;
			const int tileUnitPerCentor = 100;
			position = new Vector3((x - tileUnitPerCentor) * distance, (y - tileUnitPerCentor) * distance);
			instanceObject.transform.position = position;
		}

		playInstance.Initialize(uid, addr, useChannelServer, position, index, data, dungeonid, stageid);
		
		gamePlayinstnaces.Add(uid, playInstance);
		
		return playInstance;
	}

	public void DestoryInstance(long uid)
	{
		GamePlayInstance instance;
		if (gamePlayinstnaces.TryGetValue(uid, out instance) == false)
		{
			Debug.LogErrorFormat("GamePlayInstance Destroy Fail (channeluid:{0}", uid);
			return;
		}
		gamePlayinstnaces.Remove(uid);

		if (instance != null)
		{
			// The slot is freed before teardown so the next CreateInstance can reuse its position.
			if(GameManager.clientmode == GameManager.ClientMode.DedicateServer)
				emptyIndexs.Add(instance.positionIndex);
			
			instance.Terminate();
			GameObject.Destroy(instance.gameObject);
		}

		lastFindUid = -1;
		lastFindInstance = null;
	}

	public void Clear()
	{
		// Keys are copied first because DestoryInstance removes entries from the dictionary while
		// it is being walked.
		gamePlayinstnaces.Keys.ToList().ForEach(r => { DestoryInstance(r); });
		gamePlayinstnaces.Clear();

		// Freed slots are cleared with the counter, so numbering starts again from slot 0.
		emptyIndexs.Clear();
		createIndex = 0;
		local_channeluid = 0;
	}

	/// <summary>
	/// A dedicate server never reports loading; a client counts as loading while entering a field
	/// or before its local instance and controller exist.
	/// </summary>
	public bool IsLoading()
	{
		if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
			return false;

		if (IsReqEnterField) return true;
		var instance = GetLocalInstance();
		if (instance == null || instance.playController == null)
			return true;
		return instance.playController.IsLoading(false);
	}
}
