/*
 * Pairs an obtained item with the item it was transformed into.
 */
namespace Packet
{
    public class ItemGetResult
    {
        public ItemSimple sourceItem;
        public ItemSimple transformResult;
    }
}
