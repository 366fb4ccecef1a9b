/*
 * Tracks how many plays of one kind have been used and gives them back over time. Refresh returns
 * one used play for each full charge period that has passed since playCountUseTime. ResetCount
 * clears both counters.
 */
using System;
using UnityEngine;

namespace Packet
{
    [Serializable]
    public class PlayCountData
    {
        public  PlayCountInfo.Type type;
        public int playCount;
        public int id;
        public System.DateTime playCountUseTime;
        public int chargeCount;

        /// <summary>
        /// Nothing happens when no plays are used or the period is 0; the zero check also keeps the
        /// loop from subtracting 0 forever. Example: with playCount 3, a period of 600 and 1500
        /// seconds elapsed, two periods are consumed, playCount becomes 1, and 300 seconds remain.
        /// </summary>
        public void Refresh(  int chargePlayCountTime_sec)
        {
            if (playCount == 0)
                return;

            if (chargePlayCountTime_sec == 0)
                return;


            var dif = (DateTime.Now - playCountUseTime).TotalSeconds;
            if (dif < chargePlayCountTime_sec)
                return;

            while (playCount > 0)
            {
                if (dif < chargePlayCountTime_sec)
                    break;

                dif -= chargePlayCountTime_sec;
                playCount--;
            }

            // The leftover is kept by moving playCountUseTime back by it, so in the example the
            // next play returns after 300 more seconds; once playCount reaches 0 the timestamp is
            // left as it was.
            if (playCount > 0)
                playCountUseTime = DateTime.Now - TimeSpan.FromSeconds(dif);
        }

        /// <summary>
        /// playCountUseTime is not touched here.
        /// </summary>
        public void ResetCount()
        {
            playCount = 0;
            chargeCount = 0;
        }
    }
}
