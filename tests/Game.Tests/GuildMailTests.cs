using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Mail typed on the servers' console, taken and deleted from the mail list; the guild with two members.</summary>
[Collection("ServerPorts")]
public class GuildMailTests : BootTestSupport
{
    /// <summary>The mail list's live rows, in order.</summary>
    static GUIData_Mail[] MailRows()
    {
        return UnityEngine.Object.FindObjectsOfType<GUIData_Mail>().Where(r => r.listElement && r.gameObject.activeSelf).ToArray();
    }

    static int Held(string guid)
    {
        return GameSaveData.instance.playerData.inventory.items.FindAll(r => r.item_guid == guid).Sum(r => r.Count);
    }

    GUI_MailList OpenMailList()
    {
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
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.mailDataManager.mails.Count == 2, 20f), string.Join("\n", log));
        OpenMailList();
        Assert.Equal("Gift", MailRows()[0].textTitle.text);

        MailRows()[0].TakeItem();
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
        Assert.Equal(0, Held("item-sword"));
        Assert.True(UnityEngine.Object.FindObjectOfType<GUI_MailList>().emptyElement.isVisible);
    }

    [Fact]
    public void TakeAllTakesWhatFitsAndKeepsTheMailAFullInventoryCannotHold()
    {
        BootToTheTown();
        servers.Command("mail Hero item-sword 2 Swords");
        servers.Command("mail Hero item-sword 100 Armory");
        servers.Command("mail Hero item-gold 50 Gold");
        GUI_MailList list = OpenMailList();
        Assert.True(EngineLoop.RunUntil(() => MailRows().Length == 3, 20f), string.Join("\n", log));

        list.TakeAllItem();
        Assert.True(EngineLoop.RunUntil(() => Held("item-gold") == 50, 20f), string.Join("\n", log));
        Assert.Equal(2, Held("item-sword"));
        Assert.Equal("Armory", MailRows().Single().textTitle.text);

        // Taken alone, the same mail is refused with the error's box.
        MailRows()[0].TakeItem();
        WaitFor("[MessageBox] Notice: ErrorCode/MailTakeItemInventoryFull [OK]");
        Assert.Single(GameSaveData.instance.mailDataManager.mails);
    }
}
