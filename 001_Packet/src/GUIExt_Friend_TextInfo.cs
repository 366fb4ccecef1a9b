/*
 * Fills a label with friend details through a format whose ten placeholders are listed in the
 * tooltip. A localized format is used when a key is set and m_format otherwise, refreshed on wake
 * and on each friend data change.
 */
using I2.Loc;
using TMPro;
using UnityEngine;


public class GUIExt_Friend_TextInfo : MonoBehaviour {
    public GUIData_Friend m_guiFriendData;

    public TextMeshProUGUI m_text;

    [Tooltip("{0} : (string) nickname\n" +
             "{1} : (string) group name\n" +
             "{2} : (int) group level\n" +
             "{3} : (string) character name\n" +
             "{4} : (int) character level\n" +
             "{5} : (string) guild name\n" +
             "{6} : (string) dungeon name\n" +
             "{7} : (string) stage name\n" +
             "{8} : (int) channel ID\n" +
             "{9} : (string) tag")]
    public string m_format;

    public string localizationKey;

    string text {
        get { return m_text == null ? string.Empty : m_text.text; }
        set {
            if (m_text != null) m_text.text = value;
        }
    }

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
            text = string.Empty;
            return;
        }

        // Group uid written as at least five upper-case hex digits, so 255 gives 000FF; this fills
        // placeholder {9}.
        var strGroup = string.Format("{0:X5}", friendData.groupuid);
        // Group, character, dungeon and stage names come from resolved info and fall back to empty
        // strings when missing. Levels, guild name and the channel index derived from the channel
        // uid come straight from the group data.
        text = string.Format(GetFormat(), friendData.nickname, obj.GroupInfo != null ? obj.GroupInfo.Name : string.Empty, friendData.groupdata.groupItem.Level,
                             obj.CharacterInfo != null ? obj.CharacterInfo.Name : string.Empty, friendData.groupdata.selectedCharacter.Level, friendData.groupdata.guildname,
                             obj.Address.Dungeon != null ? obj.Address.Dungeon.Name : string.Empty,
                             obj.Address.Stage != null ? obj.Address.Stage.Name : string.Empty,
                             ChannelUID.GetChannelIndex(friendData.groupdata.channeluid), strGroup);
    }

    /// <summary>
    /// An empty key selects m_format; otherwise the localized string for the key is the format.
    /// </summary>
    string GetFormat() {
        if (string.IsNullOrEmpty(localizationKey)) {
            return m_format;
        }

        return ScriptLocalization.Get(localizationKey);
    }
}
