/*
 * Tests friends, parties and whispers between the booted client, signed in as Hero, and second
 * players, each driven over its own NetClients. Each test boots the client to the town, signs Bob
 * in on the login, game and messenger servers, and opens one window. Bob's stub delegates are set
 * before the calls whose answers or notifications they catch. Those delegates run only while Bob's
 * clients are pumped, which Until does on every frame. Results are read from the client's state
 * through Starter.API and from log lines that WaitFor matches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using UnityEngine;
using Xunit;

/// <summary>
/// Friends, parties and chat between the client (Hero) and a second player (Bob), who is driven through the project's
/// own PIDL halves over NetClients: login, game and messenger servers.
/// </summary>
[Collection("ServerPorts")]
public class SocialTests : BootTestSupport
{
    /// <summary>The second player, also on the messenger server.</summary>
    class Bob : OtherPlayer
    {
        public readonly MessengerServer_PIDL.Proxy messengerProxy = new MessengerServer_PIDL.Proxy();
        public readonly MessengerServer_PIDL.Stub messengerStub = new MessengerServer_PIDL.Stub();

        /// <summary>
        /// Signs in through OtherPlayer, then also joins the messenger server as the same user and
        /// group.
        /// </summary>
        public void SignInWithMessenger(string nickname)
        {
            SignIn(nickname);
            // This comes after SignIn because useruid and groupuid are only known once SignIn's
            // waits have seen the group created, and the messenger login carries both.
            Join(ServerInfo.messengerserver_port, messengerProxy, messengerStub);
            // The messenger login is sent without waiting for its answer, and no stub delegate
            // catches it here.
            messengerProxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend,
                new MessengerUserData { useruid = useruid, groupuid = groupuid, nickname = nickname }, RuntimePlatform.Android, "os");
        }
    }

    /// <summary>
    /// xUnit builds a new test-class instance for each test, so each test gets an unsigned Bob.
    /// </summary>
    readonly Bob bob = new Bob();

    public override void Dispose()
    {
        // Bob's connections are dropped before the base teardown runs.
        bob.Dispose();
        base.Dispose();
    }

    /// <summary>Hero in the town (the client), then Bob signed in; the window opened on the client.</summary>
    void BootBoth(string window)
    {
        BootToTheTown("Hero");
        bob.SignInWithMessenger("Bob");
        GUISceneManager.instance.OpenWindow(window);
        WaitFor("GUIScene Open : " + window);
    }

    bool Until(Func<bool> done)
    {
        // Each frame also pumps Bob's clients, so his stub delegates fire, for up to 10 seconds.
        // Plain EngineLoop.RunUntil is enough where only the client's state must change.
        return EngineLoop.RunUntil(() => { bob.Pump(); return done(); }, 10f);
    }

    [Fact]
    public void AFriendSearchedByTagAndRequestedIsAcceptedOnTheOtherSideAndBothListsShowIt()
    {
        BootBoth("GUI_Friend");
        var search = GameObject.Find("SearchList").GetComponent<GUI_FriendList>();
        // An unknown name is answered with no result.
        search.Search("Nobody#" + string.Format("{0:X5}", bob.groupuid));
        // A tag is the name, "#", and the group uid as five uppercase hex digits: groupuid 42
        // gives "Nobody#0002A".
        WaitFor("[MessageBox] Notice: ErrorCode/ThereIsNoResultSearchFriend [OK]");
        Assert.Empty(Array.FindAll(UnityEngine.Object.FindObjectsOfType<GUIData_Friend>(), r => r.name == "Found" && r.FriendData != null));

        FriendData requested = null;
        // The delegate is set before the request, so the notification is caught when Bob is
        // pumped.
        bob.gameStub.Not_FriendRequested = (r, c, friend) => { requested = friend; return true; };
        EngineLoop.RunFor(1.1f);
        search.Search("Bob#" + string.Format("{0:X5}", bob.groupuid));
        WaitFor("[SearchList] Bob#" + string.Format("{0:X5}", bob.groupuid) + " Removed Online");
        GameObject.Find("Found").GetComponent<GUIData_Friend>().RequestFriend(false);
        // This waits through Until, because requested is filled only while Bob's client runs its
        // calls.
        Assert.True(Until(() => requested != null), string.Join("\n", log));
        Assert.Equal("Hero", requested.nickname);
        Assert.Equal(FriendData.Progress.Receiving, requested.progress);
        // Until Bob answers, Hero's side holds the entry as an outgoing request.
        Assert.True(Starter.API.Friend.IsRequesting(bob.groupuid));

        FriendData accepted = null;
        bob.gameStub.Ack_AcceptFriend = (r, c, err, friend) => { accepted = friend; return true; };
        // Bob accepts by the group uid the notification carried, which is Hero's group.
        bob.gameProxy.Req_AcceptFriend(HostID.HostID_Server, RmiContext.ReliableSend, requested.groupuid);
        WaitFor("[GUI_FriendList] Bob#" + string.Format("{0:X5}", bob.groupuid) + " Accepted Online");
        Assert.True(Until(() => accepted != null));
        Assert.Equal(FriendData.Progress.Accepted, accepted.progress);
        Assert.True(Starter.API.Friend.IsFriend(bob.groupuid));
    }

    [Fact]
    public void ACancelledRequestLeavesBothListsAndAFriendRemovedByTheOtherShowsAsRemovedByFriend()
    {
        BootBoth("GUI_Friend");
        bob.gameStub.Not_FriendRequested = (r, c, friend) => true;
        bool changed = false;
        // Each notification overwrites the flag, so it holds whether the latest one reported
        // Removed.
        bob.gameStub.Not_FriendDataChanged = (r, c, friend) => changed = friend.progress == FriendData.Progress.Removed;
        Starter.API.Friend.Request(bob.groupuid, "Bob", false);
        Assert.True(EngineLoop.RunUntil(() => Starter.API.Friend.IsRequesting(bob.groupuid), 10f));
        Starter.API.Friend.CancelRequest(bob.groupuid, "Bob", false);
        // Both sides must agree: Bob was told of the removal, and the client no longer holds an
        // entry for him.
        Assert.True(Until(() => changed && Starter.API.Friend.Find(bob.groupuid) == null), string.Join("\n", log));

        // Friends again through Bob's request, then Bob removes Hero.
        bob.gameStub.Ack_RequestFriend = (r, c, err, friend) => true;
        bob.gameStub.Ack_RemoveFriend = (r, c, err, groupuid) => true;
        // Bob requests Hero by the client's group uid, and the client shows a yes/no prompt for
        // it.
        bob.gameProxy.Req_RequestFriend(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.playerData.groupuid);
        WaitFor("[TopDownMessageBox] Notice: FriendRequested [Yes No]");
        UnityEngine.Object.FindObjectsOfType<GUI_MessageBox>().First(r => r.name == "TopDownMessageBox").Yes();
        Assert.True(EngineLoop.RunUntil(() => Starter.API.Friend.IsFriend(bob.groupuid), 10f));
        bob.gameProxy.Req_RemoveFriend(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.playerData.groupuid);
        WaitFor("[GUI_FriendList] Bob#" + string.Format("{0:X5}", bob.groupuid) + " RemovedByFriend Online");
    }

    [Fact]
    public void APartyInviteAcceptedShowsBothMembersAndLeavingBreaksTheParty()
    {
        BootBoth("GUI_Party");
        bool broken = false;
        // These delegates only accept the answers. broken records the break notification that
        // leaving later causes.
        bob.gameStub.Ack_InviteParty = (r, c, err, groupuid, party) => true;
        bob.gameStub.Not_PartyMemberInvited = (r, c, members) => true;
        bob.gameStub.Not_PartyIsBroken = (r, c) => broken = true;
        bob.gameProxy.Req_InviteParty(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.playerData.groupuid);
        WaitFor("[TopDownMessageBox] Notice: PartyInviteByUser [Yes No]");

        UnityEngine.Object.FindObjectsOfType<GUI_MessageBox>().First(r => r.name == "TopDownMessageBox").Yes();
        // Bob sent the invite, so he is listed as leader and Hero is not.
        WaitFor("[GUI_PartyMemberList] Bob (leader), Hero");
        Assert.True(Starter.API.Party.IsMember(bob.groupuid));
        Assert.False(Starter.API.Party.IsLeader(GameSaveData.instance.playerData.groupuid));

        UnityEngine.Object.FindObjectOfType<GUIData_Party>().Leave();
        // Leaving a party of two breaks it. Bob must be pumped to receive the break, and the
        // client must hold no party.
        Assert.True(Until(() => broken && !Starter.API.Party.IsParty), string.Join("\n", log));
    }

    [Fact]
    public void AMemberWhoLeavesTheGameLeavesTheParty()
    {
        BootBoth("GUI_Party");
        bob.gameStub.Ack_AcceptParty = (r, c, err, party) => true;
        // Bob accepts any invite as soon as it arrives, naming the inviter's GroupUID.
        bob.gameStub.Not_PartyInvited = (r, c, inviter) => bob.gameProxy.Req_AcceptParty(HostID.HostID_Server, RmiContext.ReliableSend, inviter.GroupUID);
        Starter.API.Party.Invite(bob.groupuid, "Bob", false);
        Assert.True(Until(() => Starter.API.Party.IsMember(bob.groupuid)), string.Join("\n", log));

        // Only the game connection is dropped; Bob's login and messenger clients stay connected.
        bob.game.Disconnect();
        Assert.True(EngineLoop.RunUntil(() => !Starter.API.Party.IsParty, 10f), string.Join("\n", log));
    }

    [Fact]
    public void AWhisperIsReceivedWithTheSenderTheServerFilledIn()
    {
        BootBoth("GUI_Chat");
        // This waits until the client is connected to the messenger server, while Bob's calls also
        // run.
        Assert.True(Until(() => Starter.API.Messenger.IsConnected));
        bob.messengerStub.Ack_Chat = (r, c, err, chat, receiver) => true;
        bob.messengerProxy.Req_Chat(HostID.HostID_Server, RmiContext.ReliableSend,
            new ChatData { type = ChatData.ChatType.OnevsOne, message = "hi" }, GameSaveData.instance.playerData.groupuid);

        WaitFor("[GUI_WhisperUserList] Bob#" + string.Format("{0:X5}", bob.groupuid) + ": hi");
        LocalChatData line = Starter.API.Messenger.GetWhisperChatList(bob.groupuid)[0];
        Assert.Equal("Bob", line.chatData.chatUserData.nickname);
        Assert.Equal("hi", line.chatData.message);

        // With Bob's conversation open, another player's whisper stays out of it.
        Starter.API.Messenger.StartWhisper(bob.groupuid);
        Assert.True(EngineLoop.RunUntil(() => GameObject.Find("Whisper") != null && GameObject.Find("Whisper").GetComponent<GUI_ChatList>().WhisterTarget == bob.groupuid, 10f), string.Join("\n", log));
        // A third player built from Bob's type. The using block disconnects Cat before the test's
        // own Dispose.
        using (var cat = new Bob())
        {
            cat.SignInWithMessenger("Cat");
            cat.messengerStub.Ack_Chat = (r, c, err, chat, receiver) => true;
            cat.messengerProxy.Req_Chat(HostID.HostID_Server, RmiContext.ReliableSend,
                new ChatData { type = ChatData.ChatType.OnevsOne, message = "yo" }, GameSaveData.instance.playerData.groupuid);
            // Cat's whisper enters the user list, listed before Bob's.
            WaitFor("[GUI_WhisperUserList] Cat#" + string.Format("{0:X5}", cat.groupuid) + ": yo, Bob#" + string.Format("{0:X5}", bob.groupuid) + ": hi");
            EngineLoop.RunFor(0.5f);
            // The open conversation still shows a single line, Bob's, half a second after Cat's
            // whisper arrived.
            Assert.Equal(1, GameObject.Find("WhisperLines").transform.childCount);
        }
    }
}
