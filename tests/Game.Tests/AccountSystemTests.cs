/*
 * Drives the booted client through sign-in with each provider, provider linking and unlinking,
 * moving a group by account code, deletion, blocking and terms, attendance, the operator's kick
 * and cheats. Each test starts with BootToTheTown from the base class, which starts the servers
 * and walks from the logo scene into the field. It then calls UI methods directly, sends operator
 * commands through servers.Command, and waits with WaitFor or EngineLoop.RunUntil, whose failures
 * print the collected log. The "ServerPorts" collection keeps these tests from running together,
 * so each stays alone on the client's ports.
 */
using System;
using Starter.Servers;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>Sign-in, the login's cases, the account's change and deletion, attendance, the servers' pushes and cheats.</summary>
[Collection("ServerPorts")]
public class AccountSystemTests : BootTestSupport
{
    /// <summary>
    /// Searches every object of type T, inactive ones included (the true argument), so it reaches
    /// parts of a window that is not shown yet. It returns the first whose GameObject has this
    /// name, or null when none does.
    /// </summary>
    static T Live<T>(string name) where T : Component
    {
        return Array.Find(UnityEngine.Object.FindObjectsOfType<T>(true), r => r.gameObject.name == name);
    }

    /// <summary>
    /// Calls the public method named by button, such as Yes or OK, on the first GUI_MessageBox
    /// found, by reflection, as pressing that button would. The box must already exist when this
    /// runs.
    /// </summary>
    void Press(string button)
    {
        typeof(GUI_MessageBox).GetMethod(button).Invoke(UnityEngine.Object.FindObjectOfType<GUI_MessageBox>(), null);
    }

    /// <summary>
    /// The window opens only through the game event "OpenWindow_" plus its name. The wait, up to 20
    /// seconds of the loop, ends on the window's "GUIScene Open" log line.
    /// </summary>
    void OpenWindow(string name)
    {
        DoozyUI.UIManager.SendGameEvent("OpenWindow_" + name);
        Assert.True(EngineLoop.RunUntil(() => Logged("GUIScene Open : " + name), 20f), string.Join("\n", log));
    }

    void BackToTheTitleAndLogin()
    {
        // Clearing first means later waits match only lines from this new pass. Without it, the
        // WaitGameStart line from the first boot would satisfy WaitFor at once.
        lock (log) log.Clear();
        GameManager.ReturnToTitle();
        WaitFor("EnterState : WaitGameStart");
        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoState("Login");
    }

    /// <summary>
    /// Runs once per listed provider. Passing means the saved AuthProvider is the one chosen and
    /// the nickname typed at the first start came back.
    /// </summary>
    [Theory]
    [InlineData(AuthProviderType.Google)]
    [InlineData(AuthProviderType.GooglePlay)]
    [InlineData(AuthProviderType.Facebook)]
    public void EachProviderSignsInToTheGame(AuthProviderType provider)
    {
        BootToTheTown("Signed", provider);

        Assert.Equal(provider, GameSaveData.AuthProvider);
        Assert.Equal("Signed", GameSaveData.instance.playerData.user_name);
    }

    [Fact]
    public void AGuestLinkedToGoogleSignsInAsTheSameAccountAgain()
    {
        // Starts as a guest, BootToTheTown's default. It links Google through the option window's
        // Google entry and the Yes confirmation, then signs out and logs in again. The same
        // useruid afterwards shows the link kept the group's account.
        BootToTheTown("Linker");
        long useruid = GameSaveData.instance.useruid;
        OpenWindow("GUI_Option");
        Live<GUI_AuthState>("Google").LinkProvider();
        Press("Yes");
        WaitFor("Account link success with <Google>.");
        Assert.Equal(AuthProviderType.Google, GameSaveData.AuthProvider);

        // The next start signs in with Google.
        Starter.Auth.FirebaseAuth.SignOut();
        BackToTheTitleAndLogin();
        Assert.True(EngineLoop.RunUntil(() => EnteredField() != null && GameSaveData.instance.playerData.user_name == "Linker", 20f), string.Join("\n", log));
        Assert.Equal(useruid, GameSaveData.instance.useruid);
    }

    [Fact]
    public void UnlinkingOneOfTwoLinkedProvidersLeavesTheOtherLinked()
    {
        BootToTheTown("Twice");
        OpenWindow("GUI_Option");
        Live<GUI_AuthState>("Google").LinkProvider();
        Press("Yes");
        WaitFor("Account link success with <Google>.");

        var facebook = Live<GUI_AuthState>("Facebook");
        // StartCoroutine needs a component, so the Facebook entry only hosts these coroutines. The
        // Facebook login must report success before its link is started.
        facebook.StartCoroutine(Starter.Auth.Facebook.instance.LoginProcess());
        Assert.True(EngineLoop.RunUntil(() => Starter.Auth.Facebook.instance.IsLoginSuccess, 20f), string.Join("\n", log));
        facebook.StartCoroutine(Starter.Auth.FirebaseAuth.LinkWithProviderAsync(AuthProviderType.Facebook));
        Assert.True(EngineLoop.RunUntil(() => Starter.Auth.FirebaseAuth.IsLinkedProvider(AuthProviderType.Facebook), 20f), string.Join("\n", log));

        facebook.StartCoroutine(Starter.Auth.FirebaseAuth.UnlinkProviderAsync(AuthProviderType.Google));
        Assert.True(EngineLoop.RunUntil(() => !Starter.Auth.FirebaseAuth.IsLinkedProvider(AuthProviderType.Google), 20f), string.Join("\n", log));
        Assert.True(Starter.Auth.FirebaseAuth.IsLinkedProvider(AuthProviderType.Facebook));
    }

    [Fact]
    public void AnAccountCodeMovesTheGroupToAnotherSignInAndAWrongCodeIsRefused()
    {
        BootToTheTown("Mover");
        OpenWindow("GUI_Option");
        // The Code text fills in some time after the window opens, so the test waits for it before
        // reading the ID and code.
        Assert.True(EngineLoop.RunUntil(() => !string.IsNullOrEmpty(Live<TextMeshProUGUI>("Code").text), 20f));
        string id = Live<TextMeshProUGUI>("ID").text, code = Live<TextMeshProUGUI>("Code").text;

        // Another device: a new guest at the title.
        lock (log) log.Clear();
        Starter.Auth.FirebaseAuth.SignOut();
        GameManager.ReturnToTitle();
        WaitFor("EnterState : WaitGameStart");
        Live<TMP_InputField>("ID").text = id;
        // The wrong code always differs from the real one: it is 111111, or 222222 when the real
        // code is 111111.
        Live<TMP_InputField>("Code").text = code == "111111" ? "222222" : "111111";
        UnityEngine.Object.FindObjectOfType<GUI_AccountChange>().Change();
        WaitFor("[MessageBox] Notice: ErrorCode/AccountCodeIsNotMatched [OK]");
        Press("OK");
        Live<TMP_InputField>("Code").text = code;
        UnityEngine.Object.FindObjectOfType<GUI_AccountChange>().Change();
        WaitFor("[MessageBox] Confirm: AccountChangeSuccess [OK]");
        Press("OK");

        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoState("Login");
        Assert.True(EngineLoop.RunUntil(() => EnteredField() != null && GameServer.IsConnected, 20f), string.Join("\n", log));
        Assert.Equal("Mover", GameSaveData.instance.playerData.user_name);
        // The useruid after the second login equals the ID read on the first sign-in, so the group
        // moved to the new guest.
        Assert.Equal(id, GameSaveData.instance.useruid.ToString());
    }

    [Fact]
    public void DeletingTheAccountReturnsToTheTitleAndTheNextLoginAsksForANewNickname()
    {
        BootToTheTown("Leaver");
        OpenWindow("GUI_Option");
        UnityEngine.Object.FindObjectOfType<GUI_Option>().CancelAccount();
        // The log is cleared between CancelAccount and Yes. The check below that no
        // DisconnectedServer box appeared therefore covers only the deletion's way back to the
        // title.
        lock (log) log.Clear();
        Press("Yes");
        WaitFor("EnterState : WaitGameStart");
        Assert.False(Logged("[MessageBox] DisconnectedServer_Title: DisconnectedServer [OK]"));

        UnityEngine.Object.FindObjectOfType<GUI_Intro>().GoState("Login");
        // Being asked for a nickname again shows the next login found no group.
        WaitFor("EnterState : EnterNickname");
    }

    [Fact]
    public void BlockedAccountsStopAtTheNoticeAndTheTermsAreAcceptedBeforeThePatch()
    {
        BootToTheTown("Rules");
        // The operator command blocks the group for 1 with the reason spam. The notice line the
        // login then logs carries that reason.
        servers.Command("block Rules 1 spam");
        BackToTheTitleAndLogin();
        WaitFor("[GUI_LoginBlockNotify] LoginBlockDate spam");

        servers.Command("unblock Rules");
        servers.Command("terms Rules");
        BackToTheTitleAndLogin();
        WaitFor("EnterState : TermsOfService");
        var terms = UnityEngine.Object.FindObjectOfType<GUI_TermsOfService>();
        // Only one of the two toggles is on here. After a second of frames the state must still
        // not reach Patch, so both consents are needed.
        terms.termsOfService.isOn = true;
        terms.UpdateUI();
        EngineLoop.RunFor(1f);
        Assert.False(Logged("EnterState : Patch"));
        terms.personalInformationProtectionPolicy.isOn = true;
        terms.UpdateUI();
        WaitFor("EnterState : Patch");
    }

    [Fact]
    public void TodaysAttendanceRewardIsMailedOnce()
    {
        BootToTheTown("Daily");
        OpenWindow("GUI_Calendar");
        var attendance = UnityEngine.Object.FindObjectOfType<GUIData_Attendance>();

        // The first attendance of the day mails one reward, item-gold, whose raw title is "1", and
        // marks today Attended.
        attendance.Attend();
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.mailDataManager.mails.Count == 1, 20f), string.Join("\n", log));
        Packet.MailData mail = GameSaveData.instance.mailDataManager.mails[0];
        Assert.Equal("item-gold", mail.item.item_guid);
        Assert.Equal("1", mail.title);
        Assert.Equal(AttendanceRewardState.State.Attended, attendance.TodayRewardState);

        // A second attendance the same day is refused with AlreadyAttended, and the mail count
        // stays at one.
        attendance.Attend();
        WaitFor("[MessageBox] Notice: ErrorCode/AlreadyAttended [OK]");
        Assert.Single(GameSaveData.instance.mailDataManager.mails);

        // The mail list shows it with the reward's own title.
        OpenWindow("GUI_Mail");
        Assert.True(EngineLoop.RunUntil(() => Array.Exists(UnityEngine.Object.FindObjectsOfType<GUIData_Mail>(), r => r.listElement && r.gameObject.activeSelf && r.textTitle.text == "Attendance day 1"), 20f), string.Join("\n", log));
    }

    [Fact]
    public void TheOperatorsDisconnectShowsItsReasonAndReturnsToTheTitle()
    {
        BootToTheTown("Kicked");
        servers.Command("kick Kicked");
        // The client hangs up itself (no leave news of its own) and shows the reason.
        WaitFor("[MessageBox] DisconnectedServer_Title: ErrorCode/ForceDisconnectedByOperator [OK]");
        Assert.False(GameServer.IsConnected);

        // Clearing before OK makes the next WaitGameStart the return caused by this box, not the
        // one from the boot.
        lock (log) log.Clear();
        Press("OK");
        WaitFor("EnterState : WaitGameStart");
    }

    [Fact]
    public void AWindowOpensAgainAfterAReturnToTheTitle()
    {
        BootToTheTown("Again");
        OpenWindow("GUI_Mail");
        BackToTheTitleAndLogin();
        Assert.True(EngineLoop.RunUntil(() => EnteredField() != null && GameServer.IsConnected, 20f), string.Join("\n", log));
        // Mails one item-potion to the group with the title Gift, which the list row must show
        // after the window is opened a second time.
        servers.Command("mail Again item-potion 1 Gift");
        Assert.True(EngineLoop.RunUntil(() => GameSaveData.instance.mailDataManager.mails.Count == 1, 20f), string.Join("\n", log));

        OpenWindow("GUI_Mail");
        Assert.True(EngineLoop.RunUntil(() => Array.Exists(UnityEngine.Object.FindObjectsOfType<GUIData_Mail>(), r => r.listElement && r.gameObject.activeSelf && r.textTitle.text == "Gift"), 20f), string.Join("\n", log));
    }

    [Fact]
    public void ACheatAddsAnItemOnlyForADeveloper()
    {
        BootToTheTown("Cheater");
        // The first attempt runs as a normal user and must end in the operator's refusal box.
        Cheat_UI.SendItemAdd("item-gold", 100);
        WaitFor("[MessageBox] Notice: ErrorCode/ThisActionIsNotAllowedByOperator [OK]");
        Press("OK");

        // After the user type becomes Developer the test logs in again before the same cheat. It
        // then expects exactly 100 item-gold.
        servers.Command("usertype Cheater Developer");
        BackToTheTitleAndLogin();
        Assert.True(EngineLoop.RunUntil(() => EnteredField() != null && GameServer.IsConnected, 20f), string.Join("\n", log));
        Cheat_UI.SendItemAdd("item-gold", 100);
        Assert.True(EngineLoop.RunUntil(() => Starter.API.Inventory.Exist("item-gold"), 20f), string.Join("\n", log));
        Assert.Equal(100, Starter.API.Inventory.Find(r => r.item_guid == "item-gold").Count);
    }

    [Fact]
    public void TheCheatPanelsRemoveButtonPressedOnItsOnGUITakesTheItemOut()
    {
        BootToTheTown("Panel");
        servers.Command("usertype Panel Developer");
        // Its Inventory part, the potion slot's toggle, then the potion's Remove.
        foreach (string control in new[] { "Inventory", "potion", "Remove" })
        {
            // One frame runs after each press so the panel's next OnGUI pass draws the control the
            // following press looks for.
            GUILayout.Press(control);
            EngineLoop.RunFrames(1);
        }
        // The potion exists because the base class gives each new group three item-potion.
        Assert.True(EngineLoop.RunUntil(() => !Starter.API.Inventory.Exist("item-potion"), 20f), string.Join("\n", log));
    }
}
