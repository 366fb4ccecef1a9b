/*
 * Displays how long ago a friend disconnected, recalculated on enable and whenever the friend data
 * changes.
 */
using I2.Loc;
using TMPro;
using UnityEngine;


public class GUIExt_Friend_OfflineTimeAgo : MonoBehaviour {
    public GUIData_Friend m_guiFriendData;

    public TextMeshProUGUI m_text;

    [Tooltip("{0} : ago formatted string.\nex> 2 hours ago")]
    public string m_format = "{0}";

    /// <summary>
    /// Non-empty by default, so the localized string rather than m_format is the outer format
    /// unless this key is cleared.
    /// </summary>
    public string localizationKey = "FriendStateOffline";

    string text {
        get { return m_text == null ? string.Empty : m_text.text; }
        set {
            if (m_text != null) {
                m_text.text = value;
            }
        }
    }

    void Awake() {
        if (m_guiFriendData == null) {
            m_guiFriendData = GetComponent<GUIData_Friend>();
        }

        m_guiFriendData.OnChanged += GuiFriendData_OnChanged;
    }

    void OnDestroy() {
        m_guiFriendData.OnChanged -= GuiFriendData_OnChanged;
    }

    void OnEnable() {
        GuiFriendData_OnChanged(m_guiFriendData);
    }

    /// <summary>
    /// Picks the largest unit that reaches at least one. For 90 minutes, TotalDays is about 0.06
    /// and TotalHours is 1.5, so the hours string gets 1. Under a minute, seconds are used, clamped
    /// to 0 when the disconnect time is later than Game.Now.
    /// </summary>
    void GuiFriendData_OnChanged(GUIData_Friend obj) {
        if (m_text == null) {
            return;
        }

        var friendData = obj.FriendData;
        if (friendData == null) {
            text = string.Empty;
            return;
        }

        var ts = Starter.API.Game.Now - friendData.lastdisconnectdate;

        string convertedAgo;

        if (ts.TotalDays >= 1) {
            convertedAgo = string.Format(ScriptLocalization.Get("TimeSpan_Ago_Days"), (int) ts.TotalDays);
        } else if (ts.TotalHours >= 1) {
            convertedAgo = string.Format(ScriptLocalization.Get("TimeSpan_Ago_Hours"), (int) ts.TotalHours);
        } else if (ts.TotalMinutes >= 1) {
            convertedAgo = string.Format(ScriptLocalization.Get("TimeSpan_Ago_Minutes"), (int) ts.TotalMinutes);
        } else {
            convertedAgo = string.Format(ScriptLocalization.Get("TimeSpan_Ago_Seconds"), ts.TotalSeconds > 0 ? (int) ts.TotalSeconds : 0);
        }

        // The chosen format receives the ago text as its {0}.
        if (string.IsNullOrEmpty(localizationKey)) {
            m_text.text = string.Format(m_format, convertedAgo);
        } else {
            m_text.text = string.Format(ScriptLocalization.Get(localizationKey), convertedAgo);
        }
    }
}
