// Stand-in for the game's guild window scene (stubs/, not the engine's scenes): its root objects with the
// components and inspector links the guild code reads.
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using TMPro;

public static partial class Scenes
{
    static readonly bool s_GuildWindows = Window("GUI_Guild", BuildGuild);

    /// <summary>
    /// The guild window (opened by the event OpenWindow_GUI_Guild): GUI_Guild shows the begin part (the guilds to join,
    /// the creation) without a guild, the main part (the guild, its members, the donation, level-up and join level
    /// dialogs) with one; the events BeginGuild and MainGuildWindow switch between them.
    /// </summary>
    static void BuildGuild()
    {
        // Serialized fills only the fields that GetFields finds on the component's own type, so a
        // private SerializeField field declared in a base class stays null here, while Unity's
        // scene loading gives it an empty value; it also fills public fields marked NonSerialized,
        // which Unity does not serialize and leaves as their initializers set them.
        var guild = Serialized(Root<GUI_Guild>("GUI_Guild"));
        var mark = Ui<GUIData_GuildMark>("GuildMark", guild.transform);
        mark.patterns = new[] { Resources.Load<Sprite>("GuildPattern0"), Resources.Load<Sprite>("GuildPattern1") };
        mark.edges = new[] { Resources.Load<Sprite>("GuildEdge0"), Resources.Load<Sprite>("GuildEdge1") };
        var begin = Ui<DoozyUI.UIElement>("GuildBegin", guild.transform);
        var main = Ui<DoozyUI.UIElement>("GuildMain", guild.transform);
        begin.Hide(true);
        main.Hide(true);
        UnityAction showBegin = () => { main.Hide(true); begin.Show(true); };
        UnityAction showMain = () => { begin.Hide(true); main.Show(true); };
        guild.beginGuildWindow.AddPersistentListener(showBegin);
        guild.MainWindow.AddPersistentListener(showMain);
        OnGameEvent(guild, "BeginGuild", () => showBegin());
        OnGameEvent(guild, "MainGuildWindow", () => showMain());

        var list = Ui<Gui_GuildList>("GuildList", begin.transform);
        list.markData = mark.gameObject;
        list.contentPanel = Ui<RectTransform>("Guilds", list.transform);
        list.inputDonationValue = Ui<InputField>("GuildSearch", list.transform);
        var row = EngineLoop.CreatePrefab("Guild", typeof(RectTransform), typeof(GUIData_Guild)).GetComponent<GUIData_Guild>();
        row.pattern = Ui<Image>("RowPattern", row.transform);
        row.edge = Ui<Image>("RowEdge", row.transform);
        row.level = Ui<TextMeshProUGUI>("RowLevel", row.transform);
        row.guildName = Ui<TextMeshProUGUI>("RowName", row.transform);
        row.memberCount = Ui<TextMeshProUGUI>("RowMembers", row.transform);
        row.guildPower = Ui<TextMeshProUGUI>("RowPower", row.transform);
        row.limit = Ui<TextMeshProUGUI>("RowLimit", row.transform);
        row.description = Ui<TextMeshProUGUI>("RowDescription", row.transform);
        list.element = row.gameObject;

        var creation = Ui<GUI_GuildCreation>("GuildCreation", begin.transform);
        creation.markData = mark.gameObject;
        creation.markGuide = Ui<RectTransform>("MarkGuide", creation.transform).gameObject;
        creation.selectedPattern = Ui<Image>("SelectedPattern", creation.transform);
        creation.selectededge = Ui<Image>("SelectedEdge", creation.transform);
        creation.guildName = Ui<InputField>("GuildNameInput", creation.transform);
        creation.icon = Ui<Image>("CostIcon", creation.transform);
        creation.createCost = Ui<TextMeshProUGUI>("CreateCost", creation.transform);

        var info = Serialized(Ui<GUI_GuildMain>("GuildInfo", main.transform));
        info.markData = mark.gameObject;
        info.pattern = Ui<Image>("MainPattern", info.transform);
        info.edge = Ui<Image>("MainEdge", info.transform);
        info.guildName = Ui<TextMeshProUGUI>("MainName", info.transform);
        info.leader = Ui<TextMeshProUGUI>("MainLeader", info.transform);
        info.memberCount = Ui<TextMeshProUGUI>("MainMembers", info.transform);
        info.money = Ui<TextMeshProUGUI>("MainMoney", info.transform);
        info.joinLevelLimit = Ui<TextMeshProUGUI>("MainJoinLevel", info.transform);
        info.changeJoinLevelLimit = Ui<Button>("ChangeJoinLevel", info.transform).gameObject;
        info.modification = Ui<Button>("Modification", info.transform).gameObject;
        info.description = Ui<InputField>("MainDescription", info.transform);
        info.level = Ui<TextMeshProUGUI>("MainLevel", info.transform);
        info.expGauge = Ui<Image>("MainExpGauge", info.transform);
        info.expValue = Ui<TextMeshProUGUI>("MainExp", info.transform);
        info.increaseExp = Ui<TextMeshProUGUI>("AttendanceExp", info.transform);
        info.increasePoint = Ui<TextMeshProUGUI>("AttendancePoint", info.transform);
        info.levelUpLockButon = Ui<RectTransform>("LevelUpLock", info.transform).gameObject;
        info.lockAttendance = Ui<RectTransform>("AttendanceLock", info.transform).gameObject;

        var members = Ui<GUI_GuildMemberList>("GuildMemberList", main.transform);
        members.contentPanel = Ui<RectTransform>("Members", members.transform);
        members.inputDonationValue = Ui<InputField>("MemberSearch", members.transform);
        var member = EngineLoop.CreatePrefab("Member", typeof(RectTransform), typeof(GUIData_GuildMember)).GetComponent<GUIData_GuildMember>();
        member.character = Ui<Image>("MemberCharacter", member.transform);
        member.level = Ui<TextMeshProUGUI>("MemberLevel", member.transform);
        member.NickName = Ui<TextMeshProUGUI>("MemberName", member.transform);
        member.fightingPower = Ui<TextMeshProUGUI>("MemberPower", member.transform);
        member.Donation = Ui<TextMeshProUGUI>("MemberDonation", member.transform);
        member.withdraw = Ui<Button>("Withdraw", member.transform).gameObject;
        member.settingPosition = Ui<Button>("SettingPosition", member.transform).gameObject;
        member.managerIcon = Ui<Image>("ManagerIcon", member.transform);
        member.assistantManagerIcon = Ui<Image>("AssistantManagerIcon", member.transform);
        members.element = member.gameObject;

        GuildDialog(main, "GoldDonation", GUIData_GuildDonationAndLevelUp.MessageBoxType.GoldDonation, "GoldAmount").itemGuid = "item-gold";
        GuildDialog(main, "ItemDonation", GUIData_GuildDonationAndLevelUp.MessageBoxType.itemDonation, "ItemAmount");
        GuildDialog(main, "LevelUp", GUIData_GuildDonationAndLevelUp.MessageBoxType.LevelUp, null);
        GuildDialog(main, "JoinLevelLimit", GUIData_GuildDonationAndLevelUp.MessageBoxType.ChangeJointLevelLimit, "JoinLevelInput");
    }

    /// <summary>One of the guild's dialogs: its gauges, levels, price, lock and the amount typed (when it takes one).</summary>
    static GUIData_GuildDonationAndLevelUp GuildDialog(Component parent, string name, GUIData_GuildDonationAndLevelUp.MessageBoxType type, string input)
    {
        var dialog = Ui<GUIData_GuildDonationAndLevelUp>(name, parent.transform);
        dialog.essageBoxType = type;
        dialog.gaugeValue = Ui<TextMeshProUGUI>(name + "Gauge", dialog.transform);
        dialog.currentGauge = Ui<Image>(name + "Current", dialog.transform);
        dialog.afterGauge = Ui<Image>(name + "After", dialog.transform);
        dialog.currentLevel = Ui<TextMeshProUGUI>(name + "Level", dialog.transform);
        dialog.nextLevel = Ui<TextMeshProUGUI>(name + "NextLevel", dialog.transform);
        dialog.priceIcon = Ui<Image>(name + "PriceIcon", dialog.transform);
        dialog.priceValue = Ui<TextMeshProUGUI>(name + "Price", dialog.transform);
        dialog.lockButton = Ui<RectTransform>(name + "Lock", dialog.transform).gameObject;
        if (input != null)
            dialog.inputDonationValue = Ui<InputField>(input, dialog.transform);
        return dialog;
    }
}
