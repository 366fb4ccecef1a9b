/*
 * Plain data holder for one notification record: its type, text, tags, state, send and update
 * timestamps and an attached item.
 */
using System;
using UnityEngine;

namespace Packet
{
    public class NotificationData
    {
        public long uid;
        public Packet.NotificationType type;
        public string message;
        public string tags;
        public DateTime senddate;
        public byte state;
        public DateTime regdate;
        public DateTime lastupdatedate;

        public ItemSimple itemSimple;
    }
}
