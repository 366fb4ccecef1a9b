/*
 * Fills list slots with the current party members and shows party summary texts. Whenever the
 * party changes, and on each enable, the handler resizes the list to the member count. It also
 * rewrites every text from its format with the count, gold bonus and exp bonus, then fires OnParty
 * or OnNotParty. InitList fills one slot and hides it when it has no member, has no
 * GUIData_PartyMember, or holds the local group while hideSelf is set.
 */
using System.Collections.Generic;
using System.Linq;
using Packet;
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Events;

public class GUI_PartyMemberList : GUI_List
{
    [System.Serializable]
    public class TextInfo
    {
        public TMPro.TextMeshProUGUI m_textInfo;
        [Tooltip("{0} : (int) member count\n{1} : (float) gold bonus\n{2} : (float) exp bonus")]
        public string format = "count : {0}, gold : {1:P,0.##%}, exp : {2:P,0.##%}";
    }

    public bool hideSelf = false;

    public UnityEvent OnParty;
    public UnityEvent OnNotParty;

    [TableList]
    public List<TextInfo> m_textInfos = new List<TextInfo>();

    /// <summary>
    /// Read through the API on every access, so the list always reflects the current party.
    /// </summary>
    List<PartyMemberData> m_members { get { return Starter.API.Party.Members; } }

    public override void InitList(GameObject gui, int index)
    {
        // In edit mode the slot is left untouched.
        if (Application.isEditor && !Application.isPlaying)
            return;

        if (index >= m_members.Count)
        {
            gui.SetActive(false);
            return;
        }

        GUIData_PartyMember guiData = gui.GetComponentInChildren<GUIData_PartyMember>(true);
        if (guiData == null)
        {
            gui.SetActive(false);
            return;
        }

        PartyMemberData memberData = m_members[index];
        // The hidden own entry still counts in SetListCount, so its slot stays inactive instead of
        // being filled by someone else.
        if (hideSelf && Starter.API.Game.IsLocalGroup(memberData.groupData.GroupUID))
        {
            gui.SetActive(false);
            return;
        }

        guiData.MemberData = memberData;
        gui.SetActive(true);
    }

    private void Awake()
    {
        // The subscription lives from Awake to OnDestroy, so it keeps receiving changes while the
        // object is disabled.
        GameManager.OnPartyMemberChanged += GameManager_OnPartyMemberChanged;
    }

    void OnEnable()
    {
        // Refreshing on enable fills the list right away, without waiting for the next party
        // change.
        GameManager_OnPartyMemberChanged();
    }

    private void OnDestroy()
    {
        GameManager.OnPartyMemberChanged -= GameManager_OnPartyMemberChanged;
    }

    private void GameManager_OnPartyMemberChanged()
    {
        SetListCount(m_members.Count);

        foreach (var item in m_textInfos)
        {
            if (item.m_textInfo == null)
                continue;

            item.m_textInfo.text = string.Format(item.format, m_members.Count, Starter.API.Party.GoldBonus, Starter.API.Party.ExpBonus);
        }

        // An empty member list counts as not being in a party.
        if (m_members.Count == 0)
            OnNotParty.Invoke();
        else
            OnParty.Invoke();
    }
}
