// Stand-in for the game's servers (stubs/, not the game's server code): friends, parties and chat. Friend links and
// parties are kept by group uid; the game server relays friend and party notifications to the other player's
// connection, the channel server relays region chat within a channel, the messenger server world, guild and whispers.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Nettention.Proud;
using Packet;

public partial class GameServers
{
    public partial class User
    {
        /// <summary>This user's friend links as it sees them, by the other group's uid.</summary>
        public Dictionary<long, FriendData.Progress> friends = new Dictionary<long, FriendData.Progress>();
        /// <summary>The party it is in (shared by its members), or null.</summary>
        public PartyState party;
        /// <summary>The groups whose party invites wait for this user's answer.</summary>
        public List<long> partyInvites = new List<long>();
        /// <summary>What the messenger server knows of the user (Req_Login, Req_UserStateChange), or null.</summary>
        public MessengerUserData messengerData;
        public HostID messengerHost = HostID.HostID_None;
    }

    /// <summary>A party: its members' group uids in joining order, its leader and invite policy.</summary>
    public class PartyState
    {
        public int uid;
        public long leader;
        public bool anyoneCanInvite;
        public List<long> members = new List<long>();
    }

    int lastPartyuid;

    User FindByGroupuid(long groupuid)
    {
        return FindUser(u => u.group != null && u.group.groupuid == groupuid);
    }

    /// <summary>The user's connection to the game server, or HostID_None while it is offline.</summary>
    HostID GameHostOf(User user)
    {
        lock (gameHosts)
            foreach (var pair in gameHosts)
                if (pair.Value == user)
                    return pair.Key;
        return HostID.HostID_None;
    }

    /// <summary>What others see of a group: the group item (its uid is the group's), main character, place and state.</summary>
    SimpleGroupData SimpleOf(User user)
    {
        ItemInfo groupInfo = null;
        foreach (ItemInfo info in itemInfos.Values)
            if (info.type == ItemInfo.ItemType.Group)
                groupInfo = info;
        HostID host = GameHostOf(user);
        return new SimpleGroupData
        {
            groupItem = new InventoryItem(groupInfo != null ? groupInfo.guid : null, 1) { uid = user.group.groupuid },
            selectedCharacter = FindMainCharacter(user.group) ?? new InventoryItem(startingCharacter, 1),
            nickname = user.group.nickname, gameServerID = host, currentAddress = user.group.currentAddress, guildname = string.Empty,
            channeluid = ChannelUidOf(user.group.currentAddress), lastconnectdate = user.group.last_connect_date,
            lastdisconnectdate = user.group.last_disconnect_date,
            state = host != HostID.HostID_None ? SimpleGroupData.State.Online : SimpleGroupData.State.Offline,
        };
    }

    /// <summary>The other group as the viewer's friend list holds it.</summary>
    FriendData FriendOf(User viewer, User other, FriendData.Progress progress)
    {
        return new FriendData { groupuid = other.group.groupuid, nickname = other.group.nickname, progress = progress,
            lastconnectdate = other.group.last_connect_date, lastdisconnectdate = other.group.last_disconnect_date, groupdata = SimpleOf(other) };
    }

    /// <summary>Tells the other side of a link that it changed (when it is online).</summary>
    void FriendChanged(User to, User other, FriendData.Progress progress)
    {
        HostID host = GameHostOf(to);
        if (host != HostID.HostID_None)
            gameProxy.Not_FriendDataChanged(host, RmiContext.ReliableSend, FriendOf(to, other, progress));
    }

    List<PartyMemberData> MembersOf(PartyState party)
    {
        var members = new List<PartyMemberData>();
        foreach (long groupuid in party.members)
        {
            User member = FindByGroupuid(groupuid);
            if (member != null)
                members.Add(new PartyMemberData(SimpleOf(member)) { isLeader = groupuid == party.leader });
        }
        return members;
    }

    PartyData PartyDataOf(PartyState party)
    {
        return party == null ? null : new PartyData { m_partyuid = party.uid, m_isAnyoneCanInvite = party.anyoneCanInvite, m_members = MembersOf(party) };
    }

    /// <summary>The game connections of the party's members but one.</summary>
    HostID[] OtherMembers(PartyState party, User but)
    {
        var hosts = new List<HostID>();
        foreach (long groupuid in party.members)
        {
            User member = FindByGroupuid(groupuid);
            HostID host = member != null && member != but ? GameHostOf(member) : HostID.HostID_None;
            if (host != HostID.HostID_None)
                hosts.Add(host);
        }
        return hosts.ToArray();
    }

    /// <summary>The user leaves its party: with one member left the party is broken, else a leader who left hands on to the next.</summary>
    void LeaveParty(User user)
    {
        PartyState party = user.party;
        user.party = null;
        party.members.Remove(user.group.groupuid);
        if (party.members.Count < 2)
        {
            gameProxy.Not_PartyIsBroken(OtherMembers(party, user), RmiContext.ReliableSend);
            foreach (long groupuid in party.members)
                FindByGroupuid(groupuid).party = null;
            return;
        }
        if (party.leader == user.group.groupuid)
            party.leader = party.members[0];
        gameProxy.Not_PartyMemberLeaved(OtherMembers(party, user), RmiContext.ReliableSend, MembersOf(party));
    }

    partial void RegisterSocial()
    {
        var stub = gameStub;
        var proxy = gameProxy;

        // Friends: each side keeps its own view of the link (Requesting / Receiving, Accepted, RemovedByFriend).
        stub.Req_RefreshFriendData = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.group == null)
                return proxy.Ack_RefreshFriendData(remote, RmiContext.ReliableSend, ErrorCode.GroupIsNoSelectedYet, new List<FriendData>());
            var list = new List<FriendData>();
            foreach (var link in new Dictionary<long, FriendData.Progress>(user.friends))
            {
                User other = FindByGroupuid(link.Key);
                if (other != null)
                    list.Add(FriendOf(user, other, link.Value));
            }
            Console.WriteLine("[game] Req_RefreshFriendData group {0} -> {1} friends", user.group.groupuid, list.Count);
            return proxy.Ack_RefreshFriendData(remote, RmiContext.ReliableSend, ErrorCode.OK, list);
        };
        stub.Req_SearchFriend = (remote, ctx, text) =>
        {
            User user = Find(remote);
            var results = new List<FriendData>();
            // "nickname#tag": the tag is the group uid in hex.
            Match match = Regex.Match(text ?? string.Empty, "([^#]+)#([a-fA-F0-9]+)");
            if (user == null || user.group == null || !match.Success)
                return proxy.Ack_SearchFriend(remote, RmiContext.ReliableSend, ErrorCode.ThisUserTagHasWrongFormat, results);
            User found = FindByNickname(match.Groups[1].Value.Trim());
            if (found != null && found.group.groupuid == Convert.ToInt64(match.Groups[2].Value, 16))
            {
                FriendData.Progress progress;
                // One not linked yet is listed as no friend (Removed).
                results.Add(FriendOf(user, found, user.friends.TryGetValue(found.group.groupuid, out progress) ? progress : FriendData.Progress.Removed));
            }
            Console.WriteLine("[game] Req_SearchFriend '{0}' -> {1} found", text, results.Count);
            return proxy.Ack_SearchFriend(remote, RmiContext.ReliableSend, ErrorCode.OK, results);
        };
        stub.Req_RequestFriend = (remote, ctx, targetgroupuid) =>
        {
            User user = Find(remote);
            User target = FindByGroupuid(targetgroupuid);
            FriendData.Progress progress;
            ErrorCode err = user == null || user.group == null ? ErrorCode.GroupIsNoSelectedYet : target == null ? ErrorCode.CanNotFindGroupForRequestFriend
                : target == user ? ErrorCode.CanNotRequestFriendToMySelf : !user.friends.TryGetValue(targetgroupuid, out progress) || progress == FriendData.Progress.RemovedByFriend ? ErrorCode.OK
                : progress == FriendData.Progress.Accepted ? ErrorCode.AlreadyExistFriend : ErrorCode.AlreadyFriendRequested;
            Console.WriteLine("[game] Req_RequestFriend group {0} -> {1}: {2}", user != null && user.group != null ? user.group.groupuid : 0, targetgroupuid, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_RequestFriend(remote, RmiContext.ReliableSend, err, null);
            user.friends[targetgroupuid] = FriendData.Progress.Requesting;
            target.friends[user.group.groupuid] = FriendData.Progress.Receiving;
            proxy.Ack_RequestFriend(remote, RmiContext.ReliableSend, ErrorCode.OK, FriendOf(user, target, FriendData.Progress.Requesting));
            FriendChanged(target, user, FriendData.Progress.Receiving);
            HostID host = GameHostOf(target);
            if (host != HostID.HostID_None)
                proxy.Not_FriendRequested(host, RmiContext.ReliableSend, FriendOf(target, user, FriendData.Progress.Receiving));
            return true;
        };
        // The receiver answers a request: accepted, both become friends; rejected, the link is gone on both sides.
        Func<HostID, long, bool, ErrorCode> answer = (remote, friendgroupuid, accept) =>
        {
            User user = Find(remote);
            User other = FindByGroupuid(friendgroupuid);
            FriendData.Progress progress;
            if (user == null || user.group == null || other == null || !user.friends.TryGetValue(friendgroupuid, out progress) || progress != FriendData.Progress.Receiving)
                return ErrorCode.ThereIsNoRequestFriend;
            Console.WriteLine("[game] Req_{0}Friend group {1} <- {2}", accept ? "Accept" : "Reject", user.group.groupuid, friendgroupuid);
            if (accept)
            {
                user.friends[friendgroupuid] = other.friends[user.group.groupuid] = FriendData.Progress.Accepted;
                proxy.Ack_AcceptFriend(remote, RmiContext.ReliableSend, ErrorCode.OK, FriendOf(user, other, FriendData.Progress.Accepted));
                FriendChanged(other, user, FriendData.Progress.Accepted);
            }
            else
            {
                user.friends.Remove(friendgroupuid);
                other.friends.Remove(user.group.groupuid);
                proxy.Ack_RejectFriend(remote, RmiContext.ReliableSend, ErrorCode.OK, friendgroupuid);
                FriendChanged(other, user, FriendData.Progress.Removed);
            }
            return ErrorCode.OK;
        };
        stub.Req_AcceptFriend = (remote, ctx, friendgroupuid) =>
        {
            ErrorCode err = answer(remote, friendgroupuid, true);
            return err == ErrorCode.OK || proxy.Ack_AcceptFriend(remote, RmiContext.ReliableSend, err, null);
        };
        stub.Req_RejectFriend = (remote, ctx, friendgroupuid) =>
        {
            ErrorCode err = answer(remote, friendgroupuid, false);
            return err == ErrorCode.OK || proxy.Ack_RejectFriend(remote, RmiContext.ReliableSend, err, friendgroupuid);
        };
        stub.Req_CancelFriendRequest = (remote, ctx, targetgroupuid) =>
        {
            User user = Find(remote);
            User other = FindByGroupuid(targetgroupuid);
            FriendData.Progress progress;
            if (user == null || user.group == null || other == null || !user.friends.TryGetValue(targetgroupuid, out progress) || progress != FriendData.Progress.Requesting)
                return proxy.Ack_CancelFriendRequest(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoFriendRequesting, targetgroupuid);
            Console.WriteLine("[game] Req_CancelFriendRequest group {0} -> {1}", user.group.groupuid, targetgroupuid);
            user.friends.Remove(targetgroupuid);
            other.friends.Remove(user.group.groupuid);
            proxy.Ack_CancelFriendRequest(remote, RmiContext.ReliableSend, ErrorCode.OK, targetgroupuid);
            FriendChanged(other, user, FriendData.Progress.Removed);
            return true;
        };
        // Removing a friend: the other side keeps the link as removed by its friend.
        stub.Req_RemoveFriend = (remote, ctx, friendgroupuid) =>
        {
            User user = Find(remote);
            User other = FindByGroupuid(friendgroupuid);
            FriendData.Progress progress;
            if (user == null || user.group == null || other == null || !user.friends.TryGetValue(friendgroupuid, out progress) || progress != FriendData.Progress.Accepted)
                return proxy.Ack_RemoveFriend(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoGroupData, friendgroupuid);
            Console.WriteLine("[game] Req_RemoveFriend group {0} -> {1}", user.group.groupuid, friendgroupuid);
            user.friends.Remove(friendgroupuid);
            other.friends[user.group.groupuid] = FriendData.Progress.RemovedByFriend;
            proxy.Ack_RemoveFriend(remote, RmiContext.ReliableSend, ErrorCode.OK, friendgroupuid);
            FriendChanged(other, user, FriendData.Progress.RemovedByFriend);
            return true;
        };

        // A shared invite link opened by another player: the two become friends (the link's sender asked for it by sharing).
        stub.Req_DynamicLinkAddToFriend = (remote, ctx, targetgroupuid) =>
        {
            User user = Find(remote);
            User target = FindByGroupuid(targetgroupuid);
            FriendData.Progress progress;
            ErrorCode err = user == null || user.group == null ? ErrorCode.GroupIsNoSelectedYet : target == null ? ErrorCode.CanNotFindGroupForRequestFriend
                : target == user ? ErrorCode.CanNotRequestFriendToMySelf
                : user.friends.TryGetValue(targetgroupuid, out progress) && progress == FriendData.Progress.Accepted ? ErrorCode.AlreadyExistFriend : ErrorCode.OK;
            Console.WriteLine("[game] Req_DynamicLinkAddToFriend group {0} -> {1}: {2}", user != null && user.group != null ? user.group.groupuid : 0, targetgroupuid, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_DynamicLinkAddToFriend(remote, RmiContext.ReliableSend, err, null);
            user.friends[targetgroupuid] = target.friends[user.group.groupuid] = FriendData.Progress.Accepted;
            proxy.Ack_DynamicLinkAddToFriend(remote, RmiContext.ReliableSend, ErrorCode.OK, FriendOf(user, target, FriendData.Progress.Accepted));
            FriendChanged(target, user, FriendData.Progress.Accepted);
            return true;
        };

        // Parties: an invite makes the inviter's party (it leads it) and waits for the invitee's answer.
        stub.Req_InviteParty = (remote, ctx, groupuid) =>
        {
            User user = Find(remote);
            User target = FindByGroupuid(groupuid);
            ErrorCode err = user == null || user.group == null ? ErrorCode.GroupIsNoSelectedYet : target == null ? ErrorCode.ThereIsNoGroupForGroupUID
                : GameHostOf(target) == HostID.HostID_None ? ErrorCode.PartyInvitedMemberIsOffline
                : target == user || (target.party != null && target.party == user.party) ? ErrorCode.AlreadyPartyMember : target.party != null ? ErrorCode.OtherPartyMember
                : user.party != null && user.party.leader != user.group.groupuid && !user.party.anyoneCanInvite ? ErrorCode.PartyInviteIsNotAuthorized
                : user.party != null && user.party.members.Count >= PartyInfo.MaxPartyMember ? ErrorCode.AlreadyMaxUserParty
                : target.partyInvites.Contains(user.group.groupuid) ? ErrorCode.AlreadyPartyInvite : ErrorCode.OK;
            Console.WriteLine("[game] Req_InviteParty group {0} -> {1}: {2}", user != null && user.group != null ? user.group.groupuid : 0, groupuid, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_InviteParty(remote, RmiContext.ReliableSend, err, groupuid, null);
            if (user.party == null)
            {
                user.party = new PartyState { uid = ++lastPartyuid, leader = user.group.groupuid };
                user.party.members.Add(user.group.groupuid);
            }
            target.partyInvites.Add(user.group.groupuid);
            proxy.Ack_InviteParty(remote, RmiContext.ReliableSend, ErrorCode.OK, groupuid, PartyDataOf(user.party));
            return proxy.Not_PartyInvited(GameHostOf(target), RmiContext.ReliableSend, SimpleOf(user));
        };
        stub.Req_AcceptParty = (remote, ctx, invitergroupuid) =>
        {
            User user = Find(remote);
            User inviter = FindByGroupuid(invitergroupuid);
            ErrorCode err = user == null || user.group == null || inviter == null || !user.partyInvites.Remove(invitergroupuid) ? ErrorCode.ThereIsNoGroupWhoInviteMe
                : inviter.party == null ? ErrorCode.ThereIsNoParty : user.party != null ? ErrorCode.AlreadyPartyMember
                : inviter.party.members.Count >= PartyInfo.MaxPartyMember ? ErrorCode.AlreadyMaxUserParty : ErrorCode.OK;
            Console.WriteLine("[game] Req_AcceptParty group {0} joins {1}: {2}", user != null && user.group != null ? user.group.groupuid : 0, invitergroupuid, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_AcceptParty(remote, RmiContext.ReliableSend, err, null);
            user.party = inviter.party;
            user.party.members.Add(user.group.groupuid);
            proxy.Ack_AcceptParty(remote, RmiContext.ReliableSend, ErrorCode.OK, PartyDataOf(user.party));
            return proxy.Not_PartyMemberInvited(OtherMembers(user.party, user), RmiContext.ReliableSend, MembersOf(user.party));
        };
        stub.Req_DenyParty = (remote, ctx, invitergroupuid) =>
        {
            User user = Find(remote);
            ErrorCode err = user != null && user.partyInvites.Remove(invitergroupuid) ? ErrorCode.OK : ErrorCode.ThereIsNoGroupWhoInviteMe;
            Console.WriteLine("[game] Req_DenyParty group {0} denies {1}: {2}", user != null && user.group != null ? user.group.groupuid : 0, invitergroupuid, err);
            return proxy.Ack_DenyParty(remote, RmiContext.ReliableSend, err);
        };
        stub.Req_LeaveParty = (remote, ctx) =>
        {
            User user = Find(remote);
            if (user == null || user.party == null)
                return proxy.Ack_LeaveParty(remote, RmiContext.ReliableSend, ErrorCode.ThereIsNoParty);
            Console.WriteLine("[game] Req_LeaveParty group {0} leaves party {1}", user.group.groupuid, user.party.uid);
            LeaveParty(user);
            return proxy.Ack_LeaveParty(remote, RmiContext.ReliableSend, ErrorCode.OK);
        };
        stub.Req_DismissPartyMember = (remote, ctx, groupuid) =>
        {
            User user = Find(remote);
            User target = FindByGroupuid(groupuid);
            ErrorCode err = user == null || user.party == null ? ErrorCode.ThereIsNoParty : user.party.leader != user.group.groupuid ? ErrorCode.PartyMemberDismissNotAuthorized
                : target == null || target == user || target.party != user.party ? ErrorCode.ThereIsNoPartyMemberToDismiss : ErrorCode.OK;
            Console.WriteLine("[game] Req_DismissPartyMember {0}: {1}", groupuid, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_DismissPartyMember(remote, RmiContext.ReliableSend, err, null);
            target.party = null;
            user.party.members.Remove(groupuid);
            HostID host = GameHostOf(target);
            if (host != HostID.HostID_None)
                proxy.Not_DismissedFromParty(host, RmiContext.ReliableSend);
            proxy.Not_PartyMemberLeaved(OtherMembers(user.party, user), RmiContext.ReliableSend, MembersOf(user.party));
            return proxy.Ack_DismissPartyMember(remote, RmiContext.ReliableSend, ErrorCode.OK, MembersOf(user.party));
        };
        stub.Req_PromoteToPartyLeader = (remote, ctx, groupuid) =>
        {
            User user = Find(remote);
            ErrorCode err = user == null || user.party == null ? ErrorCode.ThereIsNoParty : user.party.leader != user.group.groupuid ? ErrorCode.OnlyPartyLeaderCanPromote
                : groupuid == user.group.groupuid || !user.party.members.Contains(groupuid) ? ErrorCode.ThereIsNoPartyMemberToPromote : ErrorCode.OK;
            Console.WriteLine("[game] Req_PromoteToPartyLeader {0}: {1}", groupuid, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_PromoteToPartyLeader(remote, RmiContext.ReliableSend, err, null);
            user.party.leader = groupuid;
            proxy.Not_PartyLeaderChanged(OtherMembers(user.party, user), RmiContext.ReliableSend, MembersOf(user.party));
            return proxy.Ack_PromoteToPartyLeader(remote, RmiContext.ReliableSend, ErrorCode.OK, MembersOf(user.party));
        };
        stub.Req_SetPartyInviteOption = (remote, ctx, isAnyoneCanInvite) =>
        {
            User user = Find(remote);
            ErrorCode err = user == null || user.party == null ? ErrorCode.ThereIsNoParty
                : user.party.leader != user.group.groupuid ? ErrorCode.PartyInviteIsNotAuthorized : ErrorCode.OK;
            Console.WriteLine("[game] Req_SetPartyInviteOption {0}: {1}", isAnyoneCanInvite, err);
            if (err != ErrorCode.OK)
                return proxy.Ack_SetPartyInviteOption(remote, RmiContext.ReliableSend, err, isAnyoneCanInvite);
            user.party.anyoneCanInvite = isAnyoneCanInvite;
            proxy.Not_PartyInvitePolicyChanged(OtherMembers(user.party, user), RmiContext.ReliableSend, isAnyoneCanInvite);
            return proxy.Ack_SetPartyInviteOption(remote, RmiContext.ReliableSend, ErrorCode.OK, isAnyoneCanInvite);
        };
        // A member who leaves the game leaves its party; its open invites go, and chat no longer reaches it.
        GameLeft += (remote, user) =>
        {
            if (user.group != null && user.party != null)
                LeaveParty(user);
            user.partyInvites.Clear();
            user.messengerHost = user.channelHost = HostID.HostID_None;
        };

        // Party chat through the game server: the sender shows its own line, the other members get it.
        stub.Not_SendChat = (remote, ctx, chatData) =>
        {
            User user = Find(remote);
            if (user == null || user.party == null)
                return false;
            Console.WriteLine("[game] Not_SendChat party {0} '{1}': {2}", user.party.uid, user.group.nickname, chatData.message);
            return proxy.Not_Chat(OtherMembers(user.party, user), RmiContext.ReliableSend, chatData);
        };

        // Region chat through the channel server: to everyone in the sender's channel, the sender too.
        var channelLogin = channelStub.Req_Login;
        channelStub.Req_Login = (remote, ctx, useruid, platform, os) =>
        {
            User user = FindByUseruid(useruid);
            if (user != null)
                user.channelHost = remote;
            return channelLogin(remote, ctx, useruid, platform, os);
        };
        channelStub.Req_Chat = (remote, ctx, chatData) =>
        {
            var hosts = new List<HostID>();
            User sender = FindUser(u => u.channelHost == remote);
            if (sender == null || sender.group == null)
                return false;
            long channeluid = ChannelUidOf(sender.group.currentAddress);
            lock (usersByAccount)
                foreach (User u in usersByAccount.Values)
                    if (u.channelHost != HostID.HostID_None && u.group != null && ChannelUidOf(u.group.currentAddress) == channeluid)
                        hosts.Add(u.channelHost);
            Console.WriteLine("[channel] Req_Chat channel {0} '{1}': {2} -> {3} users", channeluid, sender.group.nickname, chatData.message, hosts.Count);
            return channelProxy.Not_Chat(hosts.ToArray(), RmiContext.ReliableSend, chatData);
        };

        // World, guild and whispers through the messenger server, which fills in the sender.
        var messengerLogin = messengerStub.Req_Login;
        messengerStub.Req_Login = (remote, ctx, userData, platform, os) =>
        {
            User user = userData != null ? FindByUseruid(userData.useruid) : null;
            if (user != null)
            {
                user.messengerHost = remote;
                user.messengerData = userData;
            }
            return messengerLogin(remote, ctx, userData, platform, os);
        };
        messengerStub.Req_UserStateChange = (remote, ctx, userData) =>
        {
            User user = userData != null ? FindByUseruid(userData.useruid) : null;
            if (user == null || user.messengerHost != remote)
                return false;
            user.messengerData = userData;
            Console.WriteLine("[messenger] Req_UserStateChange '{0}'", userData.nickname);
            return true;
        };
        messengerStub.Req_StartWhisper = (remote, ctx, target) =>
        {
            User other = FindByGroupuid(target);
            bool online = other != null && other.messengerHost != HostID.HostID_None && other.messengerData != null;
            Console.WriteLine("[messenger] Req_StartWhisper {0}: {1}", target, online ? other.group.nickname : "not connected");
            return messengerProxy.Ack_StartWhisper(remote, RmiContext.ReliableSend, online ? ErrorCode.OK : ErrorCode.ThereIsNoConnectedUserData,
                online ? other.messengerData : new MessengerUserData { groupuid = target });
        };
        messengerStub.Req_Chat = (remote, ctx, chatData, target) =>
        {
            User sender = FindUser(u => u.messengerHost == remote);
            var hosts = new List<HostID>();
            MessengerUserData receiver = new MessengerUserData();
            lock (usersByAccount)
            {
                // Guild chat reaches the members of the sender's guild as the guild server holds it now.
                GuildData guild = sender != null && sender.group != null && chatData.type == ChatData.ChatType.Guild ? GuildOf(sender.group.groupuid) : null;
                if (sender != null)
                    foreach (User u in usersByAccount.Values)
                    {
                        if (u.messengerHost == HostID.HostID_None || u.messengerData == null)
                            continue;
                        if (chatData.type == ChatData.ChatType.World || (guild != null && u.group != null && guild.members.Exists(m => m.groupuid == u.group.groupuid)))
                            hosts.Add(u.messengerHost);
                        else if (chatData.type == ChatData.ChatType.OnevsOne && u.group != null && u.group.groupuid == target && u != sender)
                        {
                            hosts.Add(u.messengerHost);
                            receiver = u.messengerData;
                        }
                    }
            }
            if (sender == null || hosts.Count == 0)
            {
                Console.WriteLine("[messenger] Req_Chat {0}: {1} -> no one to reach", chatData.type, chatData.message);
                return messengerProxy.Ack_Chat(remote, RmiContext.ReliableSend, ErrorCode.ChatSendFail, chatData, receiver);
            }
            chatData.chatUserData = sender.messengerData;
            Console.WriteLine("[messenger] Req_Chat {0} '{1}': {2} -> {3} users", chatData.type, sender.messengerData.nickname, chatData.message, hosts.Count);
            messengerProxy.Not_Chat(hosts.ToArray(), RmiContext.ReliableSend, chatData);
            return messengerProxy.Ack_Chat(remote, RmiContext.ReliableSend, ErrorCode.OK, chatData, receiver);
        };
    }
}
