/*
 * Defines dedicated-server event packets that share a short order field from the base class. Each
 * subclass describes one event: damage creation, result or destruction, movement, stopping,
 * attack, targeting, regeneration or death. Damage packets refer to each other through the same
 * int damageuid, and character packets name their unit by a long uid.
 */
using UnityEngine;

namespace Packet
{
    public class DedicatePacket
    {
        /// <summary>
        /// A short value, so it runs from -32768 to 32767.
        /// </summary>
        public short order;
    }

    public class DedicatePacket_CreateDamage : DedicatePacket
    {
        /// <summary>
        /// Key that the matching DamageResult and DestoryDamage packets use to refer to this
        /// damage.
        /// </summary>
        public int damageuid;
        public long owneruid;
        public int damageid;
        public float damageStat;
        public float criticalRatio;
        public long targetuid;
        public Vector2 position;
        public Vector2 scale;
        public bool isRight;
    }

    public class DedicatePacket_DamageResult : DedicatePacket
    {
        public long character_uid;
        public int damageuid;
        /// <summary>
        /// Pairs the HP, MP and damage outcome with the knockback and blackhole reaction for one
        /// character hit by damageuid.
        /// </summary>
        public DamagedResult result;
        public DamagedReaction reaction;
    }

    public class DedicatePacket_DestoryDamage : DedicatePacket
    {
        public int damageuid;
    }

    public class DedicatePacket_MoveTo : DedicatePacket
    {
        public long character_uid;
        public Vector2 pos;
        public bool toAttackTarget;
    }

    public class DedicatePacket_AttackTarget : DedicatePacket
    {
        public long character_uid;
        public Vector2 from;
        public bool isRight;
        public string triggerName;
    }

    public class DedicatePacket_StopMove : DedicatePacket
    {
        public long character_uid;
        public Vector2 pos;
    }

    public class DedicatePacket_SetTargetingPoint : DedicatePacket
    {
        public long character_uid;
        public Vector2 point;
    }

    public class DedicatePacket_HPMP_Regen : DedicatePacket
    {
        public long character_uid;
        public float hp;
        public float mp;
    }

    public class DedicatePacket_Die : DedicatePacket
    {
        public long character_uid;
        /// <summary>
        /// Separates the start of dying from its completion for the same character uid.
        /// </summary>
        public bool startDie;
    }
}
