/*
 * Shows one guild member and sends member-management requests for that member. The static
 * OnSelectGuildMember event broadcasts a (guild uid, member uid) pair, and Select raises it for
 * the member held here. Instances with setSelectedGuildMember subscribe in Start and unsubscribe
 * in OnDestroy, then load the chosen member from GameSaveData.guildDatas into guildMember. The
 * click handlers send the player's groupuid along with the held member's ids.
 */
using I2.Loc;
using Packet;
using Starter;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_GuildMember : MonoBehaviour
{
    public Image character;
    public TextMeshProUGUI level;
    public TextMeshProUGUI NickName;
    [Space]
    public TextMeshProUGUI fightingPower;
    public TextMeshProUGUI lastConnection;
    public TextMeshProUGUI Donation;

    [Space]
    public GameObject withdraw;
    public GameObject settingPosition;

    [Space]
    public Image managerIcon;
    public Image assistantManagerIcon;

    /// <summary>
    /// When true, this instance follows selections made through the static event.
    /// </summary>
    public bool setSelectedGuildMember;

    /// <summary>
    /// Static, so each subscription lasts until removed, which OnDestroy does.
    /// </summary>
    public static event Action<long, long> OnSelectGuildMember = null;

    public static void SelectGuildData(long guilduid, long memberuid)
    {
        if (OnSelectGuildMember != null)
        {
            OnSelectGuildMember.Invoke(guilduid, memberuid);
        }
    }

    private Packet.GuildMember _guildMember;

    public Packet.GuildMember guildMember { get => _guildMember; set => _guildMember = value; }
    public void Select()
    {
        // guildMember must be assigned before Select is called.
        SelectGuildData(guildMember.guilduid, guildMember.guildMemberuid);
    }

    void Start()
    {
        if (setSelectedGuildMember)
        {
            OnSelectGuildMember += GUIData_GuildMember_OnSelect;
        }
    }

    private void OnDestroy()
    {
        if (setSelectedGuildMember)
        {
            OnSelectGuildMember -= GUIData_GuildMember_OnSelect;
        }
    }

    private void GUIData_GuildMember_OnSelect(long guilduid, long memberuid)
    {
        // If the guild is not found, the previously held member is kept.
        Packet.GuildData data = GameSaveData.instance.guildDatas.Find((Packet.GuildData r) => { return r.guilduid == guilduid; });

        if (data == null)
        {
            return;
        }

        // List.Find returns null when no member matches, so guildMember can become null here.
        guildMember = data.members.Find((Packet.GuildMember member) => { return member.guildMemberuid == memberuid; });
    }

    public void OnClick_ChangeGuildAssistManager()
    {
        // Sends the target's useruid and groupuid with the new position.
        Starter.Servers.GuildServer.Proxy.Req_ChangeGuildMemberPosition(Nettention.Proud.HostID.HostID_Server
            , Nettention.Proud.RmiContext.ReliableSend
            , guildMember.guilduid
            , GameSaveData.instance.playerData.groupuid
            , guildMember.useruid
            , guildMember.groupuid
            , Packet.GuildMember.positionType.AssistantManager);
    }

    public void OnClick_ChangeGuildManager()
    {
        Starter.Servers.GuildServer.Proxy.Req_ChangeGuildMemberPosition(Nettention.Proud.HostID.HostID_Server
            , Nettention.Proud.RmiContext.ReliableSend
            , guildMember.guilduid
            , GameSaveData.instance.playerData.groupuid
            , guildMember.useruid
            , guildMember.groupuid
            , Packet.GuildMember.positionType.Manager);
    }

    public void OnClick_DropoutGuildMember()
    {
        // Removes the held member using the same ids as the position changes.
        Starter.Servers.GuildServer.Proxy.Req_DropoutGuildMember(Nettention.Proud.HostID.HostID_Server
            , Nettention.Proud.RmiContext.ReliableSend
            , guildMember.guilduid
            , GameSaveData.instance.playerData.groupuid
            , guildMember.useruid
            , guildMember.groupuid);
    }
}
