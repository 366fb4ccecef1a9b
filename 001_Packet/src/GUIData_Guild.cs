/*
 * Displays a guild and lets the player select or join it. Selection is broadcast as a guild uid
 * through a static event. Instances flagged setSelectedGuildData stay subscribed from Start to
 * OnDestroy and, on each broadcast, look the guild up in GameSaveData and take its data and name.
 */
using System;
using Packet;
using TMPro;
using Starter;
using UnityEngine;
using UnityEngine.UI;
using lanritra;
using Platformer;
using UnityEngine.Events;
using Nettention.Proud;

public class GUIData_Guild : MonoBehaviour
{
    public Image pattern;
    public Image edge;
    public TextMeshProUGUI level;
    public TextMeshProUGUI guildName;
    public TextMeshProUGUI memberCount;
    public TextMeshProUGUI guildPower;
    public TextMeshProUGUI limit;
    public TextMeshProUGUI description;

    public bool setSelectedGuildData;

    private GuildData _guildData;

    public GuildData guildData
    {
        get
        {
            return _guildData;
        }
        set
        {
            _guildData = value;
        }
    }

    public static event Action<long> OnSelectGuildData;

    public static void SelectGuildData( long guilduid )
    {
        if ( OnSelectGuildData != null )
        {
            OnSelectGuildData( guilduid );
        }
    }

    public void Select()
    {
        SelectGuildData( guildData.guilduid );
    }

    void Start()
    {
        if (setSelectedGuildData)
        {
            OnSelectGuildData += GUIData_Guild_OnSelect;
        }
    }

    void OnDestroy()
    {
        if ( setSelectedGuildData )
        {
            OnSelectGuildData -= GUIData_Guild_OnSelect;
        }
    }
    /// <summary>
    /// A uid with no saved guild is ignored, leaving the current data and name as they were. Only
    /// the name label is updated here.
    /// </summary>
    private void GUIData_Guild_OnSelect( long guilduid )
    {
        var data = GameSaveData.instance.guildDatas.Find( ( r ) =>
        {
            return r.guilduid == guilduid;
        } );

        if ( data == null ) return;

        guildData = data;
        guildName.text = data.guildName;

        
    }


    public void OnClick_Join()
    {
        // Sends the join request reliably to the guild server with this guild's uid and the local
        // player's groupuid.
        Starter.Servers.GuildServer.Proxy.Req_JoinGuild( HostID.HostID_Server, RmiContext.ReliableSend, guildData.guilduid, GameSaveData.instance.playerData.groupuid );
    }
}
