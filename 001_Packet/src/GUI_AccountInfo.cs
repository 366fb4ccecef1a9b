/*
 * Fills the account labels each time the panel is enabled. The nickname is followed by the group
 * UID in uppercase hex, zero-padded to five digits, so 255 becomes "Name#000FF".
 */
using UnityEngine;
using TMPro;

public class GUI_AccountInfo : MonoBehaviour
{
    public TextMeshProUGUI nickname;
    public TextMeshProUGUI regdate;
    public TextMeshProUGUI lastconnectdate;

    void OnEnable()
    {
        var groupUID = string.Format("{0:X5}", Starter.API.Game.GroupUID);

        if (nickname != null)
            nickname.text = string.Format("{0}#{1}", Starter.API.Game.Nickname , groupUID);

        if (regdate != null)
            regdate.text = Starter.API.Game.GroupData.groupData.signin_date.ToString("yyyy/MM/dd");

        if (lastconnectdate != null)
            lastconnectdate.text = Starter.API.Game.GroupData.groupData.last_connect_date.ToString("yyyy/MM/dd hh:mm:ss");
    }
}
