// Stand-in for the game's friend, party and chat window scenes (stubs/, not the engine's scenes): their root objects
// with the components and inspector links the social code reads; each list is drawn as a log line when it refreshes.
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public static partial class Scenes
{
    static readonly bool s_SocialWindows = Window("GUI_Friend", BuildFriends) && Window("GUI_Party", BuildParty) && Window("GUI_Chat", BuildChat);

    /// <summary>
    /// The friend window (event OpenWindow_GUI_Friend): the friend list (friends, requests sent and received; two rows
    /// "Friend"), the search results (two rows "Found"), the invite link button and the new-request notice.
    /// </summary>
    static void BuildFriends()
    {
        var window = new GameObject("GUI_Friend", typeof(RectTransform)).transform;
        var friends = Ui<GUI_FriendList>("GUI_FriendList", window);
        friends.displayType = GUI_FriendList.DisplayType.Online | GUI_FriendList.DisplayType.Offline | GUI_FriendList.DisplayType.Request | GUI_FriendList.DisplayType.Receive;
        FriendRows(friends, "Friend");
        var search = Ui<GUI_FriendList>("SearchList", window);
        search.showSearchResult = true;
        FriendRows(search, "Found");
        // The invite button: shares a link that adds this player as a friend of whoever opens it.
        Ui<GUI_DynamicLinkEvent>("GUI_DynamicLinkEvent", window);
        var notice = Ui<GUI_FriendNotify>("GUI_FriendNotify", window);
        notice.checkProcess.Add(Packet.FriendData.Progress.Receiving);
        notice.activeEvent.AddPersistentListener(new UnityAction(() => Debug.Log("[GUI_FriendNotify] a friend request waits")));
    }

    static void FriendRows(GUI_FriendList list, string rowName)
    {
        list.guiElements = new GameObject[2];
        for (int i = 0; i < list.guiElements.Length; i++)
        {
            var row = Ui<GUIData_Friend>(rowName, list.transform);
            var info = row.gameObject.AddComponent<GUIExt_Friend_TextInfo>();
            info.m_guiFriendData = row;
            info.m_text = Ui<TextMeshProUGUI>("Text", row.transform);
            info.m_format = "{0}#{9}";
            list.guiElements[i] = row.gameObject;
        }
        list.ListRefreshed.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[{0}] {1}", list.name, string.Join(", ",
            list.guiElements.Select(r => r.GetComponent<GUIData_Friend>()).Where(r => r.gameObject.activeSelf && r.FriendData != null)
                .Select(r => r.GetComponentInChildren<TextMeshProUGUI>().text + " " + r.FriendData.progress + " " + r.FriendData.groupdata.state)))));
    }

    /// <summary>
    /// The party window (event OpenWindow_GUI_Party): the party with its leave button and invite policy toggle, and the
    /// member list (three rows "PartyMember", the most a party holds).
    /// </summary>
    static void BuildParty()
    {
        var window = new GameObject("GUI_Party", typeof(RectTransform)).transform;
        var party = Ui<GUIData_Party>("Party", window);
        var option = party.gameObject.AddComponent<GUIExt_Party_AnyoneInviteOption>();
        option.data = party;
        option.m_isAnyoneCanInvite = Ui<Toggle>("AnyoneCanInvite", party.transform);
        option.m_isAnyoneCanInvite.onValueChanged.AddPersistentListener(new UnityAction<bool>(on => Debug.LogFormat("[GUI_Party] anyone can invite: {0}", on)));

        var list = Ui<GUI_PartyMemberList>("GUI_PartyMemberList", window);
        list.guiElements = new GameObject[PartyInfo.MaxPartyMember];
        for (int i = 0; i < list.guiElements.Length; i++)
        {
            var row = Ui<GUIData_PartyMember>("PartyMember", list.transform);
            var info = row.gameObject.AddComponent<GUIExt_PartyMember_TextInfo>();
            info.data = row;
            info.text = Ui<TextMeshProUGUI>("Text", row.transform);
            info.format = "{0}";
            list.guiElements[i] = row.gameObject;
        }
        list.ListRefreshed.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_PartyMemberList] {0}", string.Join(", ",
            Starter.API.Party.Members.Select(r => r.groupData.nickname + (r.isLeader ? " (leader)" : ""))))));
    }

    /// <summary>
    /// The chat window (event OpenWindow_GUI_Chat): a tab per chat type (lists "World", "Region", "Party", "Guild", each with
    /// its input "WorldInput" ... and send button "WorldSend" ...), rows from one pool ("MyChat" / "OtherChat", their line
    /// "MyLine" / "OtherLine"), and the whisper tab: the whisper users (two rows "WhisperUser") and the whisper list
    /// "Whisper" (input "WhisperInput", button "WhisperSend").
    /// </summary>
    static void BuildChat()
    {
        var chatWindow = Root<GUI_ChatWindow>("GUI_ChatWindow");
        chatWindow.gameObject.AddComponent<DoozyUI.UIElement>();
        chatWindow.m_textChatType = Ui<TextMeshProUGUI>("ChatType", chatWindow.transform);
        var emoticon = Ui<GUIData_Emoticon>("Emoticon", chatWindow.transform);
        var pool = Ui<GUI_ChatObjectPool>("ChatPool", chatWindow.transform);
        pool.objectPoolRoot = pool.gameObject;
        pool.prefabMyChat = ChatRow("MyChat", "MyLine");
        pool.prefabOtherChat = ChatRow("OtherChat", "OtherLine");
        foreach (var type in new[] { Packet.ChatData.ChatType.World, Packet.ChatData.ChatType.Region, Packet.ChatData.ChatType.Party, Packet.ChatData.ChatType.Guild })
            ChatList(type.ToString(), type, chatWindow, pool, emoticon);

        var whisper = Ui<GUI_Whisper>("GUI_Whisper", chatWindow.transform);
        chatWindow.m_whisper = whisper;
        chatWindow.m_selectionWhipster = Ui<Button>("WhisperTab", chatWindow.transform).gameObject.AddComponent<GUI_SelectionElement>();
        whisper.m_chatList = ChatList("Whisper", Packet.ChatData.ChatType.OnevsOne, chatWindow, pool, emoticon);
        whisper.m_chatList.transform.SetParent(whisper.transform, false);
        var users = Ui<GUI_WhisperUserList>("GUI_WhisperUserList", whisper.transform);
        whisper.m_userList = chatWindow.m_whisperUserList = users;
        users.guiElements = new GameObject[2];
        for (int i = 0; i < users.guiElements.Length; i++)
        {
            var row = Ui<GUIData_MessengerUser>("WhisperUser", users.transform);
            row.m_whisperUser = true;
            row.m_chatList = whisper.m_chatList;
            row.m_nickname = Ui<TextMeshProUGUI>("Nickname", row.transform);
            row.m_tag = Ui<TextMeshProUGUI>("Tag", row.transform);
            row.m_lastChatMessage = Ui<TextMeshProUGUI>("LastMessage", row.transform);
            row.gameObject.AddComponent<Button>().onClick.AddPersistentListener(new UnityAction(row.OpenChat));
            users.guiElements[i] = row.gameObject;
        }
        users.ListRefreshed.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[GUI_WhisperUserList] {0}", string.Join(", ",
            users.guiElements.Select(r => r.GetComponent<GUIData_MessengerUser>()).Where(r => r.gameObject.activeSelf && r.UserData != null)
                .Select(r => r.m_nickname.text + r.m_tag.text + ": " + r.m_lastChatMessage.text)))));
    }

    static GUI_ChatList ChatList(string name, Packet.ChatData.ChatType type, GUI_ChatWindow window, GUI_ChatObjectPool pool, GUIData_Emoticon emoticon)
    {
        var list = Ui<GUI_ChatList>(name, window.transform);
        list.ChatType = type;
        list.m_chatWindow = window;
        list.m_pool = pool;
        list.emoticon = emoticon;
        list.m_chatListRoot = Ui<VerticalLayoutGroup>(name + "Lines", list.transform).gameObject;
        list.chatListScroll = Ui<ScrollRect>(name + "Scroll", list.transform);
        list.m_inputMessage = Ui<TMP_InputField>(name + "Input", list.transform);
        list.m_sendButton = Ui<Button>(name + "Send", list.transform);
        return list;
    }

    /// <summary>A chat row: one line with the type, the sender and the message.</summary>
    static GameObject ChatRow(string name, string lineName)
    {
        var row = EngineLoop.CreatePrefab(name, typeof(RectTransform), typeof(GUIData_Chat)).GetComponent<GUIData_Chat>();
        row.lineText = true;
        row.textMessage = Ui<TextMeshProUGUI>(lineName, row.transform);
        return row.gameObject;
    }
}
