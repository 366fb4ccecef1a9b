/*
 * Shows one messenger contact. Assigning UserData draws the character portrait, nickname and hex
 * tag, and optionally the last whisper message with its time and a friend widget; assigning null
 * blanks the text fields and portrait. OpenChat opens the chat list aimed at this user and copies
 * the same data into another GUIData_MessengerUser, whose own setter then redraws it.
 */
using Packet;
using System.Linq;
using TMPro;
using UnityEngine;

public class GUIData_MessengerUser : MonoBehaviour {
    private MessengerUserData m_userData;
    public bool m_whisperUser = false;
    public GUIData_Item m_characterItem;
    public TextMeshProUGUI m_nickname, m_tag, m_lastChatMessage, m_lastChatTime;

    public GUI_ChatList m_chatList;

    public GUIData_MessengerUser m_propagateUserData;

    public GUIData_Friend m_friend;

    public MessengerUserData UserData {
        get { return m_userData; }
        set {
            m_userData = value;

            if (m_userData != null) {
                if (m_characterItem != null) {
                    m_characterItem.SetItemGuid(m_userData.characterGUID);
                    m_characterItem.SetItemLevel(m_userData.characterLevel);
                }

                if (m_nickname != null) {
                    m_nickname.text = m_userData.nickname;
                }
                if (m_tag != null) {
                    // The X5 format pads to at least five hex digits without truncating, so
                    // groupuid 255 becomes "#000FF".
                    var tag = string.Format("#{0:X5}", m_userData.groupuid);
                    m_tag.text = tag;
                }

                // Only whisper rows show a last message. A null or empty chat list blanks both
                // fields; otherwise the final entry in the list is used.
                if (m_whisperUser) {
                    var chatList = Starter.API.Messenger.GetWhisperChatList(m_userData.groupuid);
                    if (chatList == null || chatList.Count == 0) {
                        if (m_lastChatTime != null)
                            m_lastChatTime.text = string.Empty;

                        if (m_lastChatMessage != null)
                            m_lastChatMessage.text = string.Empty;

                    } else {
                        LocalChatData chattingLog = chatList.Last();
                        if (m_lastChatTime != null) {
                            // "tt hh:mm" gives a 12-hour time with the current culture's AM/PM
                            // designator.
                            m_lastChatTime.text = chattingLog.time.ToString("tt hh:mm");
                        }
                        if (m_lastChatMessage != null) {
                            m_lastChatMessage.text = chattingLog.chatData.message;
                        }
                    }
                }

                if (m_friend != null) {
                    var friendData = Starter.API.Friend.Find(m_userData.groupuid);
                    m_friend.SetFriendData(friendData);
                }
            } else {
                // Clearing leaves the friend widget showing whatever it last received.
                if (m_characterItem != null) {
                    m_characterItem.SetItemInfo(null, true);
                }

                if (m_nickname != null) {
                    m_nickname.text = string.Empty;
                }
                if (m_tag != null) {
                    m_tag.text = string.Empty;
                }

                if (m_lastChatTime != null) {
                    m_lastChatTime.text = string.Empty;
                }

                if (m_lastChatMessage != null) {
                    m_lastChatMessage.text = string.Empty;
                }
            }
        }
    }

    public long GroupUID {
        get {
            // Returns 0 without user data; Delete and OpenChat pass this value on.
            return UserData != null ? UserData.groupuid : 0;
        }
    }
    public void Delete() {
        Starter.API.Messenger.DeleteWhisper(GroupUID);
    }

    public void OpenChat() {
        // The chat list is activated before its whisper target is set.
        if (m_chatList != null) {
            m_chatList.gameObject.SetActive(true);
            m_chatList.WhisterTarget = GroupUID;
        }

        if (m_propagateUserData != null) {
            m_propagateUserData.UserData = UserData;
        }
    }
}
