/*
 * Fires OnMatched when the shown friend's progress equals the configured value and OnMismatched
 * otherwise. It checks once on wake and on each friend data change; missing friend data fires
 * neither event.
 */
using Packet;
using UnityEngine;
using UnityEngine.Events;


public class GUIExt_Friend_Progress : MonoBehaviour {
    public GUIData_Friend m_guiFriendData;

    public FriendData.Progress m_progress;

    public UnityEvent OnMatched;
    public UnityEvent OnMismatched;

    void Awake() {
        if (m_guiFriendData == null) {
            m_guiFriendData = GetComponent<GUIData_Friend>();
        }

        m_guiFriendData.OnChanged += GuiFriendData_OnChanged;
        GuiFriendData_OnChanged(m_guiFriendData);
    }


    void OnDestroy() {
        m_guiFriendData.OnChanged -= GuiFriendData_OnChanged;
    }

    void GuiFriendData_OnChanged(GUIData_Friend obj) {
        var friendData = obj.FriendData;
        if (friendData == null) {
            return;
        }

        if (friendData.progress == m_progress) {
            OnMatched.Invoke();
        } else {
            OnMismatched.Invoke();
        }
    }
}
