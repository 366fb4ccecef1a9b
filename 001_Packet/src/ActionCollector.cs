/*
 * Gathers dedicated-server packets by kind, one list per packet type, together with a channel uid,
 * an order counter, a collection start time, a frame number and the target host IDs. Each list
 * starts empty, so it can be added to straight away without a null check.
 */
using Packet;
using System.Collections.Generic;

internal class ActionCollector
{
    public long channeluid;
    /// <summary>
    /// Uses the same short type as DedicatePacket.order, so its range is -32768 to 32767.
    /// </summary>
    public short actionOrder;
    public float collectStartTime;
    public int lastFrame;

    /// <summary>
    /// Starts as null, unlike the packet lists, so it must be assigned before anything reads it.
    /// </summary>
    public Nettention.Proud.HostID[] hostIDs;

    public List<DedicatePacket_AttackTarget> attackTargets = new List<DedicatePacket_AttackTarget>();
    public List<DedicatePacket_CreateDamage> createDamages = new List<DedicatePacket_CreateDamage>();
    public List<DedicatePacket_DamageResult> damageResults = new List<DedicatePacket_DamageResult>();
    public List<DedicatePacket_DestoryDamage> destoryDamages = new List<DedicatePacket_DestoryDamage>();

    public List<DedicatePacket_MoveTo> moveTos = new List<DedicatePacket_MoveTo>();
    public List<DedicatePacket_StopMove> stopMoves = new List<DedicatePacket_StopMove>();
    public List<DedicatePacket_SetTargetingPoint> setTargetingPoints = new List<DedicatePacket_SetTargetingPoint>();
    public List<DedicatePacket_HPMP_Regen> hpmpRegens = new List<DedicatePacket_HPMP_Regen>();
    public List<DedicatePacket_Die> dies = new List<DedicatePacket_Die>();
}
