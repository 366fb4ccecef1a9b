/*
 * Sets an Image to the icon of the party member's selected character, on Awake and on every member
 * data change.
 */
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_PartyMember_CharacterIcon : MonoBehaviour
{
    public GUIData_PartyMember guiData_PartyMember;
    [Space]

    public Image image;

    private void Awake()
    {
        if (guiData_PartyMember == null)
        {
            guiData_PartyMember = GetComponent<GUIData_PartyMember>();
        }
        guiData_PartyMember.OnDataChanged += GuiData_PartyMember_OnDataChanged;
        GuiData_PartyMember_OnDataChanged();
    }

    private void OnDestroy()
    {
        guiData_PartyMember.OnDataChanged -= GuiData_PartyMember_OnDataChanged;
    }

    private void GuiData_PartyMember_OnDataChanged()
    {
        if (image == null)
        {
            return;
        }

        var memberData = guiData_PartyMember.MemberData;
        // memberData and selectedCharacter may not be set yet; the icon is updated when data changes.
        if (memberData == null || memberData.groupData.selectedCharacter == null)
        {
            return;
        }
        // The sprite comes from the selected character's iteminfo. When data is missing, the
        // previous sprite stays because nothing clears it.
        image.sprite = memberData.groupData.selectedCharacter.iteminfo.image;
    }
}
