/*
 * Encodes game packet objects into a ProudNet Message and decodes them back, with one Write/Read
 * pair for each type and a second pair for lists of that type. Each object Write first emits a
 * bool that is true when the object is null. Only for a non-null object does it then write the
 * fields in a fixed order, and the matching Read consumes the same bool and fields in that same
 * order. List overloads emit an int count and then send each element through the single-object
 * overload. Enum types travel as a plain int with no null flag, and since the stream carries no
 * field names or tags, writer and reader stay in step only through matching call order and field
 * types.
 */
using System.Collections.Generic;
using Nettention.Proud;


public partial class GSMarshal : Marshaler
{

	/// <summary>
	/// For a non-null object the stream holds a false flag followed by dungeonid, stageid, wave,
	/// point, playtime, clear and clearRate. Reordering, adding or removing a field here without
	/// the same change in the matching Read shifts every later value in the message onto the wrong
	/// field.
	/// </summary>
	public static void Write(Message msg, Packet.InstanceDungeonClear obj)
	{
		// The flag is true exactly when obj is null, and the Read counterpart treats true as the
		// signal to stop.
		Write(msg, obj == null);
		if (obj == null)
		{
			// Nothing else is written for a null object, so it costs only the flag on the wire.
			return;
		}
		Write(msg, obj.dungeonid);
		Write(msg, obj.stageid);
		Write(msg, obj.wave);
		Write(msg, obj.point);
		Write(msg, obj.playtime);
		Write(msg, obj.clear);
		Write(msg, obj.clearRate);
	}

	/// <summary>
	/// A null list and an empty list both encode as a count of 0, so the reader returns an empty
	/// list for either. For example, three entries with a null in the middle write 3, then false
	/// plus seven fields, then true alone, then false plus seven fields.
	/// </summary>
	public static void Write(Message msg, List<Packet.InstanceDungeonClear> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			// Null elements are allowed, because the element overload writes just the true flag
			// for them.
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Decodes the layout produced by the Write above and never returns null.
	/// </summary>
	public static void Read(Message msg, out Packet.InstanceDungeonClear obj)
	{
		// The object is allocated before the flag is read so the out parameter is assigned on
		// every path. As a result, a null written by the sender arrives here as this
		// default-constructed instance.
		obj = new Packet.InstanceDungeonClear();
		bool notNull = false;
		// Despite its name, notNull receives the flag that was written as obj == null, so true
		// means the sender had null.
		Read(msg, out notNull);
		if (notNull)
		{
			// Returning here reads nothing more for this object, matching the writer, which wrote
			// nothing after a true flag.
			return;
		}
		// The reads must follow the writer's order exactly. Each call picks its overload from the
		// field's declared type, so changing a field's type on one side changes the encoding used
		// for it.
		Read(msg, out obj.dungeonid);
		Read(msg, out obj.stageid);
		Read(msg, out obj.wave);
		Read(msg, out obj.point);
		Read(msg, out obj.playtime);
		Read(msg, out obj.clear);
		Read(msg, out obj.clearRate);
	}

	/// <summary>
	/// Elements are added one at a time, as many as the count says. A count of 0 or below skips the
	/// loop and yields an empty list, not null.
	/// </summary>
	public static void Read(Message msg, out List<Packet.InstanceDungeonClear> obj)
	{
		obj = new List<Packet.InstanceDungeonClear>();
		int count = 0;
		// The count is the only length information in the stream. If it disagrees with the
		// elements that follow, every later read in the message is misaligned.
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.InstanceDungeonClear elem;
			// Each element comes back non-null, including the ones the writer sent as null.
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// After the flag it writes dedicateServer, channelGroupID and then clients. The nested clients
	/// value is encoded by the overload for its declared type, and the matching Read must consume
	/// all of it before anything later in the message.
	/// </summary>
	public static void Write(Message msg, Packet.ChannelHostID obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.dedicateServer);
		Write(msg, obj.channelGroupID);
		Write(msg, obj.clients);
	}

	/// <summary>
	/// Same count-then-elements layout as the other list writers, and a null list sends a count of
	/// 0.
	/// </summary>
	public static void Write(Message msg, List<Packet.ChannelHostID> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Returns a default ChannelHostID when the leading flag is true. Otherwise it reads the three
	/// fields in the writer's order.
	/// </summary>
	public static void Read(Message msg, out Packet.ChannelHostID obj)
	{
		obj = new Packet.ChannelHostID();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.dedicateServer);
		Read(msg, out obj.channelGroupID);
		Read(msg, out obj.clients);
	}

	/// <summary>
	/// Builds a fresh list on every call, so the caller always receives a distinct, non-null list.
	/// </summary>
	public static void Read(Message msg, out List<Packet.ChannelHostID> obj)
	{
		obj = new List<Packet.ChannelHostID>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.ChannelHostID elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes two fields, sourceItem then transformResult, each delegated to the overload for its
	/// own type. This layout therefore nests those types' layouts, null flags included, inside
	/// itself.
	/// </summary>
	public static void Write(Message msg, Packet.ItemGetResult obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.sourceItem);
		Write(msg, obj.transformResult);
	}

	public static void Write(Message msg, List<Packet.ItemGetResult> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the flag, then sourceItem, then transformResult, mirroring the Write above.
	/// </summary>
	public static void Read(Message msg, out Packet.ItemGetResult obj)
	{
		obj = new Packet.ItemGetResult();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.sourceItem);
		Read(msg, out obj.transformResult);
	}

	public static void Read(Message msg, out List<Packet.ItemGetResult> obj)
	{
		obj = new List<Packet.ItemGetResult>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.ItemGetResult elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes id, progress, startDate and clearDate after the flag. The two date fields use
	/// whatever overload their declared type selects, and the Read below relies on the same types.
	/// </summary>
	public static void Write(Message msg, Packet.ChampionMonsterProgressData obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.id);
		Write(msg, obj.progress);
		Write(msg, obj.startDate);
		Write(msg, obj.clearDate);
	}

	public static void Write(Message msg, List<Packet.ChampionMonsterProgressData> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// For a true flag it returns with all four fields at their default values.
	/// </summary>
	public static void Read(Message msg, out Packet.ChampionMonsterProgressData obj)
	{
		obj = new Packet.ChampionMonsterProgressData();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.id);
		Read(msg, out obj.progress);
		Read(msg, out obj.startDate);
		Read(msg, out obj.clearDate);
	}

	public static void Read(Message msg, out List<Packet.ChampionMonsterProgressData> obj)
	{
		obj = new List<Packet.ChampionMonsterProgressData>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.ChampionMonsterProgressData elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes only progressId and killCount after the flag.
	/// </summary>
	public static void Write(Message msg, Packet.ChampionMonsterProgressUserData obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.progressId);
		Write(msg, obj.killCount);
	}

	public static void Write(Message msg, List<Packet.ChampionMonsterProgressUserData> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the two fields in the same order they were written.
	/// </summary>
	public static void Read(Message msg, out Packet.ChampionMonsterProgressUserData obj)
	{
		obj = new Packet.ChampionMonsterProgressUserData();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.progressId);
		Read(msg, out obj.killCount);
	}

	public static void Read(Message msg, out List<Packet.ChampionMonsterProgressUserData> obj)
	{
		obj = new List<Packet.ChampionMonsterProgressUserData>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.ChampionMonsterProgressUserData elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Carries only order. Each DedicatePacket_ type in this document also writes its own order
	/// field, and in each one it is the last field, after the type-specific data.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// A true flag leaves order at its default value.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket obj)
	{
		obj = new Packet.DedicatePacket();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket> obj)
	{
		obj = new List<Packet.DedicatePacket>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// The largest record in this group has ten values after the flag, from damageuid through
	/// order. isRight is ninth, just before order, so a reader that skipped any earlier field would
	/// read it from the wrong position.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_CreateDamage obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.damageuid);
		Write(msg, obj.owneruid);
		Write(msg, obj.damageid);
		Write(msg, obj.damageStat);
		Write(msg, obj.criticalRatio);
		Write(msg, obj.targetuid);
		Write(msg, obj.position);
		Write(msg, obj.scale);
		Write(msg, obj.isRight);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_CreateDamage> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the ten fields in exactly the sequence of the Write above.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_CreateDamage obj)
	{
		obj = new Packet.DedicatePacket_CreateDamage();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.damageuid);
		Read(msg, out obj.owneruid);
		Read(msg, out obj.damageid);
		Read(msg, out obj.damageStat);
		Read(msg, out obj.criticalRatio);
		Read(msg, out obj.targetuid);
		Read(msg, out obj.position);
		Read(msg, out obj.scale);
		Read(msg, out obj.isRight);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_CreateDamage> obj)
	{
		obj = new List<Packet.DedicatePacket_CreateDamage>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_CreateDamage elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes character_uid, damageuid, result, reaction and order, in that order.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_DamageResult obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.character_uid);
		Write(msg, obj.damageuid);
		Write(msg, obj.result);
		Write(msg, obj.reaction);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_DamageResult> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the five fields in the writer's order after the flag check.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_DamageResult obj)
	{
		obj = new Packet.DedicatePacket_DamageResult();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.character_uid);
		Read(msg, out obj.damageuid);
		Read(msg, out obj.result);
		Read(msg, out obj.reaction);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_DamageResult> obj)
	{
		obj = new List<Packet.DedicatePacket_DamageResult>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_DamageResult elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Uses the type name exactly as declared and writes damageuid then order.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_DestoryDamage obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.damageuid);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_DestoryDamage> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// A true flag returns a default instance with both fields unset.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_DestoryDamage obj)
	{
		obj = new Packet.DedicatePacket_DestoryDamage();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.damageuid);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_DestoryDamage> obj)
	{
		obj = new List<Packet.DedicatePacket_DestoryDamage>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_DestoryDamage elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes the position and the toAttackTarget value between character_uid and the trailing
	/// order.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_MoveTo obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.character_uid);
		Write(msg, obj.pos);
		Write(msg, obj.toAttackTarget);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_MoveTo> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the four fields back in the same sequence.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_MoveTo obj)
	{
		obj = new Packet.DedicatePacket_MoveTo();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.character_uid);
		Read(msg, out obj.pos);
		Read(msg, out obj.toAttackTarget);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_MoveTo> obj)
	{
		obj = new List<Packet.DedicatePacket_MoveTo>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_MoveTo elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// No separate null flag is written for triggerName or any other field, so each field's own
	/// overload decides how an empty or null value travels.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_AttackTarget obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.character_uid);
		Write(msg, obj.from);
		Write(msg, obj.isRight);
		Write(msg, obj.triggerName);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_AttackTarget> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the five fields in the writer's order, with triggerName fourth.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_AttackTarget obj)
	{
		obj = new Packet.DedicatePacket_AttackTarget();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.character_uid);
		Read(msg, out obj.from);
		Read(msg, out obj.isRight);
		Read(msg, out obj.triggerName);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_AttackTarget> obj)
	{
		obj = new List<Packet.DedicatePacket_AttackTarget>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_AttackTarget elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes character_uid, pos and order, the same shape as the MoveTo record minus
	/// toAttackTarget.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_StopMove obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.character_uid);
		Write(msg, obj.pos);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_StopMove> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the three fields in the order written.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_StopMove obj)
	{
		obj = new Packet.DedicatePacket_StopMove();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.character_uid);
		Read(msg, out obj.pos);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_StopMove> obj)
	{
		obj = new List<Packet.DedicatePacket_StopMove>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_StopMove elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes character_uid, point and order after the flag.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_SetTargetingPoint obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.character_uid);
		Write(msg, obj.point);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_SetTargetingPoint> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// A true flag yields a default instance. Otherwise it reads the three fields.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_SetTargetingPoint obj)
	{
		obj = new Packet.DedicatePacket_SetTargetingPoint();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.character_uid);
		Read(msg, out obj.point);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_SetTargetingPoint> obj)
	{
		obj = new List<Packet.DedicatePacket_SetTargetingPoint>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_SetTargetingPoint elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes hp before mp. If the two share a type, swapping them on one side only would still
	/// decode without error but with the values exchanged.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_HPMP_Regen obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.character_uid);
		Write(msg, obj.hp);
		Write(msg, obj.mp);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_HPMP_Regen> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads hp then mp, matching the Write above.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_HPMP_Regen obj)
	{
		obj = new Packet.DedicatePacket_HPMP_Regen();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.character_uid);
		Read(msg, out obj.hp);
		Read(msg, out obj.mp);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_HPMP_Regen> obj)
	{
		obj = new List<Packet.DedicatePacket_HPMP_Regen>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_HPMP_Regen elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes character_uid, startDie and order after the flag.
	/// </summary>
	public static void Write(Message msg, Packet.DedicatePacket_Die obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.character_uid);
		Write(msg, obj.startDie);
		Write(msg, obj.order);
	}

	public static void Write(Message msg, List<Packet.DedicatePacket_Die> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the three fields in the same order.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicatePacket_Die obj)
	{
		obj = new Packet.DedicatePacket_Die();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.character_uid);
		Read(msg, out obj.startDie);
		Read(msg, out obj.order);
	}

	public static void Read(Message msg, out List<Packet.DedicatePacket_Die> obj)
	{
		obj = new List<Packet.DedicatePacket_Die>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicatePacket_Die elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes six fields. Its count member is part of the object and is unrelated to the local
	/// count used by the list overload below. shopItems is a nested value written by the overload
	/// for its own type.
	/// </summary>
	public static void Write(Message msg, Packet.GachaOpenData obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.shopitemguid);
		Write(msg, obj.shopItems);
		Write(msg, obj.count);
		Write(msg, obj.proceeding);
		Write(msg, obj.setDBData);
		Write(msg, obj.maxOpenCount);
	}

	public static void Write(Message msg, List<Packet.GachaOpenData> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the six fields in the writer's order, with shopItems second.
	/// </summary>
	public static void Read(Message msg, out Packet.GachaOpenData obj)
	{
		obj = new Packet.GachaOpenData();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.shopitemguid);
		Read(msg, out obj.shopItems);
		Read(msg, out obj.count);
		Read(msg, out obj.proceeding);
		Read(msg, out obj.setDBData);
		Read(msg, out obj.maxOpenCount);
	}

	public static void Read(Message msg, out List<Packet.GachaOpenData> obj)
	{
		obj = new List<Packet.GachaOpenData>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.GachaOpenData elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes nine values after the flag, from fps to damageReservedCount, in the order the Read
	/// below expects.
	/// </summary>
	public static void Write(Message msg, Packet.DedicateMonitoringData obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.fps);
		Write(msg, obj.instanceCount);
		Write(msg, obj.characterCount);
		Write(msg, obj.packetQueue);
		Write(msg, obj.astarPool);
		Write(msg, obj.objectPool);
		Write(msg, obj.listPool);
		Write(msg, obj.damageCount);
		Write(msg, obj.damageReservedCount);
	}

	public static void Write(Message msg, List<Packet.DedicateMonitoringData> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the nine values back in the same sequence.
	/// </summary>
	public static void Read(Message msg, out Packet.DedicateMonitoringData obj)
	{
		obj = new Packet.DedicateMonitoringData();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.fps);
		Read(msg, out obj.instanceCount);
		Read(msg, out obj.characterCount);
		Read(msg, out obj.packetQueue);
		Read(msg, out obj.astarPool);
		Read(msg, out obj.objectPool);
		Read(msg, out obj.listPool);
		Read(msg, out obj.damageCount);
		Read(msg, out obj.damageReservedCount);
	}

	public static void Read(Message msg, out List<Packet.DedicateMonitoringData> obj)
	{
		obj = new List<Packet.DedicateMonitoringData>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.DedicateMonitoringData elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes eight fields, with slot_name and slot_type adjacent between characteruid and itemuid.
	/// </summary>
	public static void Write(Message msg, Packet.Equipment obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.equipmentuid);
		Write(msg, obj.owneruid);
		Write(msg, obj.characteruid);
		Write(msg, obj.slot_name);
		Write(msg, obj.slot_type);
		Write(msg, obj.itemuid);
		Write(msg, obj.id);
		Write(msg, obj.clearcount);
	}

	public static void Write(Message msg, List<Packet.Equipment> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the eight fields in the writer's order.
	/// </summary>
	public static void Read(Message msg, out Packet.Equipment obj)
	{
		obj = new Packet.Equipment();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.equipmentuid);
		Read(msg, out obj.owneruid);
		Read(msg, out obj.characteruid);
		Read(msg, out obj.slot_name);
		Read(msg, out obj.slot_type);
		Read(msg, out obj.itemuid);
		Read(msg, out obj.id);
		Read(msg, out obj.clearcount);
	}

	public static void Read(Message msg, out List<Packet.Equipment> obj)
	{
		obj = new List<Packet.Equipment>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.Equipment elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Enums skip the null flag because a value type cannot be null. The value is cast to int and
	/// written through the base class int overload directly.
	/// </summary>
	public static void Write(Message msg, Packet.ErrorCode obj)
	{
		int val = (int)obj;
		Marshaler.Write(msg, val);
	}

	/// <summary>
	/// The cast accepts any int, so a number with no named ErrorCode member still decodes as that
	/// raw value rather than failing.
	/// </summary>
	public static void Read(Message msg, out Packet.ErrorCode obj)
	{
		int val = 0;
		Marshaler.Read(msg, out val);
		obj = (Packet.ErrorCode)val;
	}

	/// <summary>
	/// Writes groupuid, nickname, progress, the two connection dates and groupdata, in that order.
	/// </summary>
	public static void Write(Message msg, Packet.FriendData obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.groupuid);
		Write(msg, obj.nickname);
		Write(msg, obj.progress);
		Write(msg, obj.lastconnectdate);
		Write(msg, obj.lastdisconnectdate);
		Write(msg, obj.groupdata);
	}

	public static void Write(Message msg, List<Packet.FriendData> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// Reads the six fields in the same order, with the two dates fourth and fifth.
	/// </summary>
	public static void Read(Message msg, out Packet.FriendData obj)
	{
		obj = new Packet.FriendData();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.groupuid);
		Read(msg, out obj.nickname);
		Read(msg, out obj.progress);
		Read(msg, out obj.lastconnectdate);
		Read(msg, out obj.lastdisconnectdate);
		Read(msg, out obj.groupdata);
	}

	public static void Read(Message msg, out List<Packet.FriendData> obj)
	{
		obj = new List<Packet.FriendData>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.FriendData elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes useruid, reason, begindate, enddate and comment after the flag.
	/// </summary>
	public static void Write(Message msg, Packet.LoginBlockData obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.useruid);
		Write(msg, obj.reason);
		Write(msg, obj.begindate);
		Write(msg, obj.enddate);
		Write(msg, obj.comment);
	}

	public static void Write(Message msg, List<Packet.LoginBlockData> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}

	/// <summary>
	/// A true flag returns a default instance. Otherwise it reads the five fields in order.
	/// </summary>
	public static void Read(Message msg, out Packet.LoginBlockData obj)
	{
		obj = new Packet.LoginBlockData();
		bool notNull = false;
		Read(msg, out notNull);
		if (notNull)
		{
			return;
		}
		Read(msg, out obj.useruid);
		Read(msg, out obj.reason);
		Read(msg, out obj.begindate);
		Read(msg, out obj.enddate);
		Read(msg, out obj.comment);
	}

	public static void Read(Message msg, out List<Packet.LoginBlockData> obj)
	{
		obj = new List<Packet.LoginBlockData>();
		int count = 0;
		Read(msg, out count);
		for (int i = 0; i < count; i++)
		{
			Packet.LoginBlockData elem;
			Read(msg, out elem);
			obj.Add(elem);
		}
	}

	/// <summary>
	/// Writes the enum as a bare int with no null flag, in the same way as the ErrorCode overload.
	/// </summary>
	public static void Write(Message msg, Packet.NotificationType obj)
	{
		int val = (int)obj;
		Marshaler.Write(msg, val);
	}

	/// <summary>
	/// Any int read here becomes a NotificationType, whether or not a named member has that value.
	/// </summary>
	public static void Read(Message msg, out Packet.NotificationType obj)
	{
		int val = 0;
		Marshaler.Read(msg, out val);
		obj = (Packet.NotificationType)val;
	}

	/// <summary>
	/// Writes nine fields after the flag, from uid to itemSimple. Each one goes through the
	/// overload for its declared type, and any reader must use the same sequence.
	/// </summary>
	public static void Write(Message msg, Packet.NotificationData obj)
	{
		Write(msg, obj == null);
		if (obj == null)
		{
			return;
		}
		Write(msg, obj.uid);
		Write(msg, obj.type);
		Write(msg, obj.message);
		Write(msg, obj.tags);
		Write(msg, obj.senddate);
		Write(msg, obj.state);
		Write(msg, obj.regdate);
		Write(msg, obj.lastupdatedate);
		Write(msg, obj.itemSimple);
	}

	/// <summary>
	/// A null list writes a count of 0. Otherwise it writes the count and then each element with
	/// its own null flag.
	/// </summary>
	public static void Write(Message msg, List<Packet.NotificationData> obj)
	{
		int count = 0;
		if (obj != null)
		{
			count = obj.Count;
		}
		Write(msg, count);
		for (int i = 0; i < count; i++)
		{
			Write(msg, obj[i]);
		}
	}
}
