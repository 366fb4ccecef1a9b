/*
 * Hooks a handler to the friend search completion event only while enabled, resolving the friend
 * list component from the same object if unset.
 */
using System.Collections.Generic;
using Starter;
using API = Starter.API;
using Packet;

public class GUIExt_FriendList_Search : UnityEngine.MonoBehaviour {
    public GUI_FriendList gui_friendList;

    void Awake() {
        if (gui_friendList == null) {
            gui_friendList = GetComponent<GUI_FriendList>();
        }
    }

    /// <summary>
    /// Paired with the removal in OnDisable, so a disabled object receives no search results.
    /// </summary>
    void OnEnable() {
        API.Friend.Event.SearchCompleted += SearchCompleted;
    }

    void OnDisable() {
        API.Friend.Event.SearchCompleted -= SearchCompleted;
    }

    void SearchCompleted(List<FriendData> obj) {
    }
}
