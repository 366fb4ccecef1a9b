/*
 * Binds a friend's group item into an item view once on wake and again on each friend data change.
 */
using UnityEngine;


public class GUIExt_Friend_Group : MonoBehaviour {
    public GUIData_Friend m_guiFriendData;
    public GUIData_Item m_guiItemData;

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
        // Missing friend data leaves the item view as it was.
        var friendData = obj.FriendData;
        
        if (friendData == null) {
            return;
        }
        
        if (m_guiItemData != null) {
            m_guiItemData.SetInventoryItem(friendData.groupdata.groupItem);
        }
    }
}
