/*
 * Shows a dungeon's name, description and clear rewards, looked up by GUID in DungeonData, and
 * sends the player there through GameManager. The GUID set in the inspector is reapplied on every
 * enable. SetDungeonGuid stores a new GUID only when a matching dungeon exists, so an unknown GUID
 * leaves the previous display and GUID in place.
 */
using UnityEngine;

using TMPro;
using UnityEngine.UI;


/// <summary>
/// 던전 정보 
/// </summary>
public class GUIData_Dungeon : MonoBehaviour
{
    [DungeonGuid]
    public string dungeon_guid;

    public TextMeshProUGUI gui_Name; //던전 이름

    public TextMeshProUGUI gui_Description; //던전 설명

    public GUIData_Item[] gui_Rewards; //보상 아이템.

    /// <summary>
    /// Searches the dungeon list on each access instead of caching, so it reflects the current
    /// dungeon_guid. It is null when DungeonData is not loaded or nothing matches.
    /// </summary>
    public Dungeon dungeon
    {
        get
        {
            if ( DungeonData.instance == null )
            {
                return null;
            }

            var list = DungeonData.instance.dungeons;
            return list.Find( ( r ) =>
            {
                return r.guid == dungeon_guid;
            } );
        }
    }

    void OnEnable( )
    {
        SetDungeonGuid( dungeon_guid );
    }

    public void SetDungeonGuid( string guid )
    {
        if ( GameManager.instance == null )
        {
            return;
        }

        if ( string.IsNullOrEmpty( guid ) )
        {
            return;
        }

        var item = DungeonData.instance.dungeons.Find( ( r ) =>
        {
            return r.guid == guid;
        } );

        if ( item != null )
        {
            dungeon_guid = guid;
            SetDungeonInfo( item );
        }

    }

    public void SetDungeonInfo( Dungeon dungeon )
    {
        if ( dungeon == null )
            return;

        if ( gui_Name != null ) gui_Name.text = dungeon.Name;
        if ( gui_Description != null ) gui_Description.text = dungeon.description;
        // Reward slots are filled in order and the extras are hidden. For example, three slots
        // with two rewards show slots 0 and 1 and hide slot 2.
        for ( int i = 0; i < gui_Rewards.Length; ++i )
        {
            var item = gui_Rewards[ i ];
            if ( i < dungeon.clearReward.Count )
            {
                var itemSimple = dungeon.clearReward[ i ];
                item.SetItemSimple( itemSimple );
                item.gameObject.SetActive( true );
            }
            else
                item.gameObject.SetActive( false );
        }

    }

    public void Enter()
    {
        GameManager.instance.MoveTo( new DungeonAddress( dungeon_guid ) );
    }
}
