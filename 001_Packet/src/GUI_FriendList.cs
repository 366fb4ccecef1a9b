/*
 * A GUI_List that shows either the filtered friend list or friend search results. In list mode it
 * rebuilds m_friends from API.Friend.AllMembers using the displayType flags on each list change.
 * In search mode it starts empty and fills from SearchCompleted. RefreshFriendData and Search send
 * server requests and share one timer, so a request within requestDelay seconds of the last one is
 * ignored.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using TMPro;
using System.Text.RegularExpressions;
using Starter;
using API = Starter.API;
using Starter.Servers;
using Starter.API;
using System;
using Packet;
using Sirenix.OdinInspector;
using Nettention.Proud;

public class GUI_FriendList : GUI_List
{
    /// <summary>
    /// The values are bit flags and can be combined; Online | Offline (3) shows accepted friends in
    /// both states.
    /// </summary>
    [Flags]
    public enum DisplayType
    {
        Online = 1,
        Offline = 2,

        Request = 4,
        Receive = 8,

        Blocked = 16,
    }

    [HideIf("showSearchResult", true), EnumFlags]
    public DisplayType displayType = DisplayType.Online;

    public float requestDelay = 1f;
    public bool showSearchResult = false;

    [SerializeField]
    private TextMeshProUGUI friendCount;

    // 검색 리스트
    private List<FriendData> m_friends = null;

    /// <summary>
    /// A value above 0 means the request cooldown is running.
    /// </summary>
    private float timer = 0f;
    [SerializeField] private int MaxCount = 50;

    void OnEnable()
    {
        timer = 0f;

        if(showSearchResult == true)
        {
            if(m_friends != null)
            {
                m_friends.Clear();
            }

            API.Friend.Event.SearchCompleted += SearchCompleted;

            // Search mode shows no rows until a search result arrives.
            SetListCount(0);
        }
        else
        {
            API.Friend.Event.ListChanged += GameManager_OnFriendDataChanged;
            // Called once directly so that the list is filled on enable without waiting for a
            // change event.
            GameManager_OnFriendDataChanged();
        }
    }

    void OnDisable()
    {
        API.Friend.Event.SearchCompleted -= SearchCompleted;
        API.Friend.Event.ListChanged -= GameManager_OnFriendDataChanged;
    }

    private void GameManager_OnFriendDataChanged()
    {
        var list = API.Friend.AllMembers;
        if (list == null)
            return;

        m_friends = list.FindAll(r =>
        {
            switch (r.progress)
            {
                case FriendData.Progress.Accepted:
                    // Accepted friends are kept only if their current online state matches a
                    // selected flag.
                    return ((displayType & DisplayType.Online) > 0 && r.groupdata.state == SimpleGroupData.State.Online) || 
                        ((displayType & DisplayType.Offline) > 0 && r.groupdata.state == SimpleGroupData.State.Offline);

                case FriendData.Progress.Receiving:
                    return ((displayType & DisplayType.Receive) > 0);

                case FriendData.Progress.Requesting:
                    return ((displayType & DisplayType.Request) > 0);

                case FriendData.Progress.Removed:
                    return false;

                case FriendData.Progress.RemovedByFriend:
                    // Friends who removed this player are shown under the Offline flag.
                    return (displayType & DisplayType.Offline) > 0;

                default:
                    return false;
            }
        });

        if(friendCount != null)
        {
            // Shows for example "12 / 50"; MaxCount only affects this text.
            friendCount.text = $"{m_friends.Count} / {MaxCount}";
        }

        SetListCount(m_friends.Count);
    }

    private void SearchCompleted(List<FriendData> obj)
    {
        if (obj == null)
        {
            // A null result shows no rows but leaves the previous m_friends in place.
            SetListCount(0);
            return;
        }

        m_friends = obj;
        SetListCount(m_friends.Count);
    }

    public override void InitList(GameObject gui, int index)
    {
        GUIData_Friend friendData = gui.GetComponentInChildren<GUIData_Friend>(true);
        if(friendData == null)
        {
            gui.SetActive(false);
            return;
        }

        // Rows beyond the data are cleared and hidden.
        if (m_friends == null || index >= m_friends.Count)
        {
            friendData.SetFriendData(null);
            friendData.gameObject.SetActive(false);
            return;
        }

        friendData.gameObject.SetActive(true);
        friendData.SetFriendData(m_friends[index]);
    }

    public void RefreshFriendData()
    {
        if (timer > 0f)
        {
            return;
        }

        GameServer.Proxy.Req_RefreshFriendData(HostID.HostID_Server, RmiContext.ReliableSend);
        StartCoroutine(CoTimer());
    }

    public void Search(TMP_InputField inputField)
    {
        if(inputField == null)
        {
            return;
        }

        Search(inputField.text);
    }

    public void Search(string text)
    {
        if (timer > 0f)
        {
            return;
        }

        if (string.IsNullOrEmpty(text) == true)
        {
            return;
        }

        text = text.Trim();

        // The text must contain a name, '#', and hex digits, for example "Player#1A2F" with group
        // 2 "1A2F". The match is not anchored and the whole trimmed text is sent.
        var regex = "([^#]+)#([a-fA-F0-9]+)";
        var match = Regex.Match(text, regex);
        if(match.Success == false)
        {
            ServerBase.ShowErrorMessage(ErrorCode.ThisUserTagHasWrongFormat);
            return;
        }

        var tagCode = match.Groups[2].Value;
        try
        {
            // More than 16 hex digits overflows Int64 and is reported with a separate error code.
            var v = Convert.ToInt64(tagCode, 16);
        }
        catch(Exception)
        {
            ServerBase.ShowErrorMessage(ErrorCode.UserTagFormatIsWrong);
            return;
        }

        GameServer.Proxy.Req_SearchFriend(HostID.HostID_Server, RmiContext.ReliableSend, text);
        StartCoroutine(CoTimer());
    }

    IEnumerator CoTimer()
    {
        // Only one cooldown runs at a time, because both callers return early while timer is above
        // 0.
        timer = requestDelay;
        while (timer > 0f)
        {
            yield return null;
            // Uses scaled time, so the cooldown does not advance while Time.timeScale is 0.
            timer -= Time.deltaTime;
        }
    }
}
