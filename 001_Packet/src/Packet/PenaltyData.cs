/*
 * Plain record of one penalty: its type, the user it applies to, and its start and end times.
 */
using System;
using UnityEngine;

namespace Packet
{
    public class PenaltyData
    {
        public long uid;
        public long useruid;
        public PenaltyType type;
        public DateTime begindate;
        public DateTime enddate;
    }
}
