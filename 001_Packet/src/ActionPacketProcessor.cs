/*
 * Buffers batches of dedicated-server action packets and replays them over later ticks.
 * OnReceiveData merges the nine typed lists into one batch for a channel, sorts it so the earliest
 * packet sits at the end, and appends it to a shared static list. Update advances each batch by
 * one frame and pops every packet whose frame has come due. It hands each of those to
 * ProcessPacket, which forwards it to the matching ChannelServer.instance handler. A batch leaves
 * the list once it is empty, so a batch's packets play in order while separate batches advance
 * independently.
 */
using Starter.Servers;
using System;
using System.Collections.Generic;
using UnityEngine;


public class ActionPacketProcessor
{
    /// <summary>
    /// One received batch: the target channel, how many Update ticks it has seen, and its packets
    /// sorted descending by order.
    /// </summary>
    class ActionPacketData
    {
        public long channeluid;
        /// <summary>
        /// Starts at 0 and is incremented before any check, so the first Update tests packets
        /// against frame 1.
        /// </summary>
        public int currFrame;
        public List<Packet.DedicatePacket> packets = new List<Packet.DedicatePacket>();
    }

    /// <summary>
    /// Shared by all channels; batches sit in arrival order and are removed from here by Update
    /// once emptied.
    /// </summary>
    static List<ActionPacketData> datas = new List<ActionPacketData>();

    public static void OnReceiveData(
        long channeluid, 
        List<Packet.DedicatePacket_CreateDamage> createDamages,
        List<Packet.DedicatePacket_DamageResult> damageResults,
        List<Packet.DedicatePacket_DestoryDamage> destoryDamages,
        List<Packet.DedicatePacket_MoveTo> moveTos,
        List<Packet.DedicatePacket_AttackTarget> attackTargets,
        List<Packet.DedicatePacket_StopMove> stopMoves,
        List<Packet.DedicatePacket_SetTargetingPoint> setTargetingPoints,
        List<Packet.DedicatePacket_HPMP_Regen> hpmpRegen,
        List<Packet.DedicatePacket_Die> dies
        )
    {
        //order에 따라 순차적으로 처리한다.
        ActionPacketData data = new ActionPacketData();
        data.channeluid = channeluid;
        // Appends run in a fixed type order, but the sort below decides playback. List.Sort is not
        // stable, so packets with equal order may play in any order.
        createDamages.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        damageResults.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        destoryDamages.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        moveTos.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        attackTargets.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        stopMoves.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        setTargetingPoints.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        hpmpRegen.ForEach((r) =>
        {
            data.packets.Add(r);
        });
        dies.ForEach((r) =>
        {
            data.packets.Add(r);
        });

        // Descending by order. For example 10003, 30001, 20005 become 30001, 20005, 10003, so Back
        // yields the smallest and PopBack removes it from the end without shifting the list.
        data.packets.Sort((l, r) =>
        {
            if (l.order < r.order)
                return 1;
            else if (l.order > r.order)
                return -1;

            return 0;
        });

        // A batch built from nine empty lists is still queued and is dropped on its first Update.
        datas.Add(data);
    }

    public static void Update()
    {
        // The index only advances when the batch is kept. Removing a batch shifts the next one
        // into slot i, which is why i is not incremented then.
        for (int i = 0; i < datas.Count; )
        {
            var data = datas[i];
            data.currFrame++;
            while (!CommonUtil.IsEmpty(data.packets))
            {
                var packet = CommonUtil.Back(data.packets);
                // Integer division gives the frame, e.g. order 20005 is frame 2. Because frame >=
                // currFrame stops the loop, a frame-2 packet plays on the third tick, when
                // currFrame is 3.
                var frame = packet.order / 10000;
                //이 시간보다 먼저 처리되어야 할 패킷들만 처리합니다.
                if (frame >= data.currFrame)
                    break;
                CommonUtil.PopBack(data.packets);
                ProcessPacket(data.channeluid, packet);
            }
            if (CommonUtil.IsEmpty(data.packets))
            {
                // Removal uses the batch reference, so only this batch is removed even if another
                // batch holds equal values.
                datas.Remove(data);
                continue;
            }
            ++i;
        }
    }
    /// <summary>
    /// Tries each known packet type in turn with an as-cast and calls the matching ChannelServer
    /// handler. A packet matching none of the types is dropped without notice.
    /// </summary>
    static void ProcessPacket(long channeluid, Packet.DedicatePacket packet)
    {
        {
            var p = packet as Packet.DedicatePacket_AttackTarget;
            if (p != null)
                ChannelServer.instance.Process_AttackTarget(channeluid, p.character_uid, p.from, p.isRight, p.triggerName);
        }
        {//create damage
            var p = packet as Packet.DedicatePacket_CreateDamage;
            if (p != null)
                ChannelServer.instance.Process_CreateDamage(
                    channeluid,
                    p.damageuid,
                    p.owneruid,
                    p.damageid,
                    p.damageStat,
                    p.criticalRatio,
                    p.targetuid,
                    p.position,
                    p.scale,
                    p.isRight
                    );
        }
        {
            var p = packet as Packet.DedicatePacket_DamageResult;
            if (p != null)
                ChannelServer.instance.Process_DamagedResult(
                    channeluid,
                    p.character_uid,
                    p.damageuid,
                    p.result,
                    p.reaction
                    );
        }
        {
            var p = packet as Packet.DedicatePacket_DestoryDamage;
            if (p != null)
                ChannelServer.instance.Process_DestroyDamage(channeluid, p.damageuid);
        }
        {
            var p = packet as Packet.DedicatePacket_MoveTo;
            if (p != null)
            {
                ChannelServer.instance.Process_MoveTo(channeluid, p.character_uid, p.pos, p.toAttackTarget);
            }
        }
        {
            var p = packet as Packet.DedicatePacket_StopMove;
            if (p != null)
            {
                ChannelServer.instance.Process_StopMove(channeluid, p.character_uid, p.pos);
            }
        }
        {
            var p = packet as Packet.DedicatePacket_SetTargetingPoint;
            if (p != null)
            {
                ChannelServer.instance.Process_SetTargetingPoint(channeluid, p.character_uid, p.point);
            }
        }
        {
            var p = packet as Packet.DedicatePacket_HPMP_Regen;
            if (p != null)
            {
                ChannelServer.instance.Process_HPMP_Regen(channeluid, p.character_uid, p.hp, p.mp);
            }
        }
        {
            var p = packet as Packet.DedicatePacket_Die;
            if (p != null)
            {
                ChannelServer.instance.Process_Die(channeluid, p.character_uid, p.startDie);
            }
        }
    }


}
