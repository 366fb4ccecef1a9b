/*
 * Counters of dedicated-server load, such as fps, instance, character, queue and pool sizes, and
 * damage counts, all starting at zero.
 */
namespace Packet {
	public class DedicateMonitoringData {
		public float fps = 0;
		public int instanceCount = 0;
		public int characterCount = 0;
		public int packetQueue = 0;
		public int astarPool = 0;
		public int objectPool = 0;
		public int listPool = 0;
		public int damageCount = 0;
		public int damageReservedCount = 0;
    }
}
