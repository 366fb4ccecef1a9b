// Stand-in for the game's servers (stubs/, not the game's server code): mail, pushed at game start and as it
// arrives (typed on the console), its item taken into the inventory or the mail deleted.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>The group's mailbox, oldest first.</summary>
        public List<MailData> mails = new List<MailData>();
    }

    long lastMailuid = 70000;
    /// <summary>The inventory's slots (Resources/Data/InventorySlotCountData), for the items a mail may still bring in.</summary>
    InventorySlotCountData slotCounts;

    partial void RegisterMail()
    {
        var stub = gameStub;
        var proxy = gameProxy;
        slotCounts = UnityEngine.Resources.Load<InventorySlotCountData>("Data/InventorySlotCountData");
        GameStarting += (remote, user) =>
        {
            lock (user.mails)
                proxy.Not_MailList(remote, RmiContext.ReliableSend, user.mails);
            Console.WriteLine("[game] Not_MailList group {0}, {1} mails", user.group.groupuid, user.mails.Count);
        };
        // mail NICKNAME ITEMGUID COUNT [TITLE [MESSAGE...]]: a system mail with an item to that group.
        commands["mail"] = words =>
        {
            User user = words.Length > 1 ? FindByNickname(words[1]) : null;
            if (user == null || words.Length < 4)
                throw new ArgumentException("usage: mail NICKNAME ITEMGUID COUNT [TITLE [MESSAGE...]] (a group's nickname)");
            if (!itemInfos.ContainsKey(words[2]))
                throw new ArgumentException("no item " + words[2]);
            SendMail(user, MailData.MailType.System, words.Length > 4 ? words[4] : words[2],
                words.Length > 5 ? string.Join(" ", words, 5, words.Length - 5) : string.Empty, new ItemSimple(words[2], int.Parse(words[3])));
        };
        stub.Req_TakeMailItem = (remote, ctx, mailuid) =>
        {
            User user = Find(remote);
            MailData mail = user != null && user.group != null ? FindMail(user, mailuid) : null;
            if (mail == null)
                return proxy.Ack_TakeMailItem(remote, RmiContext.ReliableSend, ErrorCode.MailNotExist, mailuid, null);
            var change = new ItemChangeData();
            if (!TakeMail(user, mail, change))
                return proxy.Ack_TakeMailItem(remote, RmiContext.ReliableSend, ErrorCode.MailTakeItemInventoryFull, mailuid, null);
            return proxy.Ack_TakeMailItem(remote, RmiContext.ReliableSend, ErrorCode.OK, mailuid, change);
        };
        stub.Req_TakeAllMailItem = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_TakeAllMailItem(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, null, null);
            var change = new ItemChangeData();
            var error = ErrorCode.OK;
            lock (user.mails)
                foreach (MailData mail in user.mails.ToArray())
                    if (mail.item != null && itemInfos.ContainsKey(mail.item.item_guid) && !TakeMail(user, mail, change))
                        error = ErrorCode.MailTakeItemInventoryFull;
            lock (user.mails)
                return proxy.Ack_TakeAllMailItem(remote, RmiContext.ReliableSend, error, user.mails, change);
        };
        stub.Req_DeleteMail = (remote, ctx, mailuid) =>
        {
            User user = Find(remote);
            MailData mail = user != null && user.group != null ? FindMail(user, mailuid) : null;
            if (mail == null)
                return proxy.Ack_DeleteMail(remote, RmiContext.ReliableSend, ErrorCode.MailNotExist, mailuid);
            lock (user.mails)
                user.mails.Remove(mail);
            Console.WriteLine("[game] Req_DeleteMail group {0} mail {1}", user.group.groupuid, mailuid);
            return proxy.Ack_DeleteMail(remote, RmiContext.ReliableSend, ErrorCode.OK, mailuid);
        };
    }

    /// <summary>Puts a mail with an item in the group's mailbox, and tells its client when it is in the game.</summary>
    bool SendMail(User user, MailData.MailType type, string title, string message, ItemSimple item)
    {
        var mail = new MailData { mailuid = System.Threading.Interlocked.Increment(ref lastMailuid), mailType = type, regDate = DateTime.Now,
            expireDate = DateTime.Now.AddDays(30), item = item, title = title, message = message };
        lock (user.mails)
            user.mails.Add(mail);
        Console.WriteLine("[game] mail {0} to group {1}: {2} x{3}", mail.mailuid, user.group.groupuid, item.item_guid, item.count);
        return Find(user.group.hostID) != user || gameProxy.Not_NewMail(user.group.hostID, RmiContext.ReliableSend, new List<MailData> { mail });
    }

    static MailData FindMail(User user, long mailuid)
    {
        lock (user.mails)
            return user.mails.Find(r => r.mailuid == mailuid);
    }

    /// <summary>Gives the mail's item and removes the mail; false, changing nothing, when the inventory has no room for it.</summary>
    bool TakeMail(User user, MailData mail, ItemChangeData change)
    {
        ItemInfo info = null;
        if (mail.item != null)
            itemInfos.TryGetValue(mail.item.item_guid, out info);
        lock (user.group.inventory)
        {
            if (info != null && !info.dontTakeInventorySlot && info.type != ItemInfo.ItemType.Card)
            {
                int used = user.group.inventory.FindAll(r => itemInfos.ContainsKey(r.item_guid) && !itemInfos[r.item_guid].dontTakeInventorySlot
                    && itemInfos[r.item_guid].type != ItemInfo.ItemType.Card).Count;
                int needed = info.stackable ? (user.group.inventory.Exists(r => r.item_guid == info.guid) ? 0 : 1) : mail.item.count;
                var levels = slotCounts.levels;
                int slots = levels[Math.Min(user.group.inventorySlotLevel, levels.Count - 1)].slotCount;
                if (used + needed > slots)
                {
                    Console.WriteLine("[game] mail {0} of group {1} kept: {2} x{3} need {4} slots, {5} of {6} used", mail.mailuid,
                        user.group.groupuid, info.guid, mail.item.count, needed, used, slots);
                    return false;
                }
            }
            if (info != null)
                GiveItem(user.group, info.guid, mail.item.count, change);
        }
        lock (user.mails)
            user.mails.Remove(mail);
        Console.WriteLine("[game] mail {0} taken by group {1}: {2} x{3}", mail.mailuid, user.group.groupuid,
            info != null ? info.guid : "nothing", mail.item != null ? mail.item.count : 0);
        return true;
    }
}
