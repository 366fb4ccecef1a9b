/*
 * Fills a scrolling list with one GUIData_Raid row per entry in Starter.API.Raid.raids; the row
 * count is set on enable, and rows past the end of the list are hidden.
 */
using System;
using UnityEngine;

// 에픽던전 GUI 스크립트
public class GUI_RaidList : GUI_List
{
    [Flags]
    public enum Category
    {
        Joined      = 1 << 0,
        NotJoined   = 1 << 1,
        Ended       = 1 << 2,
    }

    public Category     category;


    void OnEnable()
    {
        SetListCount( Starter.API.Raid.raids.Count );
    }

    public override void InitList( GameObject gui, int index )
    {

        var guiData = gui.GetComponentInChildren<GUIData_Raid>();

        if( index >= Starter.API.Raid.raids.Count )
        {
            guiData.gameObject.SetActive( false );
            return;
        }

        guiData.SetRaidData( Starter.API.Raid.raids[index] );
        guiData.gameObject.SetActive( true );

    }
}
