/*
 * Fires OnStateMatched when the shown friend's group state equals the configured state and
 * OnStateMismatched otherwise. It checks once on wake and on each friend data change; missing
 * friend data fires neither event.
 */
using Packet;
using UnityEngine;
using UnityEngine.Events;


public class GUIExt_Friend_State : MonoBehaviour {
    public GUIData_Friend m_guiFriendData;

    public SimpleGroupData.State m_state;

    public UnityEvent OnStateMatched;
    public UnityEvent OnStateMismatched;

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

        if (friendData.groupdata.state == m_state) {
            OnStateMatched.Invoke();
        } else {
            OnStateMismatched.Invoke();
        }
    }
}
