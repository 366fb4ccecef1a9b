/*
 * Reports an instance dungeon result: the stage, wave, points, play time, clear flag and clear
 * rate.
 */
namespace Packet
{
    public class InstanceDungeonClear
    {
        public int dungeonid;

        public int stageid;
        public int wave;

        public int point;

        public int playtime;
        public bool clear;
        public float clearRate;
    }
}
