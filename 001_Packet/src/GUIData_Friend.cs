/*
 * Wraps one friend or party entry for UI. It holds the FriendData and lazily resolves the group
 * item, the selected character item and the current dungeon address from it. It forwards friend
 * and party actions to Starter.API, passing either that user's groupuid and nickname or the whole
 * record. Selection goes through a static event so any listener can react to the row that was
 * picked. Per-row changes raise both the C# OnChanged event and the DataChanged UnityEvent.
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



/// <summary>
/// 친구, 파티 데이터
/// </summary>
public class GUIData_Friend : MonoBehaviour
{
    Packet.FriendData m_frienddata;
    ItemInfo m_groupItemInfo;
    ItemInfo m_characterItemInfo;
    ClientDungeonAddress m_address;


    public Packet.FriendData FriendData
    {
        get { return m_frienddata; }
    }

    /// <summary>
    /// Resolved on first access and cached until SetFriendData clears it. Null when no friend data
    /// is set.
    /// </summary>
    public ItemInfo GroupInfo
    {
        get
        {
            if ( FriendData == null ) return null;

            if (m_groupItemInfo == null)
            {
                m_groupItemInfo = Starter.API.Item.FindItemInfo( FriendData.groupdata.groupItem.item_guid );
            }
            return m_groupItemInfo;
        }
    }

    /// <summary>
    /// Same lazy cache as GroupInfo, keyed by the selected character's item GUID.
    /// </summary>
    public ItemInfo CharacterInfo
    {
        get
        {
            if ( FriendData == null ) return null;

            if ( m_characterItemInfo == null )
            {
                m_characterItemInfo = Starter.API.Item.FindItemInfo( FriendData.groupdata.selectedCharacter.item_guid );
            }
            return m_characterItemInfo;
        }
    }

    public ClientDungeonAddress Address
    {
        get
        {
            // Without friend data this returns ClientDungeonAddress.Empty instead of null.
            // Otherwise the cached value is built from currentAddress on first use.
            if ( FriendData == null ) return ClientDungeonAddress.Empty;

            if ( m_address == null )
            {
                m_address = new ClientDungeonAddress( FriendData.groupdata.currentAddress );
            }

            return m_address;
        }
    }


    public static event Action<GUIData_Friend, string> OnSelectFriendData;

    /// <summary>
    /// 친구 / 파티 데이터를 선택했을 때 실행됨
    /// </summary>
    public static void SelectItem( GUIData_Friend data, string refreshSelectKey_ = "" )
    {
        // The key is passed unchanged to listeners. With no subscribers, the selection is dropped.
        if ( OnSelectFriendData != null )
        {
            OnSelectFriendData( data, refreshSelectKey_ );
        }
    }
    public event Action<GUIData_Friend> OnChanged;

    public void SetFriendData(FriendData data)
    {
        m_frienddata = data;

        // Clearing the three caches makes the next GroupInfo, CharacterInfo or Address read derive
        // from the new data rather than from the previous friend.
        m_groupItemInfo = null;
        m_characterItemInfo = null;
        m_address = null;

        // Both notifications run after the caches are cleared, so handlers that read the
        // properties get values for the new data.
        if ( OnChanged != null )
        {
            OnChanged( this );
        }

        DataChanged.Invoke();
    }

    public UnityEvent DataChanged;

    /// <summary>
    /// 친구 요청
    /// </summary>
    public void RequestFriend(bool showMessageBox)
    {
        // Each action method below logs an error and returns when no friend data has been set, so
        // no API call is made.
        if ( m_frienddata == null )
        {
            Debug.LogError( "There is no friendData. It might be GUIData_Unit has null data." );
            return;
        }

        // Requests, party invites and request cancellations send the groupuid and nickname.
        // Accept, reject and remove pass the whole FriendData instead.
        Starter.API.Friend.Request( m_frienddata.groupuid, m_frienddata.nickname, showMessageBox );
    }

    /// <summary>
    /// 친구 받아들이기
    /// </summary>
    public void AcceptFriend(bool showMessageBox)
    {
        if ( m_frienddata == null )
        {
            Debug.LogError( "There is no friendData. It might be GUIData_Unit has null data." );
            return;
        }

        Starter.API.Friend.Accept( m_frienddata, showMessageBox );
    }
    
    /// <summary>
    /// 친구 거절하기
    /// </summary>
    public void RejectFreind(bool showMessageBox)
    {
        if ( m_frienddata == null )
        {
            Debug.LogError( "There is no friendData. It might be GUIData_Unit has null data." );
            return;
        }

        Starter.API.Friend.Reject( m_frienddata, showMessageBox );

    }

    /// <summary>
    /// 친구 삭제하기
    /// </summary>
    public void RemoveFriend(bool showMessageBox)
    {
        if ( m_frienddata == null )
        {
            Debug.LogError( "There is no friendData. It might be GUIData_Unit has null data." );
            return;
        }

        Starter.API.Friend.Remove( m_frienddata, showMessageBox );
    }

    /// <summary>
    /// 파티 요청
    /// Network에 Invite를 사용해 파티 신청
    /// </summary>
    public void RequestParty(bool showMessageBox)
    {
        if ( m_frienddata == null )
        {
            Debug.LogError( "There is no friendData. It might be GUIData_Unit has null data." );
            return;
        }

        // Party invites go through the Party API rather than Friend, with the same groupuid and
        // nickname.
        Starter.API.Party.Invite( m_frienddata.groupuid, m_frienddata.nickname, showMessageBox );
    }
    
    /// <summary>
    /// 친구 요청 취소하기
    /// </summary>
    public void CancelRequest(bool showMessageBox)
    {
        if ( m_frienddata == null )
        {
            Debug.LogError( "There is no friendData. It might be GUIData_Unit has null data." );
            return;
        }

        Starter.API.Friend.CancelRequest( m_frienddata.groupuid, m_frienddata.nickname, showMessageBox );
    }

    /// <summary>
    /// 유저를 선택했을 때 호출될 이벤트
    /// </summary>
    public void Select(string key = "")
    {
        // Broadcasts this row through the static OnSelectFriendData event, together with the key.
        SelectItem( this, key );
    }

    public void StartWhisper()
    {
        Starter.API.Messenger.StartWhisper( m_frienddata.groupuid );
    }
}
