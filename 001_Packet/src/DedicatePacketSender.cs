/*
 * Batches per-channel game events (attacks, damage creation/results/removal, movement, targeting,
 * regen, death) and sends each batch from a background thread. Callers use the static methods,
 * which fill pooled packet objects and pass them to the instance's On* methods. Those methods
 * stamp an order number and append the packet to the channel's ActionCollector. Update hands any
 * collector older than 0.1 s to a reserved list and signals the worker. The worker waits for the
 * channel server connection, then swaps lists under a lock, sends each collector as one Not_Acion
 * call, and returns its packets and the collector to their pools.
 */
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Threading;
using Nettention.Proud;
using UnityEngine;
using System;
using Starter.Servers;

class DedicatePacketSender
{
	/// <summary>
	/// The pools are static, so they outlive any instance. Packets go back to them only in
	/// InitActionCollector, after a collector is sent or newly taken from the pool.
	/// </summary>
	static ObjectPool<ActionCollector> actionCollectorPool = new ObjectPool<ActionCollector>();
	static ObjectPool<Packet.DedicatePacket_AttackTarget> packetDataPool_attackTarget = new ObjectPool<Packet.DedicatePacket_AttackTarget>();
	static ObjectPool<Packet.DedicatePacket_CreateDamage> packetDataPool_createDamage = new ObjectPool<Packet.DedicatePacket_CreateDamage>();
	static ObjectPool<Packet.DedicatePacket_DamageResult> packetDataPool_damageResult = new ObjectPool<Packet.DedicatePacket_DamageResult>();
	static ObjectPool<Packet.DedicatePacket_DestoryDamage> packetDataPool_destroyDamage = new ObjectPool<Packet.DedicatePacket_DestoryDamage>();
	static ObjectPool<Packet.DedicatePacket_MoveTo> packetDataPool_moveTo = new ObjectPool<Packet.DedicatePacket_MoveTo>();
	static ObjectPool<Packet.DedicatePacket_StopMove> packetDataPool_stopMove = new ObjectPool<Packet.DedicatePacket_StopMove>();
	static ObjectPool<Packet.DedicatePacket_SetTargetingPoint> packetDataPool_setTargetingPoint = new ObjectPool<Packet.DedicatePacket_SetTargetingPoint>();
	static ObjectPool<Packet.DedicatePacket_HPMP_Regen> packetDataPool_HPMP_Regen = new ObjectPool<Packet.DedicatePacket_HPMP_Regen>();
	static ObjectPool<Packet.DedicatePacket_Die> packetDataPool_die = new ObjectPool<Packet.DedicatePacket_Die>();

	/// <summary>
	/// Set by Initailize and cleared by Terminate. While it is null, the static send methods return
	/// before allocating anything.
	/// </summary>
	public static DedicatePacketSender instance;

	/// <summary>
	/// Guards only packetSenders_reserved and the swap with packetSenders_sending. The dictionary,
	/// frameNum and the collectors' lists are used without it.
	/// </summary>
	object lock_sender = new object();

	/// <summary>
	/// Builds the instance and starts its worker thread through Init.
	/// </summary>
	public static void Initailize()
	{
		instance = new DedicatePacketSender();
		instance.Init();
	}

	/// <summary>
	/// Term stops the worker. Nulling instance afterwards makes later static calls drop their
	/// packets.
	/// </summary>
	public static void Terminate()
	{
		if (instance != null)
		{
			instance.Term();
			instance = null;
		}
	}

	/// <summary>
	/// Every static sender follows this shape: bail out when no instance exists, take a packet from
	/// its pool, copy the arguments in, and pass it to the matching On* method. That method assigns
	/// the packet's order.
	/// </summary>
	public static void AttackTarget(long channeluid, HostID[] hostIDs, long character_uid, Vector2 from, bool isRight, string triggerName)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_AttackTarget data = packetDataPool_attackTarget.Alloc();
		data.character_uid = character_uid;
		data.from = from;
		data.isRight = isRight;
		data.triggerName = triggerName;
		instance.OnAttackTarget(channeluid, hostIDs, data);
	}

	public static void CreateDamage(long channeluid, HostID[] hostIDs, int damageuid, long owneruid, int damageid, float damageStat, float criticalRatio, long targetuid, Vector2 position, Vector2 scale, bool isRight)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_CreateDamage data = packetDataPool_createDamage.Alloc();
		data.damageuid = damageuid;
		data.owneruid = owneruid;
		data.damageid = damageid;
		data.damageStat = damageStat;
		data.criticalRatio = criticalRatio;
		data.targetuid = targetuid;
		data.position = position;
		data.scale = scale;
		data.isRight = isRight;
		instance.OnCreateDamage(channeluid, hostIDs, data);
	}

	public static void DamageResult(long channeluid, HostID[] hostIDs, long character_uid, int damageuid, Packet.DamagedResult result, Packet.DamagedReaction reaction)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_DamageResult data = packetDataPool_damageResult.Alloc();
		data.character_uid = character_uid;
		data.damageuid = damageuid;
		data.result = result;
		data.reaction = reaction;
		instance.OnDamageResult(channeluid, hostIDs, data);
	}

	public static void DestroyDamage(long channeluid, HostID[] hostIDs, int damageuid)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_DestoryDamage data = packetDataPool_destroyDamage.Alloc();
		data.damageuid = damageuid;
		instance.OnDestroyDamage(channeluid, hostIDs, data);
	}

	public static void MoveTo(long channeluid, HostID[] hostIDs, long character_uid, Vector2 pos, bool toAttackTarget)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_MoveTo data = packetDataPool_moveTo.Alloc();
		data.character_uid = character_uid;
		data.pos = pos;
		data.toAttackTarget = toAttackTarget;
		instance.OnMoveTo(channeluid, hostIDs, data);

	}

	public static void StopMove(long channeluid, HostID[] hostIDs, long character_uid, Vector2 pos)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_StopMove data = packetDataPool_stopMove.Alloc();
		data.character_uid = character_uid;
		data.pos = pos;
		instance.OnStopMove(channeluid, hostIDs, data);
	}

	public static void SetTargetingPoint(long channeluid, HostID[] hostIDs, long character_uid, Vector2 point)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_SetTargetingPoint data = packetDataPool_setTargetingPoint.Alloc();
		data.character_uid = character_uid;
		data.point = point;
		instance.OnSetTargetingPoint(channeluid, hostIDs, data);
	}

	public static void HPMP_Regen(long channeluid, HostID[] hostIDs, long character_uid, float hp, float mp)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_HPMP_Regen data = packetDataPool_HPMP_Regen.Alloc();
		data.character_uid = character_uid;
		data.hp = hp;
		data.mp = mp;
		instance.OnHPMP_Regen(channeluid, hostIDs, data);
	}

	public static void Die(long channeluid, HostID[] hostIDs, long character_uid, bool startDie)
	{
		if (instance == null)
		{
			return;
		}

		Packet.DedicatePacket_Die data = packetDataPool_die.Alloc();
		data.character_uid = character_uid;
		data.startDie = startDie;
		instance.OnDie(channeluid, hostIDs, data);
	}

	bool running;
	Thread thread;

	/// <summary>
	/// Counts collectors queued by Update and not yet sent by the worker. Both sides change it
	/// through Interlocked because they run on different threads.
	/// </summary>
	public int packetQueue;

	/// <summary>
	/// Holds one open collector per channel uid until Update moves it out after 0.1 s.
	/// </summary>
	Dictionary<long, ActionCollector> actionCollectors = new Dictionary<long, ActionCollector>();
	/// <summary>
	/// Filled by Update and drained by the worker. The two lists are swapped under lock_sender so
	/// Update can keep appending while the worker sends without holding the lock.
	/// </summary>
	List<ActionCollector> packetSenders_reserved = new List<ActionCollector>();
	List<ActionCollector> packetSenders_sending = new List<ActionCollector>();

	List<long> removeChannel = new List<long>();

	/// <summary>
	/// Created signaled, so the worker's first WaitOne returns at once.
	/// </summary>
	ManualResetEvent block = new ManualResetEvent(true);

	/// <summary>
	/// Advanced once per Update. GetCollector uses it to spot that a collector is being reused in a
	/// later frame.
	/// </summary>
	int frameNum;

	/// <summary>
	/// Each On* method follows this pattern. The post-increment of actionOrder gives packets in one
	/// collector increasing order numbers across all nine lists, which lets the receiver merge them
	/// back into call order.
	/// </summary>
	public void OnAttackTarget(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_AttackTarget action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.attackTargets.Add(action);
	}

	public void OnCreateDamage(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_CreateDamage action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.createDamages.Add(action);
	}

	public void OnDamageResult(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_DamageResult action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.damageResults.Add(action);
	}

	public void OnDestroyDamage(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_DestoryDamage action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.destoryDamages.Add(action);
	}

	public void OnMoveTo(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_MoveTo action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.moveTos.Add(action);
	}

	public void OnStopMove(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_StopMove action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.stopMoves.Add(action);
	}

	public void OnSetTargetingPoint(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_SetTargetingPoint action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.setTargetingPoints.Add(action);
	}

	public void OnHPMP_Regen(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_HPMP_Regen action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.hpmpRegens.Add(action);
	}

	public void OnDie(long channeluid, HostID[] hostIDs, Packet.DedicatePacket_Die action)
	{
		ActionCollector collector = GetCollector(channeluid, hostIDs);
		action.order = collector.actionOrder++;
		collector.dies.Add(action);
	}

	/// <summary>
	/// Finds or creates the channel's collector. A new one comes from the pool and is cleared by
	/// InitActionCollector before use. Its start time then decides when Update sends it.
	/// </summary>
	ActionCollector GetCollector(long channeluid, HostID[] hostIDs)
	{
		ActionCollector collector;
		actionCollectors.TryGetValue(channeluid, out collector);
		if (collector == null)
		{
			collector = actionCollectorPool.Alloc();
			InitActionCollector(collector);
			actionCollectors.Add(channeluid, collector);
			collector.lastFrame = frameNum;
			collector.channeluid = channeluid;
			collector.collectStartTime = Time.unscaledTime;
		}
		// Overwritten on every call, so the whole batch goes to the host list given by the last
		// action added.
		collector.hostIDs = hostIDs;

		// When a collector spans frames, its order jumps to 10000 per elapsed frame. Example:
		// three actions in frame 5 take orders 0–2. The first action in frame 6 gives gap 10000,
		// so it gets 10000. A gap of four frames gives 40000, which is not below short.MaxValue
		// (32767), so no jump happens and the count simply continues.
		if (collector.lastFrame != frameNum)
		{
			int gap = (frameNum - collector.lastFrame) * 10000;
			collector.lastFrame = frameNum;
			if (collector.actionOrder < gap && gap < short.MaxValue)
			{
				collector.actionOrder = (short)gap;
			}
		}
		return collector;
	}

	/// <summary>
	/// Returns every queued packet to its pool and empties the lists. It runs both before a pooled
	/// collector is reused and after it is sent, so no packet stays referenced by two collectors.
	/// </summary>
	void InitActionCollector(ActionCollector collector)
	{
		collector.actionOrder = 0;
		collector.hostIDs = null;
		
		collector.attackTargets.ForEach(r => packetDataPool_attackTarget.Release(r));
		collector.attackTargets.Clear();
		
		collector.createDamages.ForEach(r => packetDataPool_createDamage.Release(r));
		collector.createDamages.Clear();
		
		collector.damageResults.ForEach(r => packetDataPool_damageResult.Release(r));
		collector.damageResults.Clear();
		
		collector.destoryDamages.ForEach(r => packetDataPool_destroyDamage.Release(r));
		collector.destoryDamages.Clear();
		
		collector.moveTos.ForEach(r => packetDataPool_moveTo.Release(r));
		collector.moveTos.Clear();
		
		collector.stopMoves.ForEach(r => packetDataPool_stopMove.Release(r));
		collector.stopMoves.Clear();
		
		collector.setTargetingPoints.ForEach(r => packetDataPool_setTargetingPoint.Release(r));
		collector.setTargetingPoints.Clear();
		
		collector.hpmpRegens.ForEach(r => packetDataPool_HPMP_Regen.Release(r));
		collector.hpmpRegens.Clear();
		
		collector.dies.ForEach(r => packetDataPool_die.Release(r));
		collector.dies.Clear();
	}

	/// <summary>
	/// A background thread does not keep the process alive at exit.
	/// </summary>
	void Init()
	{
		running = true;
		thread = new Thread(ThreadProc);
		thread.IsBackground = true;
		thread.Start();
	}

	/// <summary>
	/// Setting block after clearing running wakes a worker blocked in WaitOne, so it can see the
	/// flag and leave its loop.
	/// </summary>
	void Term()
	{
		running = false;
		block.Set();
	}

	/// <summary>
	/// The dictionary cannot be changed while it is enumerated, so expired channels are gathered in
	/// removeChannel and removed after the loop.
	/// </summary>
	public void Update()
	{
		frameNum++;
		removeChannel.Clear();
		bool hasData = false;
		foreach (var each in actionCollectors)
		{
			// A collector is sent once more than 0.1 s of unscaled time has passed since its first
			// action. The check only runs when Update runs, so a batch can wait longer.
			if ((Time.unscaledTime - each.Value.collectStartTime) > 0.1f)
			{
				removeChannel.Add(each.Key);
				lock (lock_sender)
				{
					packetSenders_reserved.Add(each.Value);
				}
				hasData = true;
				Interlocked.Increment(ref packetQueue);
			}
		}
		// Signals only when something was queued, which avoids waking the worker for nothing.
		if (hasData)
		{
			block.Set();
		}
		for (int i = 0; i < removeChannel.Count; i++)
		{
			actionCollectors.Remove(removeChannel[i]);
		}
		removeChannel.Clear();
	}

	/// <summary>
	/// Polls once per second until ChannelServer reports a connection or running is cleared. It
	/// then registers this thread as a sender and reports the process id before it starts sending
	/// batches.
	/// </summary>
	void ThreadProc()
	{
		while (running)
		{
			Thread.Sleep(1000);
			if (ChannelServer.IsConnected)
			{
				break;
			}
		}

		ChannelServer.Proxy.RegisterSendThread();
		int procID = System.Diagnostics.Process.GetCurrentProcess().Id;
		ChannelServer.Proxy.Req_fromDedicateServer_Started(
			HostID.HostID_Server, RmiContext.ReliableSend, procID);

		while (running)
		{
			// Sleeps until Update or Term sets the event.
			block.WaitOne();

			if (!running)
			{
				break;
			}

			try
			{
				lock (lock_sender)
				{
					// The reset happens under the same lock Update uses to append. An append after
					// this point is therefore followed by a new Set, so a wake-up is never lost
					// between the reset and the empty check.
					block.Reset();
					if (CommonUtil.IsEmpty(packetSenders_reserved))
					{
						continue;
					}
					// Swaps the buffers instead of copying. The old sending list was cleared after
					// its last pass, so Update gets an empty list to fill.
					List<ActionCollector> temp = packetSenders_reserved;
					packetSenders_reserved = packetSenders_sending;
					packetSenders_sending = temp;
				}
				for (int i = 0; i < packetSenders_sending.Count; i++)
				{
					var sender = packetSenders_sending[i];
					// One reliable, compressed call carries all nine packet lists of the collector
					// to its host ids.
					ChannelServer.Proxy.Not_Acion(sender.hostIDs, CommonUtil.CompressReliableSend
							, sender.channeluid
							, sender.createDamages
							, sender.damageResults
							, sender.destoryDamages
							, sender.moveTos
							, sender.attackTargets
							, sender.stopMoves
							, sender.setTargetingPoints
							, sender.hpmpRegens
							, sender.dies
							);
					Interlocked.Decrement(ref packetQueue);

					// Clearing must come before releasing the collector. Otherwise a reused
					// collector could still hold packets that were already returned to their
					// pools.
					InitActionCollector(sender);
					actionCollectorPool.Release(sender);
				}
				packetSenders_sending.Clear();
			}
			catch (Exception e)
			{
				packetSenders_sending.Clear();
				Debug.LogException(e);
			}
		}
	}
}
