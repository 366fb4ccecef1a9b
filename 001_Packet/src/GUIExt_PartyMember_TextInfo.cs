/*
 * Formats a party member's nickname, group level, selected character level, dungeon and stage
 * names, and channel id into a TextMeshPro text, on Awake and on every data change. Nothing is
 * written until both member data and an address exist, so the text keeps its previous content in
 * the meantime.
 */
using TMPro;
using UnityEngine;

/*
    {0} : (string) nickname
    {1} : (int) group level
    {2} : (int) character level
    {3} : (string) dungeon name
    {4} : (string) stage name
    {5} : (int) channel id
 */
public class GUIExt_PartyMember_TextInfo : MonoBehaviour
{
    public GUIData_PartyMember data;
    public TextMeshProUGUI text;

    [Tooltip(
        "{0} : (string) nickname\n" +
        "{1} : (int) group level\n" +
        "{2} : (int) character level\n" +
        "{3} : (string) dungeon name\n" +
        "{4} : (string) stage name\n" +
        "{5} : (int) channel id"
        )]
    public string format;

    private void Awake()
    {
        if (data == null)
        {
            data = GetComponent<GUIData_PartyMember>();
        }
        data.OnDataChanged += GuiData_PartyMember_OnDataChanged;
        GuiData_PartyMember_OnDataChanged();
    }

    private void OnDestroy()
    {
        data.OnDataChanged -= GuiData_PartyMember_OnDataChanged;
    }

    private void GuiData_PartyMember_OnDataChanged()
    {
        if (text == null || data == null 
            || data.MemberData == null || data.Address == null )
        {
            return;
        }

        var memberData = data.MemberData;
        //0 : nickname
        string nickname = memberData.groupData.nickname;
        //1 : group level
        byte groupLevel = memberData.groupData.groupItem.Level;
        //2 : character level
        byte characterLevel = memberData.groupData.selectedCharacter.Level;
        //3 : dungeon name
        string dungeonName = string.Empty;
        // A missing dungeon or stage becomes an empty string in the output rather than stopping
        // the update.
        if (data.Address.Dungeon != null)
        {
            dungeonName = data.Address.Dungeon.Name;
        }
        //4 : stage name
        string stageName = string.Empty;
        if (data.Address.Stage != null)
        {
            stageName = data.Address.Stage.Name;
        }
        //5 : channel id
        int channelID = data.ChannelID;
        
        // The six values map to indices 0 to 5 of format; a format with a higher index, or a null
        // format, makes string.Format throw.
        text.text = string.Format(format, nickname, groupLevel, characterLevel, dungeonName, stageName, channelID);
    }
}
