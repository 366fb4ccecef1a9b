using Nettention.Proud;
using UnityEngine;

namespace Packet
{
    /// <summary>
    /// 받을 넉백 등의 반응을 정리한 클래스.
    /// </summary>
    public class DamagedReaction
    {
        public bool noDamping;
        public bool noFreeze;
        public bool down;
        public bool isRight;
        /// <summary>
        /// 넉백여부
        /// </summary>
        public bool knockback;
        public Vector2 knockbackVector;
        /// <summary>
        /// Blackhole amount, duration and position are kept as a separate group of fields.
        /// </summary>
        public float blackhole;
        public float blackholeDuration;
        public Vector2 blackholePosition;
    }
}
