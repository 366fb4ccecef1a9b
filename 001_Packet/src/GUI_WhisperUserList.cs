/*
 * Lists whisper conversations with the newest last message first. While enabled, it reloads
 * GameSaveData's whisper data and resizes the GUI_List whenever a whisper starts, a whisper is
 * deleted or a one-on-one chat arrives. InitList then binds each row's GUIData_MessengerUser.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_WhisperUserList : GUI_List
{
  List<WhisperData> m_whisperDatas;

  private void OnEnable()
  {
    Refresh();

    Starter.API.Messenger.Event.WhisperStart += WhisperDataChanged;
    Starter.API.Messenger.Event.WhisperDeleted += WhisperDeleted;
    Starter.API.Messenger.Event.ChatReceived += ChatReceived;
  }
  private void OnDisable()
  {
    Starter.API.Messenger.Event.WhisperStart -= WhisperDataChanged;
    Starter.API.Messenger.Event.WhisperDeleted -= WhisperDeleted;
    Starter.API.Messenger.Event.ChatReceived -= ChatReceived;
  }

  private void ChatReceived(LocalChatData obj)
  {
    if (obj.chatData.type != Packet.ChatData.ChatType.OnevsOne)
      return;

    Refresh();
  }

  private void WhisperDeleted(WhisperData obj)
  {
    Refresh();
  }

  private void WhisperDataChanged(WhisperData obj)
  {
    Refresh();
  }

  void Refresh()
  {
    m_whisperDatas = GameSaveData.instance.chatDataManager.whisperDatas.Values.OrderByDescending(r => {
      var lastMessage = r.messageData.LastOrDefault();
      // Conversations with no messages sort last through DateTime.MinValue.
      return lastMessage != null ? lastMessage.time : System.DateTime.MinValue;
    }).ToList();

    SetListCount(m_whisperDatas.Count);
  }

  public override void InitList(GameObject gui, int index)
  {
    var userData = gui.GetComponent<GUIData_MessengerUser>();

    // Rows past the data count are hidden instead of bound.
    if (m_whisperDatas.Count <= index)
    {
      userData.gameObject.SetActive(false);
      return;
    }

    userData.gameObject.SetActive(true);
    userData.UserData = m_whisperDatas[index].userData;
  }

  public void OpenWhisper(long groupuid)
  {
    // Opens a conversation by invoking the matching row's button click, so a row for that groupuid
    // must already exist.
    var userData = CommonUtil.Find(guiElements, r => {
      return r.GetComponent<GUIData_MessengerUser>().UserData.groupuid == groupuid;
    });

    userData.GetComponent<Button>().onClick.Invoke();
  }
}
