/*
 * Fires one of two events depending on whether the shown friend's group is in the player's party.
 * The check runs on wake, on each friend data change and on any party membership change.
 */
using Starter;
using API = Starter.API;
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Friend_Party : MonoBehaviour {
    public GUIData_Friend m_guiFriendData;

    public UnityEvent IsPartyMember;
    public UnityEvent IsNotPartyMember;

    void Awake() {
        if (m_guiFriendData == null) {
            m_guiFriendData = GetComponent<GUIData_Friend>();
        }

        m_guiFriendData.OnChanged += GuiFriendData_OnChanged;
        // Static event subscription; the matching removal in OnDestroy keeps destroyed components
        // from being called.
        GameManager.OnPartyMemberChanged += GameManager_OnPartyMemberChanged;
        GuiFriendData_OnChanged(m_guiFriendData);
    }

    void GameManager_OnPartyMemberChanged() {
        GuiFriendData_OnChanged(m_guiFriendData);
    }

    void OnDestroy() {
        m_guiFriendData.OnChanged -= GuiFriendData_OnChanged;
        GameManager.OnPartyMemberChanged -= GameManager_OnPartyMemberChanged;
    }

    void GuiFriendData_OnChanged(GUIData_Friend obj) {
        var friendData = obj.FriendData;
        // No event fires when friend data is missing, so whatever the last event set stays in
        // place.
        if (friendData == null) {
            return;
        }

        if (API.Party.IsMember(friendData.groupuid)) {
            IsPartyMember.Invoke();
        } else {
            IsNotPartyMember.Invoke();
        }
    }
}
