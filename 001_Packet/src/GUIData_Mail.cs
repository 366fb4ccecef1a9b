/*
 * Shows one mail, either as a list row or as the detail view, from a MailData. SetData fills the
 * title, message, attached item, take button and remaining time, choosing the text per mail type
 * from localized strings. Detail instances, marked by listElement being false, watch the mail
 * refresh event and return to the list when their mail is gone. SelectMail opens the detail view
 * and hands it this row's mail. TakeItem and DeleteMail send requests keyed by mail uid through
 * the game server proxy.
 */
using UnityEngine;
using UnityEngine.Events;
using TMPro;
using UnityEngine.UI;
using System;
using UI;
using Packet;
using I2.Loc;

public class GUIData_Mail : MonoBehaviour {
    public TextMeshProUGUI textTitle;
    public TextMeshProUGUI textRemainTime;
    public TextMeshProUGUI textMessage;
    public GUIData_Item item;
    public Button buttonTakeItem;
    public Toggle toggleSelect;
    public bool listElement = false;

    private MailData mailData;

    /// <summary>
    /// Returns false when no toggle is assigned, so rows without a checkbox are never counted as
    /// selected.
    /// </summary>
    public bool IsSelected {
        get {
            if(toggleSelect == null) {
                return false;
            }

            return toggleSelect.isOn;
        }
    }
    /// <summary>
    /// Returns 0 until SetData has been called.
    /// </summary>
    public long mailuid {
        get {
            if(mailData == null) {
                return 0;
            }
            return mailData.mailuid;
        }
    }

    /// <summary>
    /// data must not be null, because data.item is read below. The take button is enabled and the
    /// item shown only when the attachment carries item info.
    /// </summary>
    public void SetData(MailData data) {
        mailData = data;

        if (textTitle != null) {
            textTitle.text = GetTitleText(data);
        }

        if (textMessage != null) {
            textMessage.text = GetMessageText(data);
        }

        if (textRemainTime != null) {
            textRemainTime.text = string.Empty;
        }

        if (data.item != null && data.item.iteminfo != null) {
            if (buttonTakeItem != null) {
                buttonTakeItem.interactable = true;
            }

            if (item != null) {
                item.SetItemSimple(data.item);
                item.gameObject.SetActive(true);
            }
        } else {
            if (buttonTakeItem != null) {
                buttonTakeItem.interactable = false;
            }
            if (item != null) {
                item.gameObject.SetActive(false);
            }
        }

        if(toggleSelect != null) {
            // Resetting the toggle makes a reused list row start unselected.
            toggleSelect.isOn = false;
        }

        RefreshRemainTime();
    }
    
    void Start() {
        
    }
    public void OnEnable() {
        // Only the detail view subscribes; rows in a list stay deaf to refreshes, and OnDisable
        // removes the same handler under the same condition.
        if(listElement == false) {
            MailDataManager.OnRefreshMails += MailDataManager_OnRefreshMails;
        }
    }
    public void OnDisable() {
        if (listElement == false) {
            MailDataManager.OnRefreshMails -= MailDataManager_OnRefreshMails;
        }
    }

    private void MailDataManager_OnRefreshMails() {
        // If the refreshed mail list no longer holds this mail's uid, the UI is sent back to the
        // mail list.
        var mailData_ = GameSaveData.instance.mailDataManager.mails.Find(r => r.mailuid == mailData.mailuid);
        if(mailData_ == null) {
            DoozyUI.UIManager.SendGameEvent("ShowMailList");
        }
    }
    /// <summary>
    /// Attendance mails keep the attendance info id in title and the day in message, and both must
    /// parse as integers. For example, title "3" and message "7" give the day-7 reward of
    /// attendance 3; any failed parse or lookup returns null.
    /// </summary>
    AttendanceRewardInfo GetAttendanceRewardInfo(MailData mailData) {
        int id = 0;
        if (int.TryParse(mailData.title, out id) == false) {
            return null;
        }

        var attendance = Starter.API.Attendance.GetInfo(id);
        if(attendance == null) {
            return null;
        }

        int day = 1;
        if (int.TryParse(mailData.message, out day) == false) {
            return null;
        }

        return attendance.rewards.Find(r => r.day == day);
    }
    string GetTitleText(MailData mailData) {
        switch (mailData.mailType) {
            case MailData.MailType.QuestReward: return ScriptLocalization.Get("Mail_QuestReward_Title");
            case MailData.MailType.AttendanceReward:
            var rewardInfo = GetAttendanceRewardInfo(mailData);
            if (rewardInfo == null) {
                return ScriptLocalization.Get("Mail_AttendanceReward_Title");
            }
            // The reward's mailTitle is used as a format string, with message (the day number)
            // filling {0}.
            return string.Format(rewardInfo.mailTitle, mailData.message);

            case MailData.MailType.WeeklyDungeon: return ScriptLocalization.Get("Mail_WeeklyDungeonReward_Title");

            case MailData.MailType.ChampionMonsterClear:
                return ScriptLocalization.Get("Mail_ChampionMonsterClear_Title");

            case MailData.MailType.ChampionMonsterKill:
                return ScriptLocalization.Get("Mail_ChampionMonsterKill_Title");

            // Unlisted mail types show their raw title.
            default: return mailData.title;
        }
    }
    string GetMessageText(MailData mailData) {
        switch (mailData.mailType) {
            case MailData.MailType.QuestReward: {
                    // Quest-reward mails carry the quest guid in title; an unknown quest formats
                    // the description with an empty name.
                    var questInfo = QuestDataManager.instance.GetQuestInfoByGuid(mailData.title);
                    if(questInfo != null) {
                        return string.Format(ScriptLocalization.Get("Mail_QuestReward_Desc"), questInfo.Name);
                    }
                }
                return string.Format(ScriptLocalization.Get("Mail_QuestReward_Desc"), string.Empty);

            case MailData.MailType.AttendanceReward: {
            var rewardInfo = GetAttendanceRewardInfo(mailData);
            if (rewardInfo == null) {
                return string.Format(ScriptLocalization.Get("Mail_AttendanceReward_Desc"), mailData.message);
            }
            return string.Format(rewardInfo.mailDescription, mailData.message);
        }

            case MailData.MailType.WeeklyDungeon: {
                    int instanceDungeonID = 0;
                    // A failed parse leaves the id at 0, and then normally no dungeon matches, so
                    // the name slot is filled with an empty string.
                    int.TryParse(mailData.title, out instanceDungeonID);
                    var instanceDungeonInfo = InstanceDungeonInfoManager.instance.dungeons.Find(r => r.id == instanceDungeonID);
                    if (instanceDungeonInfo != null) {
                        return string.Format(ScriptLocalization.Get("Mail_WeeklyDungeonReward_Desc"), instanceDungeonInfo.Name);
                    }
                }
                return string.Format(ScriptLocalization.Get("Mail_WeeklyDungeonReward_Desc"), string.Empty);

            case MailData.MailType.ChampionMonsterClear:
                return ScriptLocalization.Get("Mail_ChampionMonsterClear_Desc");

            case MailData.MailType.ChampionMonsterKill:
                return string.Format(ScriptLocalization.Get("Mail_ChampionMonsterKill_Desc"), mailData.title);

            // Unlisted mail types show their raw message.
            default: return mailData.message;
        }
    }

    void RefreshRemainTime() {
        if (mailData == null) {
            return;
        }

        // The span is truncated to whole minutes and then split. For example, 1645 minutes gives
        // 27 hours and 25 minutes, then 1 day and 3 hours, so the day-hour format is used; after
        // expiry the numbers are zero or negative.
        var timeSpan = mailData.expireDate - Starter.API.Game.Now;

        int minute = (int) timeSpan.TotalMinutes;
        int hour = minute / 60;
        minute = minute % 60;

        int day = hour / 24;
        hour = hour % 24;

        string remainTimeText;
        if (day != 0) {
            remainTimeText = String.Format(ScriptLocalization.Get("Format_RemainingDayHour"), day, hour);
        } else if (hour != 0) {
            remainTimeText = String.Format(ScriptLocalization.Get("Format_RemainingHourMinute"), hour, minute);
        } else {
            remainTimeText = String.Format(ScriptLocalization.Get("Format_RemainingMinutete"), minute);
        }

        if (textRemainTime != null) {
            textRemainTime.text = remainTimeText;
        }
    }

    public void SelectMail() {
        DoozyUI.UIManager.SendGameEvent("ShowMail");
        // Every UI element registered as "Mail" that has a GUIData_Mail receives this row's mail.
        var guiDatas = DoozyUI.UIManager.GetUiElements("Mail");
        foreach(var guiData in guiDatas) {
            var gui_mail = guiData.GetComponent<GUIData_Mail>();
            if(gui_mail != null) {
                gui_mail.SetData(mailData);
            }
        }
    }
    public void TakeItem() {
        Starter.Servers.GameServer.Proxy.Req_TakeMailItem(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, mailData.mailuid);
    }
    public void DeleteMail() {
        // Confirmation is asked only when the mail still has an attached item; ProcessDeleteItem
        // runs as the yes callback or directly.
        if(mailData.item != null && mailData.item.iteminfo != null) {
            var title = ScriptLocalization.Get("Confirm");
            var message = ScriptLocalization.Get("Message_DoYouWantToErase");

            Starter.API.UI.MessageBox.ShowYesNo(title, message, ProcessDeleteItem);
        } else {
            ProcessDeleteItem();
        }
    }

    void ProcessDeleteItem() {
        Starter.Servers.GameServer.Proxy.Req_DeleteMail(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, mailData.mailuid);
    }
}
