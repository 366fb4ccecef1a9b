// Stand-in for the game server's combat handlers (stubs/, not the game's server code): items used in play,
// revival and its penalty buff, monsters' drops, auto play and moves between stages, from the Resources tables.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>The buffs the server set on the group (the revival penalty), until they end or are removed.</summary>
        public List<BuffInstance> buffs = new List<BuffInstance>();
        /// <summary>Where the group was when it returned to town (the portal leads back there), and before its last paid move,
        /// PvP match, instance dungeon or time rank (Req_ReturnToBackupPosition).</summary>
        public DungeonAddress portalAddress, backupAddress;
        /// <summary>The town the group returns to: the portal binder it last met, else the starting town.</summary>
        public DungeonAddress townAddress;
        /// <summary>The auto-play options the client last sent.</summary>
        public AutoPlayData autoPlay;
    }

    /// <summary>The revival tables (Resources/Data/RevivalDataManager): the revival price, the penalty buff and its removal costs.</summary>
    readonly RevivalDataManager revivalData = UnityEngine.Resources.Load<RevivalDataManager>("Data/RevivalDataManager");
    readonly BuffDataManager buffData = UnityEngine.Resources.Load<BuffDataManager>("Data/BuffDataManager");
    /// <summary>The monsters' drop tables (Resources/Data/ItemDropSetting).</summary>
    readonly ItemDropSetting dropSetting = UnityEngine.Resources.Load<ItemDropSetting>("Data/ItemDropSetting");
    readonly ItemManager itemManager = UnityEngine.Resources.Load<ItemManager>("Data/ItemManager");
    readonly CharacterDataManager characterData = UnityEngine.Resources.Load<CharacterDataManager>("Data/CharacterDataManager");
    long lastBuffuid = 70000;

    partial void RegisterCombat()
    {
        var stub = gameStub;
        var proxy = gameProxy;
        stub.Req_UseItem = (remote, ctx, characteruid, itemuid, timing, targetingPoint, position, isRight) =>
        {
            User user = Find(remote);
            var change = new ItemChangeData();
            InventoryItem item = user != null && user.group != null ? user.group.inventory.Find(r => r.uid == itemuid) : null;
            if (item == null)
                return proxy.Ack_UseItem(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoItemToUse, characteruid, itemuid, timing, change, targetingPoint, position, isRight);
            // A stacked item (a potion) is spent by one; a skill stays.
            ItemInfo info;
            if (itemInfos.TryGetValue(item.item_guid, out info) && info.stackable)
                TakeItem(user.group, item.item_guid, 1, change);
            Console.WriteLine("[game] Req_UseItem group {0} used {1} ({2}) -> {3} left", user.group.groupuid, item.item_guid, itemuid, user.group.inventory.Contains(item) ? item.Count : 0);
            return proxy.Ack_UseItem(remote, RmiContext.ReliableSend, ErrorCode.OK, characteruid, itemuid, timing, change, targetingPoint, position, isRight);
        };
        stub.Req_Revive = (remote, ctx, characteruids, useItem) =>
        {
            User user = Find(remote);
            var change = new ItemChangeData();
            var datas = new List<CharacterData>();
            if (user == null || user.group == null || characteruids == null || characteruids.Count == 0)
                return proxy.Ack_Revive(remote, RmiContext.ReliableSend, ErrorCode.TheRevivalCharacteruidIsEmpty, datas, change, new DungeonAddress());
            // In place: the revival price for each character; to town: free, with the penalty buff.
            if (useItem && !Pay(user.group, new[] { new Price { item_guid = revivalData.revivalItemPrice.item_guid, count = revivalData.revivalItemPrice.count * characteruids.Count } }, change))
                return proxy.Ack_Revive(remote, RmiContext.ReliableSend, ErrorCode.NotEnoughItemCount, datas, change, new DungeonAddress());
            lock (user.group.characterDatas)
                foreach (CharacterData data in user.group.characterDatas.FindAll(r => characteruids.Contains(r.itemuid)))
                {
                    data.health = 1f;
                    data.mana = 1f;
                    datas.Add(data);
                }
            DungeonAddress town = new DungeonAddress();
            if (!useItem)
            {
                town = user.townAddress ?? startingAddress;
                datas.ForEach(r => ApplyBuff(remote, user, revivalData.buffID, r.itemuid));
            }
            Console.WriteLine("[game] Req_Revive group {0} {1} characters {2}", user.group.groupuid, datas.Count, useItem ? "in place, paid " + revivalData.revivalItemPrice.item_guid : "in town, penalty buff " + revivalData.buffID);
            return proxy.Ack_Revive(remote, RmiContext.ReliableSend, ErrorCode.OK, datas, change, town);
        };
        stub.Req_RevivalPenalty = (remote, ctx, characteruids) =>
        {
            User user = Find(remote);
            var change = new ItemChangeData();
            List<BuffInstance> buffs = user != null && user.group != null && characteruids != null
                ? user.buffs.FindAll(r => r.buffID == revivalData.buffID && characteruids.Contains(r.characteruid)) : new List<BuffInstance>();
            if (buffs.Count == 0)
                return proxy.Ack_RevivalPenalty(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoBuffToRemove, revivalData.buffID, characteruids, change);
            // Each character's removal costs its level's price, less for the time already served.
            var prices = new List<Price>();
            foreach (BuffInstance buff in buffs)
            {
                InventoryItem character = user.group.inventory.Find(r => r.uid == buff.characteruid);
                int remainMin = (int)Math.Max(0, (buff.startTime.AddSeconds(buff.duration) - DateTime.Now).TotalMinutes);
                Price price = revivalData.CalcPrice(character != null ? character.Level : 1, remainMin, buff.duration);
                if (price != null)
                    prices.Add(price);
            }
            if (!Pay(user.group, prices, change))
                return proxy.Ack_RevivalPenalty(remote, RmiContext.ReliableSend, ErrorCode.NotEnoughItemCount, revivalData.buffID, characteruids, change);
            foreach (BuffInstance buff in buffs)
            {
                user.buffs.Remove(buff);
                proxy.Not_RemoveBuff(remote, RmiContext.ReliableSend, buff);
            }
            Console.WriteLine("[game] Req_RevivalPenalty group {0} buff {1} removed from {2} characters, paid {3}", user.group.groupuid, revivalData.buffID, buffs.Count,
                string.Join(", ", prices.ConvertAll(r => r.count + " " + r.item_guid)));
            return proxy.Ack_RevivalPenalty(remote, RmiContext.ReliableSend, ErrorCode.OK, revivalData.buffID, characteruids, change);
        };
        GameStarting += (remote, user) => user.buffs.ForEach(r => proxy.Not_ApplyBuff(remote, RmiContext.ReliableSend, r));
        MonsterKilled += RollDrops;
        stub.Req_ReturnToTown = (remote, ctx, address) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_ReturnToTown(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, new DungeonAddress());
            if (address == (DungeonAddress)null || FindStage(address) == null)
                return proxy.Ack_ReturnToTown(remote, RmiContext.ReliableSend, ErrorCode.InvalidAddress, new DungeonAddress());
            user.portalAddress = address;
            DungeonAddress town = user.townAddress ?? startingAddress;
            Console.WriteLine("[game] Req_ReturnToTown group {0} from {1}/{2} -> {3}", user.group.groupuid, address.DungeonGuid, address.StageGuid, town.DungeonGuid);
            return proxy.Ack_ReturnToTown(remote, RmiContext.ReliableSend, ErrorCode.OK, town);
        };
        stub.Req_MoveToStageOfTarget = (remote, ctx, address) =>
        {
            User user = Find(remote);
            var change = new ItemChangeData();
            if (user == null || user.group == null)
                return proxy.Ack_MoveToStageOfTarget(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, address, change);
            EnemyGroup stage = FindStage(address);
            if (stage == null)
                return proxy.Ack_MoveToStageOfTarget(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoStageInfo, address, change);
            // The move costs the dungeon's prices.
            Dungeon dungeon = dungeonData.dungeons.Find(r => r.guid == address.DungeonGuid);
            if (!Pay(user.group, dungeon.prices, change))
                return proxy.Ack_MoveToStageOfTarget(remote, RmiContext.ReliableSend, ErrorCode.NotEnoughItemCount, address, change);
            user.backupAddress = user.group.currentAddress;
            Console.WriteLine("[game] Req_MoveToStageOfTarget group {0} to {1}/{2}, paid {3} items", user.group.groupuid, address.DungeonGuid, address.StageGuid, change.inventoryItems.Count + change.removeItemUID.Count);
            return proxy.Ack_MoveToStageOfTarget(remote, RmiContext.ReliableSend, ErrorCode.OK, address, change);
        };
        stub.Req_ReturnToBackupPosition = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null || user.backupAddress == (DungeonAddress)null)
                return proxy.Ack_ReturnToBackupPosition(remote, RmiContext.ReliableSend, ErrorCode.InvalidAddress, new DungeonAddress());
            DungeonAddress address = user.backupAddress;
            user.backupAddress = null;
            Console.WriteLine("[game] Req_ReturnToBackupPosition group {0} -> {1}/{2}", user.group.groupuid, address.DungeonGuid, address.StageGuid);
            // The reply only shows the HUD; the move follows as the field's own answer.
            proxy.Ack_ReturnToBackupPosition(remote, RmiContext.ReliableSend, ErrorCode.OK, address);
            return stub.Req_EnterField(remote, ctx, address);
        };
        stub.Req_BindAddress = (remote, ctx, address) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_BindAddress(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, address);
            if (FindStage(address) == null)
                return proxy.Ack_BindAddress(remote, RmiContext.ReliableSend, ErrorCode.InvalidAddress, address);
            user.townAddress = address;
            Console.WriteLine("[game] Req_BindAddress group {0} bound {1}/{2}", user.group.groupuid, address.DungeonGuid, address.StageGuid);
            return proxy.Ack_BindAddress(remote, RmiContext.ReliableSend, ErrorCode.OK, address);
        };
        stub.Req_EnterPortal = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null || user.portalAddress == (DungeonAddress)null)
                return proxy.Ack_EnterPortal(remote, RmiContext.ReliableSend, ErrorCode.InvalidAddress, new DungeonAddress());
            Console.WriteLine("[game] Req_EnterPortal group {0} -> {1}/{2}", user.group.groupuid, user.portalAddress.DungeonGuid, user.portalAddress.StageGuid);
            return proxy.Ack_EnterPortal(remote, RmiContext.ReliableSend, ErrorCode.OK, user.portalAddress);
        };
        stub.Req_AutoPlay = (remote, ctx, data) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_AutoPlay(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet);
            user.autoPlay = data;
            Console.WriteLine("[game] Req_AutoPlay group {0} {1}", user.group.groupuid, data != null ? data.type.ToString() : "off");
            return proxy.Ack_AutoPlay(remote, RmiContext.ReliableSend, ErrorCode.OK);
        };
    }

    /// <summary>Sets a buff of the buff table on a character of the group for its time and tells the client.</summary>
    void ApplyBuff(HostID remote, User user, int buffID, long characteruid)
    {
        BuffData data = buffData != null ? buffData.GetBuffByID(buffID) : null;
        if (data == null)
            return;
        user.buffs.RemoveAll(r => r.buffID == buffID && r.characteruid == characteruid);
        var buff = new BuffInstance { uid = ++lastBuffuid, buffID = buffID, startTime = DateTime.Now, duration = data.time, groupuid = user.group.groupuid, characteruid = characteruid };
        user.buffs.Add(buff);
        gameProxy.Not_ApplyBuff(remote, RmiContext.ReliableSend, buff);
    }

    /// <summary>The kill's drops: each item of the monster's drop groups by its ratio (a group without fail gives its first
    /// item when none came), given to the killer's inventory where the monster fell.</summary>
    void RollDrops(HostID remote, User user, EnemyData enemy, ItemChangeData change, List<ReservedDropItemData> drops)
    {
        if (dropSetting == null)
            return;
        CharacterInfo monster = characterData.characterInfos.Find(r => r.item_guid == enemy.ID);
        foreach (ItemDropDataGroup group in dropSetting.GetDropList(monster != null ? monster.guid : enemy.ID, 0))
        {
            var rolled = group.items.FindAll(r => random.NextDouble() < r.ratio);
            if (rolled.Count == 0 && group.noFail && group.items.Count > 0)
                rolled.Add(group.items[0]);
            if (group.dropCount >= 0 && rolled.Count > group.dropCount)
                rolled.RemoveRange(group.dropCount, rolled.Count - group.dropCount);
            foreach (ItemDropData drop in rolled)
            {
                GiveItem(user.group, drop.item.item_guid, drop.item.count, change);
                var reserved = new ReservedDropItemData { item = drop.item.Clone() };
                reserved.SetPosition(enemy.position.x, enemy.position.y, enemy.position.z);
                drops.Add(reserved);
                Console.WriteLine("[game] drop {0} x{1} from {2} to group {3}", drop.item.item_guid, drop.item.count, enemy.guid, user.group.groupuid);
            }
        }
    }
}
