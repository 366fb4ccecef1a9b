/*
 * Whisper window that starts on the user list with the chat list hidden, and forwards OpenWhisper
 * to the user list.
 */
using UnityEngine;

public class GUI_Whisper : MonoBehaviour
{
  public GUI_WhisperUserList m_userList;
  public GUI_ChatList m_chatList;

  private void OnEnable()
  {
    m_userList.gameObject.SetActive(true);
    m_chatList.gameObject.SetActive(false);
  }

  public void OpenWhisper(long groupuid)
  {
    m_userList.OpenWhisper(groupuid);
  }
}
