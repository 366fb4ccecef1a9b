/*
 * Binds one emoticon's icon and animation to UI and sends it as a chat or whisper when activated.
 * When activityByData is set, the object is shown only while it holds emoticon data, checked in
 * Start and after each SetData.
 */
using Packet;
using UnityEngine;
using UnityEngine.UI;

public class GUIData_Emoticon : MonoBehaviour
{
    public Image imageIcon;
    public Animator animator;

    public bool activityByData;

    public GUI_ChatWindow linkChatWindow;
    public GUI_ChatList oneVsOneChat;

    private EmoticonData data;

    /// <summary>
    /// Reads 0 when no emoticon is set. Writing looks the ID up through SocialDataManager and
    /// passes the result, possibly null, to SetData.
    /// </summary>
    public int ID
    {
        get
        {
            if ( data == null ) return 0;

            return data.id;
        }
        set { SetData( SocialDataManager.instance.GetEmoticonDataByID( value ) ); }
    }

    void Start( )
    {
        if ( activityByData )
        {
            this.gameObject.SetActive( data != null );
        }
    }

    public void SetData( EmoticonData _data )
    {
        data = _data;

        if ( imageIcon != null )
        {
            imageIcon.sprite = (data == null) ? null : data.iconImage;
        }

        if ( animator != null )
        {
            if ( data != null )
            {
                RuntimeAnimatorController runtimeAnimatorController = Resources.Load<RuntimeAnimatorController>( data.animatorPath.AssetPathToResourcePath( ) );

                animator.runtimeAnimatorController = runtimeAnimatorController;
            }
            else
            {
                animator.runtimeAnimatorController = null;
            }
        }

        if ( activityByData )
        {
            this.gameObject.SetActive( data != null );
        }
    }

    public void ActiveAction()
    {
        if ( data == null )
        {
            return;
        }

        // Region is the default channel when no chat window is linked. A linked window whose type
        // is None, or a failed cooldown check, stops the send. One-on-one goes out as a whisper
        // only when a one-on-one chat list is assigned, and through SendChat otherwise.
        var chatType = ChatData.ChatType.Region;
        if ( linkChatWindow != null )
        {
            chatType = linkChatWindow.ChatType;
        }

        if ( chatType == ChatData.ChatType.None )
        {
            return;
        }

        if ( !Starter.API.Messenger.CheckChatCoolTime( chatType ) )
        {
            return;
        }

        if ( chatType == ChatData.ChatType.OnevsOne && oneVsOneChat != null )
        {
            Starter.API.Messenger.SendWhisper( data.text, data.id, oneVsOneChat.WhisterTarget );
        }
        else
        {
            Starter.API.Messenger.SendChat( data.text, data.id, chatType );
        }

    }

    /// <summary>
    /// Acts as a toggle on the target. If the target already holds this emoticon's ID it is
    /// cleared, otherwise it receives this emoticon. When neither has data, both IDs read 0, so the
    /// target is cleared.
    /// </summary>
    public void ToggleSelect( GUIData_Emoticon _guidata )
    {
        if ( _guidata.ID == this.ID )
        {
            _guidata.SetData( null );
        }
        else
        {
            _guidata.SetData( this.data );
        }
    }

    public void ResetData()
    {
        this.SetData( null );
    }
}
