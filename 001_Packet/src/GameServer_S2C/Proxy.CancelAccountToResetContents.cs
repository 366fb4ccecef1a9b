/*
 * Builds and sends server-to-client remote calls, mostly acknowledgements and notifications, and
 * every call uses the same pair of methods. The single-host overload wraps its target in a
 * one-element array and passes it to the array overload, which alone builds the message. That
 * overload takes a message from GetMessage and copies the core's simple packet mode onto it. It
 * then writes the call's RmiID, marshals each argument through GSMarshal in parameter order, and
 * passes the message, name and ID to RmiSend, returning its result. The RmiID constants run
 * consecutively from 4165 to 4184, one per call.
 */
using System.Collections.Generic;
using Nettention.Proud;

namespace GameServer_S2C
{
    public partial class Proxy : RmiProxy
    {
        /// <summary>
        /// Each ID is the first value written into its message, ahead of any argument. The values
        /// must stay distinct within the class and match what the receiving side dispatches on.
        /// Renumbering one silently sends that call's payload to a different handler.
        /// </summary>
        private const RmiID RmiID_Ack_CancelAccount = (RmiID)4165;
        private const RmiID RmiID_Not_ExpiredItem = (RmiID)4166;
        private const RmiID RmiID_Not_RefreshProductInfo = (RmiID)4167;
        private const RmiID RmiID_Ack_RemoveBuff = (RmiID)4168;
        private const RmiID RmiID_Ack_ShopRefresh = (RmiID)4169;
        private const RmiID RmiID_Not_NewMail = (RmiID)4170;
        private const RmiID RmiID_Not_InventoryItems = (RmiID)4171;
        private const RmiID RmiID_Not_QuestUIDUpdated = (RmiID)4172;
        private const RmiID RmiID_Not_QuestAccept = (RmiID)4173;
        private const RmiID RmiID_Ack_SelectShopAge = (RmiID)4174;
        private const RmiID RmiID_Ack_CheckBuyCacheItem = (RmiID)4175;
        private const RmiID RmiID_Ack_CancelFriendRequest = (RmiID)4176;
        private const RmiID RmiID_Not_Chat = (RmiID)4177;
        private const RmiID RmiID_Ack_DenyParty = (RmiID)4178;
        private const RmiID RmiID_Dev_Ack_AttendanceDateShift = (RmiID)4179;
        private const RmiID RmiID_Ack_AttendanceState = (RmiID)4180;
        private const RmiID RmiID_Ack_GachaReOpenOrDecision = (RmiID)4181;
        private const RmiID RmiID_Dev_Ack_ItemExpireDateShift = (RmiID)4182;
        private const RmiID RmiID_Dev_Ack_AllTimerShift = (RmiID)4183;
        private const RmiID RmiID_Not_ResetContents = (RmiID)4184;

        /// <summary>
        /// Convenience form for one recipient. It allocates a fresh one-element array per call and
        /// forwards rmiContext and err unchanged, so both overloads produce an identical message.
        /// </summary>
        public bool Ack_CancelAccount(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            return Ack_CancelAccount(new HostID[] { remote }, rmiContext, err);
        }

        public bool Ack_CancelAccount(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err)
        {
            // The message comes from the proxy's own GetMessage rather than being constructed
            // directly, so every call in this class starts from the same source.
            Message msg = GetMessage();
            // The mode is read from core for each message, not cached, so a change to core's
            // setting affects the very next call.
            msg.SimplePacketMode = core.IsSimplePacketMode();
            // The ID must go in before the arguments. Writing it later would put argument bytes
            // where the receiver expects the call identifier.
            msg.Write(RmiID_Ack_CancelAccount);
            // The payload is the ID followed by one error code. Both the name and the ID passed to
            // RmiSend must refer to this same call.
            GSMarshal.Write(msg, err);
            // Whatever RmiSend reports is returned untouched. No retry or error handling happens
            // here.
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_CancelAccount, RmiID_Ack_CancelAccount);
        }

        /// <summary>
        /// Same pattern as the other single-recipient forms, with an item change record as the only
        /// argument.
        /// </summary>
        public bool Not_ExpiredItem(HostID remote, RmiContext rmiContext, ItemChangeData itemChangeData)
        {
            return Not_ExpiredItem(new HostID[] { remote }, rmiContext, itemChangeData);
        }

        public bool Not_ExpiredItem(HostID[] remotes, RmiContext rmiContext, ItemChangeData itemChangeData)
        {
            // Layout: ID, then the ItemChangeData value, with no error code in front. This differs
            // from the acknowledgements, which lead with err.
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_ExpiredItem);
            GSMarshal.Write(msg, itemChangeData);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_ExpiredItem, RmiID_Not_ExpiredItem);
        }

        public bool Not_RefreshProductInfo(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ShopData> shopItems)
        {
            return Not_RefreshProductInfo(new HostID[] { remote }, rmiContext, err, shopItems);
        }

        /// <summary>
        /// Two values follow the ID. The error code comes first and the shop list second, so a
        /// reader must take them in that order.
        /// </summary>
        public bool Not_RefreshProductInfo(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, List<ShopData> shopItems)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_RefreshProductInfo);
            GSMarshal.Write(msg, err);
            // The whole list is handed to GSMarshal as one value. How its length and elements are
            // encoded is up to GSMarshal, not this method.
            GSMarshal.Write(msg, shopItems);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_RefreshProductInfo, RmiID_Not_RefreshProductInfo);
        }

        public bool Ack_RemoveBuff(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            return Ack_RemoveBuff(new HostID[] { remote }, rmiContext, err);
        }

        /// <summary>
        /// Same shape as Ack_CancelAccount: the ID plus a single error code, so the two calls
        /// differ on the wire only by their ID.
        /// </summary>
        public bool Ack_RemoveBuff(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_RemoveBuff);
            GSMarshal.Write(msg, err);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_RemoveBuff, RmiID_Ack_RemoveBuff);
        }

        public bool Ack_ShopRefresh(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ShopData shopdata, ItemChangeData itemChangeData)
        {
            return Ack_ShopRefresh(new HostID[] { remote }, rmiContext, err, shopdata, itemChangeData);
        }

        /// <summary>
        /// Example layout: ID 4169, then err, shopdata and itemChangeData, giving three marshalled
        /// values after the ID. Swapping any two writes changes the byte order the client must
        /// parse.
        /// </summary>
        public bool Ack_ShopRefresh(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, ShopData shopdata, ItemChangeData itemChangeData)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_ShopRefresh);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, shopdata);
            GSMarshal.Write(msg, itemChangeData);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_ShopRefresh, RmiID_Ack_ShopRefresh);
        }

        public bool Not_NewMail(HostID remote, RmiContext rmiContext, List<Packet.MailData> mails)
        {
            return Not_NewMail(new HostID[] { remote }, rmiContext, mails);
        }

        /// <summary>
        /// Carries only the mail list after the ID. A list with no entries is still marshalled and
        /// sent.
        /// </summary>
        public bool Not_NewMail(HostID[] remotes, RmiContext rmiContext, List<Packet.MailData> mails)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_NewMail);
            GSMarshal.Write(msg, mails);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_NewMail, RmiID_Not_NewMail);
        }

        public bool Not_InventoryItems(HostID remote, RmiContext rmiContext, List<InventoryItem> items, bool finish)
        {
            return Not_InventoryItems(new HostID[] { remote }, rmiContext, items, finish);
        }

        /// <summary>
        /// The list is written before the finish flag, so the flag trails the items in the payload.
        /// A client reading the flag first would misparse every element.
        /// </summary>
        public bool Not_InventoryItems(HostID[] remotes, RmiContext rmiContext, List<InventoryItem> items, bool finish)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_InventoryItems);
            GSMarshal.Write(msg, items);
            GSMarshal.Write(msg, finish);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_InventoryItems, RmiID_Not_InventoryItems);
        }

        public bool Not_QuestUIDUpdated(HostID remote, RmiContext rmiContext, List<QuestUIDUpdateData> changeDatas)
        {
            return Not_QuestUIDUpdated(new HostID[] { remote }, rmiContext, changeDatas);
        }

        /// <summary>
        /// The ID is followed by a single list of update records. The pattern is the same as
        /// Not_NewMail, with a different element type.
        /// </summary>
        public bool Not_QuestUIDUpdated(HostID[] remotes, RmiContext rmiContext, List<QuestUIDUpdateData> changeDatas)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_QuestUIDUpdated);
            GSMarshal.Write(msg, changeDatas);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_QuestUIDUpdated, RmiID_Not_QuestUIDUpdated);
        }

        public bool Not_QuestAccept(HostID remote, RmiContext rmiContext, List<QuestState> quests)
        {
            return Not_QuestAccept(new HostID[] { remote }, rmiContext, quests);
        }

        /// <summary>
        /// The payload holds only the quest state list. The same element type is used by
        /// Not_ResetContents, but the two calls are told apart only by their IDs, 4173 and 4184.
        /// </summary>
        public bool Not_QuestAccept(HostID[] remotes, RmiContext rmiContext, List<QuestState> quests)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_QuestAccept);
            GSMarshal.Write(msg, quests);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_QuestAccept, RmiID_Not_QuestAccept);
        }

        public bool Ack_SelectShopAge(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.ShopAge age)
        {
            return Ack_SelectShopAge(new HostID[] { remote }, rmiContext, err, age);
        }

        /// <summary>
        /// The error code is followed by the shop age enum value. Both go through GSMarshal, so the
        /// enum's wire form is whatever GSMarshal writes for that type.
        /// </summary>
        public bool Ack_SelectShopAge(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.ShopAge age)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_SelectShopAge);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, age);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_SelectShopAge, RmiID_Ack_SelectShopAge);
        }

        public bool Ack_CheckBuyCacheItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.CheckBuyCacheResult result)
        {
            return Ack_CheckBuyCacheItem(new HostID[] { remote }, rmiContext, err, result);
        }

        /// <summary>
        /// Same two-value layout as Ack_SelectShopAge: err first, then a result enum. Only the ID
        /// and the enum type differ.
        /// </summary>
        public bool Ack_CheckBuyCacheItem(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.CheckBuyCacheResult result)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_CheckBuyCacheItem);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, result);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_CheckBuyCacheItem, RmiID_Ack_CheckBuyCacheItem);
        }

        public bool Ack_CancelFriendRequest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long friendgroupuid)
        {
            return Ack_CancelFriendRequest(new HostID[] { remote }, rmiContext, err, friendgroupuid);
        }

        /// <summary>
        /// The error code is followed by a 64-bit identifier taken from the long parameter, so its
        /// full range is marshalled as given.
        /// </summary>
        public bool Ack_CancelFriendRequest(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, long friendgroupuid)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_CancelFriendRequest);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, friendgroupuid);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_CancelFriendRequest, RmiID_Ack_CancelFriendRequest);
        }

        public bool Not_Chat(HostID remote, RmiContext rmiContext, Packet.ChatData chatData)
        {
            return Not_Chat(new HostID[] { remote }, rmiContext, chatData);
        }

        /// <summary>
        /// A single chat record follows the ID. Unlike most acknowledgements here, no error code
        /// precedes it.
        /// </summary>
        public bool Not_Chat(HostID[] remotes, RmiContext rmiContext, Packet.ChatData chatData)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_Chat);
            GSMarshal.Write(msg, chatData);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_Chat, RmiID_Not_Chat);
        }

        public bool Ack_DenyParty(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            return Ack_DenyParty(new HostID[] { remote }, rmiContext, err);
        }

        /// <summary>
        /// Only an error code follows the ID, as in the other single-error acknowledgements in this
        /// class.
        /// </summary>
        public bool Ack_DenyParty(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_DenyParty);
            GSMarshal.Write(msg, err);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_DenyParty, RmiID_Ack_DenyParty);
        }

        public bool Dev_Ack_AttendanceDateShift(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState)
        {
            return Dev_Ack_AttendanceDateShift(new HostID[] { remote }, rmiContext, err, attendanceState);
        }

        /// <summary>
        /// The payload here is err followed by an attendance state. That is the same argument
        /// layout as Ack_AttendanceState, and only the ID (4179 versus 4180) separates the two
        /// calls.
        /// </summary>
        public bool Dev_Ack_AttendanceDateShift(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Dev_Ack_AttendanceDateShift);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, attendanceState);
            return RmiSend(remotes, rmiContext, msg, RmiName_Dev_Ack_AttendanceDateShift, RmiID_Dev_Ack_AttendanceDateShift);
        }

        public bool Ack_AttendanceState(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState)
        {
            return Ack_AttendanceState(new HostID[] { remote }, rmiContext, err, attendanceState);
        }

        /// <summary>
        /// Shares its argument types and order with Dev_Ack_AttendanceDateShift. A change to one
        /// layout needs a matching change on the receiver for that ID only.
        /// </summary>
        public bool Ack_AttendanceState(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_AttendanceState);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, attendanceState);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_AttendanceState, RmiID_Ack_AttendanceState);
        }

        /// <summary>
        /// This call has the most arguments in the class. All seven are forwarded in the same order
        /// to the array overload.
        /// </summary>
        public bool Ack_GachaReOpenOrDecision(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string shopitemguid, List<Packet.ItemGetResult> buyitems, ItemChangeData itemChangeData, ShopItemData shopItemData, Packet.GachaOpenData gachaOpenData)
        {
            return Ack_GachaReOpenOrDecision(new HostID[] { remote }, rmiContext, err, shopitemguid, buyitems, itemChangeData, shopItemData, gachaOpenData);
        }

        /// <summary>
        /// Worked layout: ID 4181, then err, the string, the result list, the item change record,
        /// the shop item record and the open data, giving six values after the ID. The order of the
        /// writes below is the order the receiver must read.
        /// </summary>
        public bool Ack_GachaReOpenOrDecision(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, string shopitemguid, List<Packet.ItemGetResult> buyitems, ItemChangeData itemChangeData, ShopItemData shopItemData, Packet.GachaOpenData gachaOpenData)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Ack_GachaReOpenOrDecision);
            GSMarshal.Write(msg, err);
            // The string goes through GSMarshal like every other argument. Its encoding, and how a
            // null is handled, are left to GSMarshal.
            GSMarshal.Write(msg, shopitemguid);
            GSMarshal.Write(msg, buyitems);
            GSMarshal.Write(msg, itemChangeData);
            GSMarshal.Write(msg, shopItemData);
            GSMarshal.Write(msg, gachaOpenData);
            return RmiSend(remotes, rmiContext, msg, RmiName_Ack_GachaReOpenOrDecision, RmiID_Ack_GachaReOpenOrDecision);
        }

        public bool Dev_Ack_ItemExpireDateShift(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            return Dev_Ack_ItemExpireDateShift(new HostID[] { remote }, rmiContext, err, itemChangeData);
        }

        /// <summary>
        /// err is followed by an item change record, the same pairing Not_ExpiredItem uses without
        /// the leading error code.
        /// </summary>
        public bool Dev_Ack_ItemExpireDateShift(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Dev_Ack_ItemExpireDateShift);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, itemChangeData);
            return RmiSend(remotes, rmiContext, msg, RmiName_Dev_Ack_ItemExpireDateShift, RmiID_Dev_Ack_ItemExpireDateShift);
        }

        public bool Dev_Ack_AllTimerShift(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<TimerData> timers)
        {
            return Dev_Ack_AllTimerShift(new HostID[] { remote }, rmiContext, err, timers);
        }

        /// <summary>
        /// err is followed by the timer list. The list is written as one GSMarshal value after the
        /// error code.
        /// </summary>
        public bool Dev_Ack_AllTimerShift(HostID[] remotes, RmiContext rmiContext, Packet.ErrorCode err, List<TimerData> timers)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Dev_Ack_AllTimerShift);
            GSMarshal.Write(msg, err);
            GSMarshal.Write(msg, timers);
            return RmiSend(remotes, rmiContext, msg, RmiName_Dev_Ack_AllTimerShift, RmiID_Dev_Ack_AllTimerShift);
        }

        public bool Not_ResetContents(HostID remote, RmiContext rmiContext, List<QuestState> updatedQuests)
        {
            return Not_ResetContents(new HostID[] { remote }, rmiContext, updatedQuests);
        }

        /// <summary>
        /// Only the list of updated quest states follows the ID. Element encoding is delegated to
        /// GSMarshal.
        /// </summary>
        public bool Not_ResetContents(HostID[] remotes, RmiContext rmiContext, List<QuestState> updatedQuests)
        {
            Message msg = GetMessage();
            msg.SimplePacketMode = core.IsSimplePacketMode();
            msg.Write(RmiID_Not_ResetContents);
            GSMarshal.Write(msg, updatedQuests);
            return RmiSend(remotes, rmiContext, msg, RmiName_Not_ResetContents, RmiID_Not_ResetContents);
        }

        /// <summary>
        /// The ID list comes straight from Common.RmiIDList and is not assembled from the constants
        /// above. Adding a call here means that shared list must include the new ID too.
        /// </summary>
        public override RmiID[] GetRmiIDList()
        {
            return Common.RmiIDList;
        }
    }
}
