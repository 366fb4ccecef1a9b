/*
 * Fills the login-block notice on each enable: a localized pattern gets the block's begin and end
 * dates as arguments 0 and 1, and the comment is copied as is; without block data nothing changes.
 */
using I2.Loc;
using Starter.Servers;
using TMPro;
using UnityEngine;

public class GUI_LoginBlockNotify : MonoBehaviour
{
    public LoginServer m_loginserver;
    public TextMeshProUGUI m_textLarge;
    public TextMeshProUGUI m_textComment;

    void OnEnable()
    {
        if (m_loginserver == null || m_loginserver.m_loginBlockData == null)
            return;

        string converted = ScriptLocalization.Get("LoginBlockDate");

		if (m_textLarge != null)
			m_textLarge.text = string.Format(converted, m_loginserver.m_loginBlockData.begindate, m_loginserver.m_loginBlockData.enddate);

		if (m_textComment != null)
            m_textComment.text = m_loginserver.m_loginBlockData.comment;
    }
}
