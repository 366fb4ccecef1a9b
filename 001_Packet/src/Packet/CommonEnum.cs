/*
 * Groups shared enums for the PVP player list update cause, cache purchase checks and shop age
 * selection, with explicit numeric values.
 */
using System;
namespace Packet
{
    [Serializable]
    public class CommonEnum
    {
        public enum PVPPlayerListUpdateType
        {
            Time = 0,
            Price = 1,
            Force = 2,
            CurrentList = 3,

            /// <summary>
            /// Follows CurrentList = 3, so it equals 4, the number of update types.
            /// </summary>
            Max
        }
        public enum CheckBuyCacheResult
        {
            OverPrice = 0,
            RequestSelectAge = 1,
            EnableBuy = 2,
        }

        public enum ShopAge
        {
            NotSelected = 0,
            Under18 = 1,
            Over18 = 2
        }
    }
}
