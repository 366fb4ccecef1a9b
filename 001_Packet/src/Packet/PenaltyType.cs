// DO NOT MODIFY!!
//
// GENERATED CODE

namespace Packet
{
    /// <summary>
    /// All is 0, so it is also what an unset field of this type holds.
    /// </summary>
    public enum PenaltyType
    {
        All = 0,
        Chat = 1,
        Shop = 2,
    }
}
