/*
 * Wraps one party member's data for the UI and tracks the in-game Character that belongs to that
 * member's group. The Character is resolved when data is assigned and there are listeners. It is
 * picked up again whenever a matching unit spawns and cleared when it is destroyed, and each of
 * these raises OnDataChanged. Dismiss and PromotionToLeader ask for confirmation in a yes/no box
 * and send their request to the server only after it is accepted.
 */
using System;
using Starter;
using API = Starter.API;
using I2.Loc;
using Packet;
using UnityEngine;

public class GUIData_PartyMember : MonoBehaviour
{
    public event Action OnDataChanged;

    public PartyMemberData MemberData
    {
        get => m_partyMember;
        set 
        { 
            m_partyMember = value;
            // The character lookup runs only when something listens to OnDataChanged. With no
            // listeners, Character keeps its old value until a matching unit spawns.
            if (OnDataChanged != null)
            {
                Character = API.Game.FindPlayerCharacter(m_partyMember.groupData.GroupUID);
                OnDataChanged();
            }
        }
    }

    public Character Character
    {
        get => _character;
        private set
        {
            // previous   event 
            if (_character != null)
                _character.OnCharacterDestroy -= Character_OnCharacterDestroy;

            _character = value;

            // new   event 
            if (_character != null)
                _character.OnCharacterDestroy += Character_OnCharacterDestroy;
        }
    }
    
    /// <summary>
    /// These accessors return neutral values (0, false, an empty address, channel 0) while no
    /// member data is set.
    /// </summary>
    public long GroupUID => m_partyMember != null ? m_partyMember.groupData.GroupUID : 0;
    public bool IsLeader => m_partyMember != null ? m_partyMember.isLeader : false;
    public ClientDungeonAddress Address => m_partyMember != null ? new ClientDungeonAddress(m_partyMember.groupData.currentAddress) : ClientDungeonAddress.Empty;
    public int ChannelID => m_partyMember != null ? ChannelUID.GetChannelIndex(m_partyMember.groupData.channeluid) : 0;

    void Awake()
    {
        // Subscribing in Awake means spawns are seen even before data is assigned; the handler
        // ignores them until then.
        GameManager.OnUnitSpawn += GameManager_OnUnitSpawn;
    }

    void OnDestroy()
    {
        // Character cleanup ( Destroy event    Character_OnCharacterDestroy  ). 
        Character = null;
        GameManager.OnUnitSpawn -= GameManager_OnUnitSpawn;
    }

    private void GameManager_OnUnitSpawn(Unit obj)
    {
        if (MemberData == null)
            return;

        Character character  = obj as Character;
        if (character == null)
            return;

        // Only a character whose player group UID matches this member's group is adopted.
        if (character.playerData == null ||
            character.playerData.groupuid != MemberData.groupData.GroupUID)
            return;

        Character = character;
        // Listeners, if any, are notified of the new character.
        OnDataChanged?.Invoke();
    }

    private void Character_OnCharacterDestroy(Character obj)
    {
        // Assigning null through the property also unsubscribes from the destroyed character's
        // event.
        Character = null;
        // Listeners, if any, are notified that the character is gone.
        OnDataChanged?.Invoke();        
    }
    
    public void Dismiss()
    {
        if (MemberData == null)
        {
            Debug.LogError("There is no pary member data to dismiss.");
            return;
        }

        string btText = ScriptLocalization.Get("Confirm");
        string message = string.Format(
            ScriptLocalization.Get("Format_DismissPartyMember"),
            MemberData.groupData.nickname);
        // The request is sent only from the Yes callback, using GroupUID as it is at the moment of
        // confirmation.
        API.UI.MessageBox.ShowYesNo(btText, message, () =>
        {
            Starter.Servers.GameServer.Proxy.Req_DismissPartyMember(Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend, GroupUID);
            Analytics.Party_Dismiss();
        });
    }

    public void PromotionToLeader()
    {
        if(MemberData == null)
        {
            Debug.LogError("There is no pary member data to dismiss.");
            return;
        }

        // Promotion is refused for a member who is already leader, before any dialog is shown.
        if (IsLeader)
        {
            Debug.LogError("This member is already leader of this party");
            return;
        }

        string btText = ScriptLocalization.Get("Confirm");
        string message = string.Format(
            ScriptLocalization.Get("Format_PromoteToPartyMember"),
            MemberData.groupData.nickname);
        API.UI.MessageBox.ShowYesNo(btText, message, () =>
        {
            Starter.Servers.GameServer.Proxy.Req_PromoteToPartyLeader(Nettention.Proud.HostID.HostID_Server,
                Nettention.Proud.RmiContext.ReliableSend, GroupUID);
        });
    }

    private PartyMemberData m_partyMember;
    private Character _character;
}
