namespace Packet
{
    /// <summary>
    /// 체력, 마나, 대미지에 대한 정보.
    /// </summary>
    public class DamagedResult
    {
        /// <summary>
        /// 히트체크시에 사용되며, HP계산시에는 무시됩니다.
        /// </summary>
        public bool hpForHitCount;
        /// <summary>
        /// 적용되는 체력 정보.
        /// </summary>
        public float hp;
        /// <summary>
        /// 적용되는 마나 정보
        /// </summary>
        public float mp;
        /// <summary>
        /// 대미지
        /// </summary>
        public float damage;

        /// <summary>
        /// 치명타 여부
        /// </summary>
        public bool critical;

        /// <summary>
        /// 회피 여부
        /// </summary>
        public bool miss = false;
        /// <summary>
        /// 데미지 속성
        /// </summary>
        public CharacterAttribute damageAttribute;
    }
}
