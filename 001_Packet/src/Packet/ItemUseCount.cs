/*
 * Pairs an item uid with a count of uses.
 */
namespace Packet
{
    public class ItemUseCount
    {
        public long itemuid;
        public int count;
    }
}
