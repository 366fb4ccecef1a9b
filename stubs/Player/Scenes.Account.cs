// Stand-in for the game's option and attendance window scenes (stubs/, not the engine's scenes): their root
// objects with the components and inspector links the account code reads.
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    static readonly bool s_AccountWindows = Window("GUI_Option", BuildOption) && Window("GUI_Calendar", BuildCalendar) && Window("GUI_Notice", BuildNotice, true);

    /// <summary>
    /// The options (opened by the event OpenWindow_GUI_Option): sound and notification toggles and volume sliders, the
    /// joystick toggle, a link state per sign-in provider (objects Google, GooglePlay, Facebook), the account's
    /// nickname and dates, and its account change ID and code.
    /// </summary>
    static void BuildOption()
    {
        var option = Root<GUI_Option>("GUI_Option");
        option.Version = Ui<TextMeshProUGUI>("Version", option.transform);
        option.sliderMasterVolume = Ui<Slider>("MasterVolume", option.transform);
        option.sliderBGMVolume = Ui<Slider>("BGMVolume", option.transform);
        option.sliderEffectVolume = Ui<Slider>("EffectVolume", option.transform);
        option.sliderVoiceVolume = Ui<Slider>("VoiceVolume", option.transform);
        option.toggleJoystick = Ui<GUI_Toggle>("Joystick", option.transform);
        option.toggleAllSound = Ui<GUI_Toggle>("AllSound", option.transform);
        option.toggleBGM = Ui<GUI_Toggle>("BGM", option.transform);
        option.toggleSFX = Ui<GUI_Toggle>("SFX", option.transform);
        option.toggleVoice = Ui<GUI_Toggle>("Voice", option.transform);
        option.toggleAllNotification = Ui<GUI_Toggle>("AllNotification", option.transform);
        option.toggleImportantNot = Ui<GUI_Toggle>("ImportantNotification", option.transform);
        option.toggleEventNot = Ui<GUI_Toggle>("EventNotification", option.transform);
        option.toggleAdvertiseNot = Ui<GUI_Toggle>("AdvertiseNotification", option.transform);
        option.toggleNightNot = Ui<GUI_Toggle>("NightNotification", option.transform);
        foreach (var provider in new[] { AuthProviderType.Google, AuthProviderType.GooglePlay, AuthProviderType.Facebook })
            Ui<GUI_AuthState>(provider.ToString(), option.transform).provider = provider;
        var info = Ui<GUI_AccountInfo>("AccountInfo", option.transform);
        info.nickname = Ui<TextMeshProUGUI>("Nickname", info.transform);
        info.regdate = Ui<TextMeshProUGUI>("SignInDate", info.transform);
        info.lastconnectdate = Ui<TextMeshProUGUI>("LastConnectDate", info.transform);
        var change = Ui<GUI_AccountChangeInfo>("AccountChangeInfo", option.transform);
        change.m_ID = Ui<TextMeshProUGUI>("ID", change.transform);
        change.m_Code = Ui<TextMeshProUGUI>("Code", change.transform);
    }

    /// <summary>The attendance calendar (opened by the event OpenWindow_GUI_Calendar): a page per attendance of the table.</summary>
    static void BuildCalendar()
    {
        var calendar = Root<GUI_Calendar>("GUI_Calendar");
        calendar.m_closeButton = Ui<Button>("Close", calendar.transform);
        calendar.m_attendances = new List<GUI_Calendar.AttendanceObjects>();
        foreach (AttendanceInfo info in Resources.Load<AttendanceManager>("Data/AttendanceManager").attendanceInfos)
        {
            var menu = new GameObject(info.nickname, typeof(RectTransform), typeof(Button), typeof(GUI_SelectionElement));
            menu.transform.SetParent(calendar.transform, false);
            var data = menu.AddComponent<GUIData_Attendance>();
            data.AttendanceGuid = info.guid;
            calendar.m_attendances.Add(new GUI_Calendar.AttendanceObjects { data = data, menu = menu.GetComponent<GUI_SelectionElement>() });
        }
    }

    /// <summary>
    /// What the servers push, always on in the game (loaded with it): the operator's notices, other users' actions,
    /// the time to the next contents reset and the chat penalty, each drawn as a log line.
    /// </summary>
    static void BuildNotice()
    {
        var notice = Root<GUI_GMNotification>("GUI_GMNotification");
        notice.message = Ui<TextMeshProUGUI>("Message", notice.transform);
        notice.m_typeData = new List<GUI_GMNotification.NotificationTypeData>();
        notice.OnShow = new UnityEngine.Events.UnityEvent();
        notice.OnEnd = new UnityEngine.Events.UnityEvent();
        notice.OnShow.AddPersistentListener(new UnityEngine.Events.UnityAction(() => Debug.LogFormat("[GUI_GMNotification] {0}", notice.message.text)));
        var action = Root<GUI_OtherUserActionNotification>("GUI_OtherUserActionNotification");
        action.message = Ui<TextMeshProUGUI>("Message", action.transform);
        action.OnShow = new UnityEngine.Events.UnityEvent();
        action.OnEnd = new UnityEngine.Events.UnityEvent();
        action.OnShow.AddPersistentListener(new UnityEngine.Events.UnityAction(() => Debug.LogFormat("[GUI_OtherUserActionNotification] {0}", action.message.text)));
        var timer = Root<GUI_Timer>("ContentsResetTimer");
        timer.remainTimeText = Ui<TextMeshProUGUI>("RemainTime", timer.transform);
        timer.Type = TimerType.ContentsReset;
        var penalty = Root<GUI_PenaltyState>("ChatPenalty");
        penalty.penalty = Packet.PenaltyType.Chat;
        penalty.dateText = Ui<TextMeshProUGUI>("Date", penalty.transform);
        penalty.Allowed = new UnityEngine.Events.UnityEvent();
        penalty.NotAllowed = new UnityEngine.Events.UnityEvent();
        penalty.NotAllowed.AddPersistentListener(new UnityEngine.Events.UnityAction(() => Debug.LogFormat("[GUI_PenaltyState] chat not allowed: {0}", penalty.dateText.text)));
    }
}
