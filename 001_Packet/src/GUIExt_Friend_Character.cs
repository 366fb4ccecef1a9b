/*
 * Shows a friend's selected character in an item view, rebinding the item data whenever the friend
 * data changes and each time the object is enabled.
 */
using UnityEngine;


public class GUIExt_Friend_Character : MonoBehaviour {
    public GUIData_Friend m_guiFriendData;
    public GUIData_Item m_guiItemData;

    void Awake() {
        if (m_guiFriendData == null) {
            m_guiFriendData = GetComponent<GUIData_Friend>();
        }

        m_guiFriendData.OnChanged += GuiFriendData_OnChanged;
    }

    void OnDestroy() {
        m_guiFriendData.OnChanged -= GuiFriendData_OnChanged;
    }

    void OnEnable() {
        GuiFriendData_OnChanged(m_guiFriendData);
    }

    /// <summary>
    /// Null friend data or a missing friend record leaves the item view unchanged rather than
    /// clearing it.
    /// </summary>
    void GuiFriendData_OnChanged(GUIData_Friend obj) {
        if (obj == null) {
            return;
        }

        var friendData = obj.FriendData;
        if (friendData == null) {
            return;
        }
        
        if (m_guiItemData != null) {
            m_guiItemData.SetInventoryItem(friendData.groupdata.selectedCharacter);
        }
    }
}
