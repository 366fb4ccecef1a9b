/*
 * Drives the client's mail list and guild windows against the test servers, with a second
 * signed-in account where two members are needed. Mails are made with server commands naming
 * receiver, item, count and title, then taken, refused or deleted through list rows and the
 * message box. Guild tests open the guild window by sending a DoozyUI game event, act on
 * components found by object name, and check shown texts and saved data. The nested Member holds
 * its own guild proxy and stub and records each answer as a line the test pumps for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nettention.Proud;
using Packet;
using Starter.Servers;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Mail typed on the servers' console, taken and deleted from the mail list; the guild with two members.</summary>
[Collection("ServerPorts")]
public class GuildMailTests : BootTestSupport
{
    /// <summary>The mail list's live rows, in order.</summary>
    static GUIData_Mail[] MailRows()
    {
        // Only list elements whose GameObject is active are kept; listElement is tested as a Unity
        // object, so rows without one are skipped.
        return UnityEngine.Object.FindObjectsOfType<GUIData_Mail>().Where(r => r.listElement && r.gameObject.activeSelf).ToArray();
    }

    static int Held(string guid)
    {
        // Sums Count over all stacks with that guid; 0 when none is held.
        return GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == guid).Sum(r => r.Count);
    }

    GUI_MailList OpenMailList()
    {
        // Waits for the list and at least one row, so callers must have mail before opening.
        DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_Mail");
        Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUI_MailList>() != null && MailRows().Length > 0, 20f), string.Join("\n", log));
        return UnityEngine.Object.FindObjectOfType<GUI_MailList>();
    }

    [Fact]
    public void NewMailsItemIsTakenIntoTheInventoryAndAMailWithAnItemIsDeletedOnYes()
    {
        BootToTheTown();
        servers.Command("mail Hero item-potion 5 Gift");
        servers.Command("mail Hero item-sword 1 Sword");
        // The wait on the saved mail count covers the servers' delivery of both mails.
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.mailDataManager.mails.Count == 2, 20f), string.Join("\n", log));
        OpenMailList();
        Assert.Equal("Gift", MailRows()[0].textTitle.text);

        MailRows()[0].TakeItem();
        // 8 is the 5 mailed potions plus 3 already held; the taken mail's row is gone.
        Assert.True(EngineLoop.RunUntil(() => Held("item-potion") == 8, 20f), string.Join("\n", log));
        Assert.Single(MailRows());

        // A mail still holding its item asks first; No keeps it, Yes deletes it and the empty element shows.
        MailRows()[0].DeleteMail();
        WaitFor("[MessageBox] Confirm: Message_DoYouWantToErase [Yes No]");
        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().No();
        EngineLoop.RunFor(0.5f);
        Assert.Single(GameSaveData.instance.mailDataManager.mails);
        MailRows()[0].DeleteMail();
        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().Yes();
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.mailDataManager.mails.Count == 0, 20f), string.Join("\n", log));
        // The sword was never taken: deleting the mail discards its item.
        Assert.Equal(0, Held("item-sword"));
        Assert.True(UnityEngine.Object.FindObjectOfType<GUI_MailList>().emptyElement.isVisible);
    }

    [Fact]
    public void TakeAllTakesWhatFitsAndKeepsTheMailAFullInventoryCannotHold()
    {
        BootToTheTown();
        servers.Command("mail Hero item-sword 2 Swords");
        // Two swords fit; the 100-sword mail does not, which is the full-inventory case.
        servers.Command("mail Hero item-sword 100 Armory");
        servers.Command("mail Hero item-gold 50 Gold");
        GUI_MailList list = OpenMailList();
        Assert.True(EngineLoop.RunUntil(() => MailRows().Length == 3, 20f), string.Join("\n", log));

        list.TakeAllItem();
        Assert.True(EngineLoop.RunUntil(() => Held("item-gold") == 50, 20f), string.Join("\n", log));
        Assert.Equal(2, Held("item-sword"));
        // TakeAll takes the gold and the 2 swords and leaves only the mail that does not fit,
        // rather than refusing the whole batch.
        Assert.Equal("Armory", MailRows().Single().textTitle.text);

        // Taken alone, the same mail is refused with the error's box.
        MailRows()[0].TakeItem();
        WaitFor("[MessageBox] Notice: ErrorCode/MailTakeItemInventoryFull [OK]");
        // The refused mail stays saved.
        Assert.Single(GameSaveData.instance.mailDataManager.mails);
    }

    /// <summary>A second member (another player): a guest that creates its group and talks to the guild server.</summary>
    sealed class Member : OtherPlayer
    {
        public readonly GuildServer_PIDL.Proxy guildProxy = new GuildServer_PIDL.Proxy();
        public readonly GuildServer_PIDL.Stub guildStub = new GuildServer_PIDL.Stub();
        /// <summary>
        /// Filled by the stub's handlers and read by the test's Pump condition, so both sides lock
        /// it.
        /// </summary>
        readonly List<string> acks = new List<string>();

        public Member(string nickname)
        {
            // Signs in first, then sets the answer handlers before joining the guild server port
            // with this proxy and stub.
            SignIn(nickname);
            // Each answer becomes a line such as Join OK; Dropout adds the member count left, and
            // Refresh adds the member count over all guilds sent.
            guildStub.Ack_JoinGuild = (r, c, err, data) => Ack("Join " + err);
            guildStub.Ack_DonateMoneyToGuild = (r, c, err, change, data) => Ack("Donate " + err);
            guildStub.Ack_RefreshGuildDatas = (r, c, err, datas) => Ack("Refresh " + datas.Sum(g => g.members.Count));
            guildStub.Ack_DropoutGuildMember = (r, c, err, data) => Ack("Dropout " + err + " " + data.members.Count);
            Join(ServerInfo.guildserver_port, guildProxy, guildStub);
        }

        bool Ack(string line)
        {
            lock (acks) acks.Add(line);
            return true;
        }

        public bool Acked(string line)
        {
            lock (acks) return acks.Contains(line);
        }
    }

    static T Live<T>(string name) where T : Component
    {
        // Includes inactive objects, so a hidden element is found and its isVisible can be read;
        // returns null when no object has that name.
        return UnityEngine.Object.FindObjectsOfType<T>(true).FirstOrDefault(r => r.gameObject.name == name);
    }

    /// <summary>A guild donation dialog for an item, with its amount typed.</summary>
    static GUIData_GuildDonation Donation(string itemGuid, string amount)
    {
        // Builds the dialog on a new GameObject instead of opening it, and adds an InputField to
        // hold the typed amount.
        var donation = new GameObject("Donation").AddComponent<GUIData_GuildDonation>();
        donation.itemGuid = itemGuid;
        donation.donationExp = donation.gameObject.AddComponent<InputField>();
        donation.donationExp.text = amount;
        return donation;
    }

    /// <summary>The first client opens the guild window and creates a guild there, paying its cost.</summary>
    GuildData CreateGuild(string name)
    {
        DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_Guild");
        // The begin element must be visible before creation; pattern 1 and edge 0 are chosen, the
        // name typed, and GuildMain waited for.
        Assert.True(EngineLoop.RunUntil(() => Live<DoozyUI.UIElement>("GuildBegin") != null && Live<DoozyUI.UIElement>("GuildBegin").isVisible, 20f), string.Join("\n", log));
        var creation = UnityEngine.Object.FindObjectOfType<GUI_GuildCreation>();
        creation.SelectPattern(1);
        creation.SelectEdge(0);
        creation.guildName.text = name;
        creation.CreateGuild();
        Assert.True(EngineLoop.RunUntil(() => Live<DoozyUI.UIElement>("GuildMain").isVisible, 20f), string.Join("\n", log));
        // The result is the API's current guild, read after GuildMain shows.
        return Starter.API.Guild.GuildData;
    }

    [Fact]
    public void AGuildCreatedByOneClientIsJoinedByASecondWhoseDonationAndDropoutEveryWindowShows()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        BootToTheTown();
        GuildData guild = CreateGuild("Knights");
        Assert.Equal("Knights", guild.guildName);
        // 1000 starting gold minus the creation cost leaves 900, so creating a guild costs 100.
        Assert.Equal(900, Held("item-gold"));
        Assert.Equal("Knights", Live<TextMeshProUGUI>("MainName").text);

        using (var ann = new Member("Ann"))
        {
            // Ann asks to join with the guild's and her group's uids and pumps until Join OK; the
            // first client's window then shows 2 of 10 members.
            ann.guildProxy.Req_JoinGuild(HostID.HostID_Server, RmiContext.ReliableSend, guild.guilduid, ann.group.groupuid);
            ann.Pump(() => ann.Acked("Join OK"));
            Assert.True(EngineLoop.RunUntil(() => Live<TextMeshProUGUI>("MainMembers").text == "2/10", 20f), string.Join("\n", log));

            // The donation names the uid of Ann's gold stack and 300 as the amount.
            long gold = ann.group.inventory.Find(r => r.item_guid == "item-gold").uid;
            ann.guildProxy.Req_DonateMoneyToGuild(HostID.HostID_Server, RmiContext.ReliableSend, guild.guilduid, ann.group.groupuid, gold, 300);
            ann.Pump(() => ann.Acked("Donate OK"));
            Assert.True(EngineLoop.RunUntil(() => Live<TextMeshProUGUI>("MainMoney").text == "300", 20f), string.Join("\n", log));

            // The manager drops the member out from the member list; the dropped member is told too.
            Func<GUIData_GuildMember> annRow = () => UnityEngine.Object.FindObjectsOfType<GUIData_GuildMember>().FirstOrDefault(r => r.guildMember != null && r.guildMember.groupNickname == "Ann");
            Assert.True(EngineLoop.RunUntil(() => annRow() != null, 20f));
            annRow().OnClick_DropoutGuildMember();
            // Dropout OK 1 means one member remains after the manager removes Ann.
            ann.Pump(() => ann.Acked("Dropout OK 1"));
            Assert.True(EngineLoop.RunUntil(() => Live<TextMeshProUGUI>("MainMembers").text == "1/10", 20f), string.Join("\n", log));
        }
    }

    [Fact]
    public void GuildRulesAnEmptyNameAttendanceOnceADayAndALevelUpPaidFromTheGuildsMoney()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        servers.startingItems.Add(new KeyValuePair<string, int>("item-potion", 40));
        BootToTheTown();
        var errors = new List<string>();
        Action<string> onError = errors.Add;
        // Errors are collected through OnErrorMessage and unhooked in finally, so later tests do
        // not add to this list.
        GameManager.OnErrorMessage += onError;
        try
        {
            DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_Guild");
            Assert.True(EngineLoop.RunUntil(() => UnityEngine.Object.FindObjectOfType<GUI_GuildCreation>() != null, 20f), string.Join("\n", log));
            // Creating without typing a name gives only the no-name error.
            UnityEngine.Object.FindObjectOfType<GUI_GuildCreation>().CreateGuild();
            Assert.Equal(new[] { "Error_ThereIsNoGuildName" }, errors);
        }
        finally { GameManager.OnErrorMessage -= onError; }
        EngineLoop.RunFor(0.5f);
        Assert.Null(Starter.API.Guild.GuildData);
        // After half a second still no guild exists and no gold was paid.
        Assert.Equal(1000, Held("item-gold"));

        GuildData guild = CreateGuild("Knights");
        var main = UnityEngine.Object.FindObjectOfType<GUI_GuildMain>();
        main.Attendace();
        // The first attendance shows 10 experience; a second the same day is refused with a
        // notice.
        Assert.True(EngineLoop.RunUntil(() => Live<TextMeshProUGUI>("AttendanceExp").text == "10", 20f), string.Join("\n", log));
        main.Attendace();
        WaitFor("[MessageBox] Notice: ErrorCode/AttendedToday [OK]");
        UnityEngine.Object.FindObjectOfType<GUI_MessageBox>().OK();

        // 40 of the 43 potions give 40 experience, 300 gold the money the next level costs (200).
        Live<InputField>("ItemAmount").text = "40";
        Live<GUIData_GuildDonationAndLevelUp>("ItemDonation").OnClick_DonationItem();
        // 50 is the 10 from attendance plus 40 from the potions.
        Assert.True(EngineLoop.RunUntil(() => Starter.API.Guild.GuildData.guildExp == 50, 20f), string.Join("\n", log));
        Live<InputField>("GoldAmount").text = "300";
        Live<GUIData_GuildDonationAndLevelUp>("GoldDonation").OnClick_Donation();
        Assert.True(EngineLoop.RunUntil(() => Starter.API.Guild.GuildData.money == 300, 20f), string.Join("\n", log));
        Assert.Equal(600, Held("item-gold"));
        // 1000 - 100 for the guild - 300 donated = 600 gold; 43 - 40 = 3 potions.
        Assert.Equal(3, Held("item-potion"));

        Live<GUIData_GuildDonationAndLevelUp>("LevelUp").OnClick_LevelUp();
        Assert.True(EngineLoop.RunUntil(() => Live<TextMeshProUGUI>("MainLevel").text == "LV.2", 20f), string.Join("\n", log));
        // The level-up is paid from the guild's money: 300 - 200 = 100 shown.
        Assert.Equal("100", Live<TextMeshProUGUI>("MainMoney").text);

        // The donation dialog's item button gives the guild experience for the item, not money.
        double exp = Starter.API.Guild.GuildData.guildExp;
        Donation("item-potion", "3").OnClick_DonationItem();
        Assert.True(EngineLoop.RunUntil(() => Held("item-potion") == 0, 20f), string.Join("\n", log));
        // exp is read first, so the check is that 3 potions add 3 and the money is unchanged.
        Assert.Equal(exp + 3, Starter.API.Guild.GuildData.guildExp);
        Assert.Equal("100", Live<TextMeshProUGUI>("MainMoney").text);
    }

    [Fact]
    public void AMemberJoinsAnotherGroupsGuildFromTheListAndLeavesFromItsOwnRowBackToTheBeginWindow()
    {
        servers.startingItems.Add(new KeyValuePair<string, int>("item-gold", 1000));
        BootToTheTown();
        using (var ann = new Member("Ann"))
        {
            // Ann, not the first client, creates Knights, so the first client meets it only in the
            // guild list.
            ann.guildProxy.Req_CreateGuild(HostID.HostID_Server, RmiContext.ReliableSend, ann.group.groupuid, "Knights", 0, 1);
            // The first client is sent the guilds once the guild is made.
            ann.Pump(() => GameSaveData.instance.guildDatas.Count == 1);

            DoozyUI.UIManager.SendGameEvent("OpenWindow_GUI_Guild");
            Func<GUIData_Guild> row = () => UnityEngine.Object.FindObjectsOfType<GUIData_Guild>().FirstOrDefault(r => r.guildData != null);
            Assert.True(EngineLoop.RunUntil(() => row() != null, 20f), string.Join("\n", log));
            Assert.Equal("Knights", row().guildName.text);
            row().OnClick_Join();
            Assert.True(EngineLoop.RunUntil(() => Live<DoozyUI.UIElement>("GuildMain").isVisible && Live<TextMeshProUGUI>("MainMembers").text == "2/10", 20f), string.Join("\n", log));
            // Joining from the row opens GuildMain with two members and Ann shown as leader.
            Assert.Equal("Ann", Live<TextMeshProUGUI>("MainLeader").text);
            // A member's gold donation is paid from its own gold.
            Donation("item-gold", "100").OnClick_Donation();
            Assert.True(EngineLoop.RunUntil(() => Held("item-gold") == 900, 20f), string.Join("\n", log));

            Func<GUIData_GuildMember> own = () => UnityEngine.Object.FindObjectsOfType<GUIData_GuildMember>().FirstOrDefault(r => r.guildMember != null && r.guildMember.groupNickname == "Hero");
            Assert.True(EngineLoop.RunUntil(() => own() != null, 20f));
            own().OnClick_DropoutGuildMember();
            // Dropping out from its own row returns the first client to GuildBegin with no guild.
            Assert.True(EngineLoop.RunUntil(() => Live<DoozyUI.UIElement>("GuildBegin").isVisible, 20f), string.Join("\n", log));
            Assert.Null(Starter.API.Guild.GuildData);
            // Ann's refresh answer then counts 1 member over all guilds.
            ann.Pump(() => ann.Acked("Refresh 1"));
        }
    }
}
