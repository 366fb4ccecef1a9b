// DO NOT MODIFY!!
//
// GENERATED CODE

namespace Packet
{
    /// <summary>
    /// Explicit values pin Good to 0 and Bad to 1 whatever the order.
    /// </summary>
    public enum NotificationType
    {
        Good = 0,
        Bad = 1,
    }
}
