// Stand-in for the game's servers (stubs/, not the game's server code): the guild server, keeping the guilds in
// memory from the guild table (Resources/Data/GuildDataManager); callers are known by the groupuid their requests carry.
using System;
using System.Collections.Generic;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    readonly List<GuildData> guilds = new List<GuildData>();
    /// <summary>The guild server's clients, each with the groupuid its requests name (0 until it sends one).</summary>
    readonly Dictionary<HostID, long> guildHosts = new Dictionary<HostID, long>();
    long lastGuilduid = 30000;
    long lastGuildMemberuid = 40000;

    partial void RegisterGuild()
    {
        var stub = guildStub;
        var proxy = guildProxy;
        GuildInfo table = UnityEngine.Resources.Load<GuildDataManager>("Data/GuildDataManager").guildInfos[0];
        stub.Req_Login = (remote, ctx, platform, os) =>
        {
            lock (guilds)
            {
                guildHosts[remote] = 0;
                Console.WriteLine("[guild] Req_Login -> {0} guilds", guilds.Count);
                return proxy.Ack_Login(remote, RmiContext.ReliableSend, ErrorCode.OK, guilds);
            }
        };
        stub.Req_RefreshGuildDatas = (remote, ctx) =>
        {
            lock (guilds)
                return proxy.Ack_RefreshGuildDatas(remote, RmiContext.ReliableSend, ErrorCode.OK, guilds);
        };
        stub.Req_CreateGuild = (remote, ctx, groupuid, guildName, markPattern, markEdge) =>
        {
            User user = Caller(remote, groupuid);
            var change = new ItemChangeData();
            lock (guilds)
            {
                ErrorCode error = user == null ? ErrorCode.ThereIsNoGroupData
                    : string.IsNullOrEmpty(guildName) ? ErrorCode.InvalidGuildNameLength
                    : guilds.Exists(r => r.guildName == guildName) ? ErrorCode.GuildNameConflict
                    : GuildOf(groupuid) != null ? ErrorCode.JoinGuildConflict
                    : !Pay(user.group, new[] { table.createGuildCost }, change) ? ErrorCode.NotEnoughGold : ErrorCode.OK;
                Console.WriteLine("[guild] Req_CreateGuild '{0}' by group {1} -> {2}", guildName, groupuid, error);
                if (error != ErrorCode.OK)
                    return proxy.Ack_CreateGuild(remote, RmiContext.ReliableSend, error, null, null);
                var guild = new GuildData { guilduid = ++lastGuilduid, groupuid = groupuid, useruid = user.useruid, guildName = guildName,
                    guildDescription = string.Empty, guildLevel = 1, markPattern = markPattern, markEdge = markEdge, lastConnectDate = DateTime.Now };
                guild.members.Add(MemberOf(user, guild, GuildMember.positionType.Manager));
                guilds.Add(guild);
                proxy.Ack_CreateGuild(remote, RmiContext.ReliableSend, ErrorCode.OK, change, guild);
                // The game server takes the cost off the client's inventory and hands it the new guild.
                gameProxy.Ack_CreateGuild(user.group.hostID, RmiContext.ReliableSend, ErrorCode.OK, change, guild);
                return SendGuildsToOthers(remote);
            }
        };
        stub.Req_JoinGuild = (remote, ctx, guilduid, groupuid) =>
        {
            User user = Caller(remote, groupuid);
            lock (guilds)
            {
                GuildData guild = guilds.Find(r => r.guilduid == guilduid);
                GuildLevelUpInfo level = guild != null ? LevelInfo(table, guild.guildLevel) : null;
                ErrorCode error = user == null ? ErrorCode.ThereIsNoGroupData : guild == null ? ErrorCode.ThereIsNoGuild
                    : GuildOf(groupuid) != null ? ErrorCode.JoinGuildConflict
                    : GroupLevel(user) < guild.joinLevelLimit ? ErrorCode.NotEnougGroupLevel
                    : level != null && guild.members.Count >= level.maxNumberOfMembers ? ErrorCode.ThereisnoguildInfoforlevel : ErrorCode.OK;
                Console.WriteLine("[guild] Req_JoinGuild {0} by group {1} -> {2}", guilduid, groupuid, error);
                if (error == ErrorCode.OK)
                    guild.members.Add(MemberOf(user, guild, GuildMember.positionType.Member));
                proxy.Ack_JoinGuild(remote, RmiContext.ReliableSend, error, guild);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_ChangeGuildDescription = (remote, ctx, guilduid, groupuid, description) =>
        {
            GuildMember member;
            GuildData guild = Member(remote, guilduid, groupuid, out member);
            lock (guilds)
            {
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData
                    : member.guildPosition == GuildMember.positionType.Member ? ErrorCode.NotGuildManager : ErrorCode.OK;
                Console.WriteLine("[guild] Req_ChangeGuildDescription {0} by group {1} '{2}' -> {3}", guilduid, groupuid, description, error);
                if (error == ErrorCode.OK)
                    guild.guildDescription = description;
                proxy.Ack_ChangeGuildDescription(remote, RmiContext.ReliableSend, error, guild);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_DonateMoneyToGuild = (remote, ctx, guilduid, groupuid, itemuid, money) =>
        {
            GuildMember member;
            GuildData guild = Member(remote, guilduid, groupuid, out member);
            User user = Caller(remote, groupuid);
            var change = new ItemChangeData();
            lock (guilds)
            {
                GuildLevelUpInfo level = guild != null ? LevelInfo(table, guild.guildLevel) : null;
                InventoryItem item = guild != null ? user.group.inventory.Find(r => r.uid == itemuid) : null;
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData : level == null ? ErrorCode.ThereisnoguildInfoforlevel
                    : money <= 0 || guild.money + money > level.depositMaximumMoney ? ErrorCode.NotEnoughPrice
                    : item == null || !TakeItem(user.group, item.item_guid, money, change) ? ErrorCode.NotEnoughGold : ErrorCode.OK;
                Console.WriteLine("[guild] Req_DonateMoneyToGuild {0} by group {1}: {2} -> {3}", guilduid, groupuid, money, error);
                if (error == ErrorCode.OK)
                {
                    guild.money += money;
                    member.donation += money;
                }
                proxy.Ack_DonateMoneyToGuild(remote, RmiContext.ReliableSend, error, change, guild);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_IncreasedExpWithItem = (remote, ctx, guilduid, groupuid, prices) =>
        {
            GuildMember member;
            GuildData guild = Member(remote, guilduid, groupuid, out member);
            User user = Caller(remote, groupuid);
            var change = new ItemChangeData();
            lock (guilds)
            {
                // Each item of the table's kind gives the guild one point of experience.
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData
                    : prices.Exists(r => r.item_guid != table.increasedExpWithItem || r.count <= 0) ? ErrorCode.NotEnoughPrice
                    : !Pay(user.group, prices, change) ? ErrorCode.NotEnoughItemCount : ErrorCode.OK;
                Console.WriteLine("[guild] Req_IncreasedExpWithItem {0} by group {1} -> {2}", guilduid, groupuid, error);
                if (error == ErrorCode.OK)
                    prices.ForEach(r => guild.guildExp += r.count);
                proxy.Ack_IncreasedExpWithItem(remote, RmiContext.ReliableSend, error, change, guild);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_GuildAttendance = (remote, ctx, guilduid, groupuid) =>
        {
            GuildMember member;
            GuildData guild = Member(remote, guilduid, groupuid, out member);
            lock (guilds)
            {
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData
                    : member.attendance && member.lastAttendanceDate.Date == DateTime.Today ? ErrorCode.AttendedToday : ErrorCode.OK;
                Console.WriteLine("[guild] Req_GuildAttendance {0} by group {1} -> {2}", guilduid, groupuid, error);
                if (error == ErrorCode.OK)
                {
                    member.attendance = true;
                    member.lastAttendanceDate = DateTime.Now;
                    member.point += table.attendaceRewardPoint;
                    guild.guildExp += table.attendaceRewardExp;
                }
                proxy.Ack_GuildAttendance(remote, RmiContext.ReliableSend, error, guild, table.attendaceRewardExp);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_GuildLevelUp = (remote, ctx, guilduid, groupuid) =>
        {
            GuildMember member;
            GuildData guild = Member(remote, guilduid, groupuid, out member);
            lock (guilds)
            {
                // The next level's entry: the experience it needs and its price, paid from the guild's money.
                GuildLevelUpInfo next = guild != null ? LevelInfo(table, guild.guildLevel + 1) : null;
                long price = 0;
                if (next != null)
                    next.prices.ForEach(r => price += r.count);
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData
                    : member.guildPosition == GuildMember.positionType.Member ? ErrorCode.NotGuildManager
                    : next == null ? ErrorCode.ThereisnoguildInfoforlevel
                    : guild.guildExp < next.needExperience ? ErrorCode.LackOfExperience
                    : guild.money < price ? ErrorCode.NotEnoughGold : ErrorCode.OK;
                Console.WriteLine("[guild] Req_GuildLevelUp {0} by group {1} -> {2}", guilduid, groupuid, error);
                if (error == ErrorCode.OK)
                {
                    guild.money -= price;
                    guild.guildLevel++;
                }
                proxy.Ack_GuildLevelUp(remote, RmiContext.ReliableSend, error, guild);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_ChangeJoinLevelLimit = (remote, ctx, guilduid, groupuid, levelLimit) =>
        {
            GuildMember member;
            GuildData guild = Member(remote, guilduid, groupuid, out member);
            lock (guilds)
            {
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData
                    : member.guildPosition == GuildMember.positionType.Member ? ErrorCode.NotGuildManager : ErrorCode.OK;
                Console.WriteLine("[guild] Req_ChangeJoinLevelLimit {0} by group {1}: {2} -> {3}", guilduid, groupuid, levelLimit, error);
                if (error == ErrorCode.OK)
                    guild.joinLevelLimit = levelLimit;
                proxy.Ack_ChangeJoinLevelLimit(remote, RmiContext.ReliableSend, error, guild);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_ChangeGuildMemberPosition = (remote, ctx, guilduid, managerGroupuid, useruid, groupuid, type) =>
        {
            GuildMember manager;
            GuildData guild = Member(remote, guilduid, managerGroupuid, out manager);
            lock (guilds)
            {
                GuildMember target = guild != null ? guild.members.Find(r => r.groupuid == groupuid) : null;
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData
                    : manager.guildPosition != GuildMember.positionType.Manager ? ErrorCode.NotGuildManager
                    : target == null ? ErrorCode.ThereIsNoGroupData : ErrorCode.OK;
                Console.WriteLine("[guild] Req_ChangeGuildMemberPosition {0} by group {1}: group {2} to {3} -> {4}", guilduid, managerGroupuid, groupuid, type, error);
                if (error == ErrorCode.OK)
                {
                    // Making another the manager hands the guild over: the manager becomes a member.
                    if (type == GuildMember.positionType.Manager && target != manager)
                        manager.guildPosition = GuildMember.positionType.Member;
                    target.guildPosition = type;
                }
                proxy.Ack_ChangeGuildMemberPosition(remote, RmiContext.ReliableSend, error, guild);
                return error != ErrorCode.OK || SendGuildsToOthers(remote);
            }
        };
        stub.Req_DropoutGuildMember = (remote, ctx, guilduid, managerGroupuid, useruid, groupuid) =>
        {
            GuildMember caller;
            GuildData guild = Member(remote, guilduid, managerGroupuid, out caller);
            lock (guilds)
            {
                GuildMember target = guild != null ? guild.members.Find(r => r.groupuid == groupuid) : null;
                // The manager drops anyone but the manager; a member may leave by itself.
                ErrorCode error = guild == null ? ErrorCode.ThereIsNoGuildData : target == null ? ErrorCode.ThereIsNoGroupData
                    : target.guildPosition == GuildMember.positionType.Manager
                      || (caller.guildPosition != GuildMember.positionType.Manager && target != caller) ? ErrorCode.NotGuildManager : ErrorCode.OK;
                Console.WriteLine("[guild] Req_DropoutGuildMember {0} by group {1}: group {2} -> {3}", guilduid, managerGroupuid, groupuid, error);
                if (error != ErrorCode.OK)
                    return proxy.Ack_DropoutGuildMember(remote, RmiContext.ReliableSend, error, guild);
                guild.members.Remove(target);
                proxy.Ack_DropoutGuildMember(remote, RmiContext.ReliableSend, error, guild);
                // The dropped member's client is told the same, and leaves the guild's window.
                var dropped = new List<HostID>();
                foreach (var host in guildHosts)
                    if (host.Value == groupuid && host.Key != remote)
                        dropped.Add(host.Key);
                if (dropped.Count > 0)
                    proxy.Ack_DropoutGuildMember(dropped.ToArray(), RmiContext.ReliableSend, error, guild);
                return SendGuildsToOthers(remote, dropped);
            }
        };
    }

    /// <summary>The user whose group sends this guild request, remembered as that client's group; null without one.</summary>
    User Caller(HostID remote, long groupuid)
    {
        User user = FindByGroupuid(groupuid);
        if (user != null)
            lock (guilds)
                guildHosts[remote] = groupuid;
        return user;
    }

    /// <summary>That guild when the caller's group is one of its members (the member too), else null.</summary>
    GuildData Member(HostID remote, long guilduid, long groupuid, out GuildMember member)
    {
        member = null;
        if (Caller(remote, groupuid) == null)
            return null;
        lock (guilds)
        {
            GuildData guild = guilds.Find(r => r.guilduid == guilduid);
            member = guild != null ? guild.members.Find(r => r.groupuid == groupuid) : null;
            return member != null ? guild : null;
        }
    }

    GuildData GuildOf(long groupuid)
    {
        return guilds.Find(r => r.members.Exists(m => m.groupuid == groupuid));
    }

    /// <summary>The guild table's entry of a level (1 is the first), or null.</summary>
    static GuildLevelUpInfo LevelInfo(GuildInfo table, int level)
    {
        return level >= 1 && level <= table.levelUpInfos.Count ? table.levelUpInfos[level - 1] : null;
    }

    /// <summary>A group's level: its main character's.</summary>
    static int GroupLevel(User user)
    {
        InventoryItem character = FindMainCharacter(user.group);
        return character != null ? character.Level : 1;
    }

    /// <summary>A group as a guild's member: its main character (item and level) and nickname.</summary>
    GuildMember MemberOf(User user, GuildData guild, GuildMember.positionType position)
    {
        InventoryItem character = FindMainCharacter(user.group);
        return new GuildMember { guildMemberuid = ++lastGuildMemberuid, guilduid = guild.guilduid, groupuid = user.group.groupuid, useruid = user.useruid,
            itemguid = character != null ? character.item_guid : null, groupLevel = GroupLevel(user),
            groupNickname = user.group.nickname, guildPosition = position, lastConnectDate = DateTime.Now };
    }

    /// <summary>After a change, every other guild client gets the guilds again (its windows refresh from them).</summary>
    bool SendGuildsToOthers(HostID remote, List<HostID> except = null)
    {
        var others = new List<HostID>();
        foreach (HostID host in guildHosts.Keys)
            if (host != remote && (except == null || !except.Contains(host)))
                others.Add(host);
        if (others.Count > 0)
            guildProxy.Ack_RefreshGuildDatas(others.ToArray(), RmiContext.ReliableSend, ErrorCode.OK, guilds);
        return true;
    }
}
