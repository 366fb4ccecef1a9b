/*
 * Passes the party member's selected character to a GUIData_Item each time the member data
 * changes, so item-based UI parts bound to that data show it.
 */
using UnityEngine;

public class GUIExt_PartyMember_Character : MonoBehaviour
{
    public GUIData_PartyMember data;
    
    public GUIData_Item m_guiItemData;

    private void Awake()
    {
        if (data == null)
        {
            data = GetComponent<GUIData_PartyMember>();
        }
        data.OnDataChanged += GuiFriendData_OnChanged;
        GuiFriendData_OnChanged();
    }

    private void OnDestroy()
    {
        data.OnDataChanged -= GuiFriendData_OnChanged;
    }

    private void GuiFriendData_OnChanged()
    {
        // Without member data, the item view keeps whatever it showed before.
        if (data.MemberData == null)
        {
            return;
        }

        if (m_guiItemData != null)
        {
            m_guiItemData.SetInventoryItem(data.MemberData.groupData.selectedCharacter, false);
        }
    }
}
