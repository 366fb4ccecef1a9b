/*
 * Fills one chat row from a LocalChatData: face icon, text, time, type label, background tint and
 * emoticon animation. The lineText flag chooses between one composed line in textMessage and
 * separate name, level, time and type fields. Every UI reference is optional and is skipped when
 * unassigned. The static type helpers are public so other views can reuse the localized labels and
 * colors.
 */
using I2.Loc;
using Packet;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_Chat : MonoBehaviour
{
    public ChatTypeColor chatTypeColor;
    public Image imageCharacter;
    public TextMeshProUGUI textName;
    public TextMeshProUGUI textMessage;
    public TextMeshProUGUI textLevel;
    public TextMeshProUGUI textTime;
    public TextMeshProUGUI textChatType;
    public Animator animatorEmoticon;
    public Image background;

    public bool lineText;

    /// <summary>
    /// Held so chatData can return the entry this row last displayed.
    /// </summary>
    private LocalChatData _chatData;

    public LocalChatData chatData
    {
        get { return _chatData; }
    }

    public void SetData( LocalChatData data )
    {
        _chatData = data;

        if ( imageCharacter != null )
        {
            CharacterInfo charInfo = null;
            // When the entry has no user data, or its GUID matches no character, the face icon is
            // hidden rather than left showing a previous sender.
            if ( data.chatData.chatUserData != null )
            {
                charInfo = CharacterDataManager.instance.GetCharacterInfoByGuid( data.chatData.chatUserData.characterGUID );
            }

            if ( charInfo == null )
            {
                imageCharacter.gameObject.SetActive( false );
            }
            else
            {
                imageCharacter.sprite = charInfo.faceIcon;
                imageCharacter.gameObject.SetActive( true );
            }
        }

        if ( lineText )
        {
            if ( textMessage != null )
            {
                // Composes "<colored type label><nickname> : <message>". The nickname part is
                // dropped when there is no user data. The localized emoticon-only note is appended
                // only when there is no animator to play the emoticon and the message text is
                // empty.
                string msg = GetTypeStringWithColor( data.chatData.type );

                if ( data.chatData.chatUserData != null )
                {
                    msg += data.chatData.chatUserData.nickname + " : ";
                }
                msg += data.chatData.message;
                if ( animatorEmoticon == null && string.IsNullOrEmpty( data.chatData.message ) && data.chatData.emoticonID != 0 )
                {
                    msg += ScriptLocalization.Get( "ETC/Chat/EmoticonOnlyMessage" );
                }

                textMessage.text = msg;
            }
        }
        else
        {
            if ( textName != null )
            {
                if ( data.chatData.chatUserData == null )
                {
                    textName.text = string.Empty;
                }
                else
                {
                    textName.text = data.chatData.chatUserData.nickname;
                }
            }

            if ( textMessage != null )
            {
                textMessage.text = data.chatData.message;
            }
            // Runs after the message text is set. An empty message with an emoticon ID is then
            // replaced by the localized emoticon-only note when this row has no animator to show
            // it.
            if ( animatorEmoticon == null && string.IsNullOrEmpty( data.chatData.message ) && data.chatData.emoticonID != 0 )
            {
                if ( textMessage != null )
                {
                    textMessage.text = ScriptLocalization.Get( "ETC/Chat/EmoticonOnlyMessage" );
                }
            }

            if ( textLevel != null )
            {
                if ( data.chatData.chatUserData == null )
                {
                    textLevel.text = string.Empty;
                }
                else
                {
                    textLevel.text = string.Format( "Lv.{0}", data.chatData.chatUserData.characterLevel );
                }
            }

            if ( textTime != null )
            {
                textTime.text = ChatTimeToString( data.time );
            }

            if ( textChatType != null )
            {
                textChatType.text = GetTypeString( data.chatData.type );
                textChatType.color = GetTypeColor( chatTypeColor, data.chatData.type );
            }
        }

        // The row gets the type's mine color when the sender's groupuid equals the local player's,
        // and the other color otherwise. With no color entry for the type, the background is left
        // unchanged.
        if ( background != null && chatTypeColor != null )
        {
            var typeColor = chatTypeColor.GetColor( data.chatData.type );
            if ( typeColor != null )
            {
                if ( data.chatData.chatUserData != null && data.chatData.chatUserData.groupuid == GameSaveData.instance.playerData.groupuid )
                {
                    background.color = typeColor.mineBackground;
                }
                else
                {
                    background.color = typeColor.otherBackground;
                }
            }
        }

        if ( animatorEmoticon != null )
        {
            // An ID with no emoticon data hides the animator object. Otherwise the controller is
            // loaded from Resources after converting the asset path to a resource path.
            EmoticonData eData = SocialDataManager.instance.GetEmoticonDataByID( data.chatData.emoticonID );

            if ( eData != null )
            {
                RuntimeAnimatorController runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>( eData.animatorPath.AssetPathToResourcePath( ) );
                animatorEmoticon.runtimeAnimatorController = runtimeAnimatorController;
            }

            animatorEmoticon.gameObject.SetActive( eData != null );
        }
    }

    /// <summary>
    /// Same switch as GetTypeString but with the "Colored" localization keys, used as the line-mode
    /// prefix. Types outside the listed cases give an empty string.
    /// </summary>
    string GetTypeStringWithColor( ChatData.ChatType type )
    {
        switch ( type )
        {
            case Packet.ChatData.ChatType.System:
                return ScriptLocalization.Get( "ETC/Chat/SystemColored" );

            case Packet.ChatData.ChatType.World:
                return ScriptLocalization.Get( "ETC/Chat/WorldColored" );

            case Packet.ChatData.ChatType.Region:
                return ScriptLocalization.Get( "ETC/Chat/RegionColored" );

            case Packet.ChatData.ChatType.Party:
                return ScriptLocalization.Get( "ETC/Chat/PartyColored" );

            case Packet.ChatData.ChatType.Guild:
                return ScriptLocalization.Get( "ETC/Chat/GuildColored" );

            case Packet.ChatData.ChatType.OnevsOne:
                return ScriptLocalization.Get( "ETC/Chat/OnevsOneColored" );

            case Packet.ChatData.ChatType.Advertise:
                return ScriptLocalization.Get( "ETC/Chat/AdvertiseColored" );
        }

        return string.Empty;
    }

    /// <summary>
    /// Localized type label for the separate type field. Types outside the seven listed cases
    /// return an empty string.
    /// </summary>
    public static string GetTypeString( ChatData.ChatType type )
    {
        switch ( type )
        {
            case Packet.ChatData.ChatType.System:
                return ScriptLocalization.Get( "ETC/Chat/System" );

            case Packet.ChatData.ChatType.World:
                return ScriptLocalization.Get( "ETC/Chat/World" );

            case Packet.ChatData.ChatType.Region:
                return ScriptLocalization.Get( "ETC/Chat/Region" );

            case Packet.ChatData.ChatType.Party:
                return ScriptLocalization.Get( "ETC/Chat/Party" );

            case Packet.ChatData.ChatType.Guild:
                return ScriptLocalization.Get( "ETC/Chat/Guild" );

            case Packet.ChatData.ChatType.OnevsOne:
                return ScriptLocalization.Get( "ETC/Chat/OnevsOne" );

            case Packet.ChatData.ChatType.Advertise:
                return ScriptLocalization.Get( "ETC/Chat/Advertise" );
        }

        return string.Empty;
    }

    /// <summary>
    /// A color from the ChatTypeColor asset wins when both the asset and an entry for the type
    /// exist. Otherwise hard-coded fallbacks apply, and System, OnevsOne, Advertise and unknown
    /// types fall back to white.
    /// </summary>
    public static Color GetTypeColor( ChatTypeColor chatTypeColor, ChatData.ChatType type )
    {
        if ( chatTypeColor != null )
        {
            var typeColor = chatTypeColor.GetColor( type );
            if ( typeColor != null )
            {
                return typeColor.typeName;
            }
        }

        switch ( type )
        {
            case Packet.ChatData.ChatType.System:
                return Color.white;

            case Packet.ChatData.ChatType.World:
                return new Color( 1f, 0.7764706f, 0.04313726f );

            case Packet.ChatData.ChatType.Region:
                return new Color( 0.6392157f, 0.6392157f, 0.6392157f );

            case Packet.ChatData.ChatType.Party:
                return new Color( 0.04313726f, 0.6039216f, 1.0f );

            case Packet.ChatData.ChatType.Guild:
                return new Color( 0.5294118f, 1.0f, 0.0f );

            case Packet.ChatData.ChatType.OnevsOne:
                return Color.white;

            case Packet.ChatData.ChatType.Advertise:
                return Color.white;
        }

        return Color.white;
    }

    /// <summary>
    /// Converts 24-hour time to a 12-hour clock with localized AM/PM and two-digit minutes. For
    /// example, 13:05 becomes hour 1 with PM, 00:07 becomes hour 12 with AM, and 12:30 becomes hour
    /// 0 and then 12 with PM.
    /// </summary>
    private string ChatTimeToString( DateTime time )
    {
        int hour = time.Hour;
        bool bAM = true;
        if ( hour >= 12 )
        {
            hour -= 12;
            bAM = false;
        }
        // Hour 0 after the shift means midnight or noon, and both are shown as 12.
        if ( hour == 0 )
        {
            hour = 12;
        }

        if ( bAM )
        {
            return string.Format( "{0} {1}:{2:D2}", ScriptLocalization.Get( "AM" ), hour, time.Minute );
        }

        return string.Format( "{0} {1}:{2:D2}", ScriptLocalization.Get( "PM" ), hour, time.Minute );
    }

    void Start( )
    {
    }

    void Update( )
    {
    }
}
