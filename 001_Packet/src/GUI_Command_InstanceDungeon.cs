/*
 * Handles navigation commands for the instance dungeon window. When id1 and id2 are both non-zero,
 * they are taken as a dungeon id and a stage id. A coroutine then hides the main panel, shows the
 * panel for that dungeon's type and selects the dungeon and stage. Otherwise id3 chooses which sub
 * panel replaces the main panel. It returns false when a required reference is unassigned or a
 * lookup fails.
 */
using UnityEngine;
using System.Collections;
using DoozyUI;
using System.Collections.Generic;

public class GUI_Command_InstanceDungeon : GUI_Command
{
    public UIElement mainElement;
    public UIElement weeklyDungeonElement;
    public UIElement towerElement;
    public UIElement partyDungeonElement;

    public GUI_SelectionGroup weeklyDungeonGroup;
    public GUIData_InstanceDungeon selectedWeeklyDungeon;

    public GUI_SelectionGroup partyDungeonGroup;
    public GUIData_InstanceDungeon selectedPartyDungeon;

    protected override bool ProcessCommand(GUI_CommandData commandData)
    {
        if (mainElement == null ||
            weeklyDungeonElement == null ||
            weeklyDungeonGroup == null ||
            selectedWeeklyDungeon == null ||
            towerElement == null ||
            partyDungeonElement == null)
        {
            Debug.LogError("GUI_Command_InstanceDungeon Data Not Setted!!!");
            return false;
        }

        //원하는 던전 데이터를 이미 선정 해 놓았다
        if (commandData.id1 != 0 && commandData.id2 != 0)
        {
            return MoveToTargetStage(commandData.id1, commandData.id2);
        }

        // id3 is compared against the dungeon type enum as an int. With the default of -1, no
        // branch matches, the main panel stays and the method still returns true.
        if (commandData.id3 == (int) InstanceDungeonInfo.Type.WeeklyDungeon)
        {
            mainElement.Hide(true);
            weeklyDungeonElement.Show(true);
        }

        else if (commandData.id3 == (int) InstanceDungeonInfo.Type.InfinityTower)
        {
            mainElement.Hide(true);
            towerElement.Show(true);
        }

        else if (commandData.id3 == (int) InstanceDungeonInfo.Type.PartyDungeon)
        {
            mainElement.Hide(true);
            partyDungeonElement.Show(true);
        }

        return true;
    }

    bool MoveToTargetStage(int dungeonid, int stageid)
    {
        // Find returns null when no dungeon has the id, and likewise for the stage below.
        var target = InstanceDungeonInfoManager.instance.dungeons.Find(r => r.id == dungeonid);
        if (target == null)
        {
            Debug.LogErrorFormat("GUI_Command_InstanceDungeon Target dungeon is null ({0})", dungeonid);
            return false;
        }

        var stage = target.stages.Find(r => r.id == stageid);
        if (stage == null)
        {
            Debug.LogErrorFormat("GUI_Command_InstanceDungeon Target stage is null ({0})", stageid);
            return false;
        }

        // True is returned as soon as the coroutine starts, before any panel or selection change
        // has happened.
        StartCoroutine(NavigatorInstanceDungeon(target, stage));
        return true;
    }

    IEnumerator NavigatorInstanceDungeon(InstanceDungeonInfo targetDungeon, InstanceDungeonStage targetStage)
    {
        mainElement.Hide(true);

        var group = weeklyDungeonGroup;
        var selected = selectedWeeklyDungeon;

        // Tower dungeons only get their panel shown; no dungeon or stage is selected for them.
        if (targetDungeon.type == InstanceDungeonInfo.Type.InfinityTower)
        {
            towerElement.Show(true);
            yield break;
        }

        if (targetDungeon.type == InstanceDungeonInfo.Type.PartyDungeon)
        {
            partyDungeonElement.Show(true);
            group = partyDungeonGroup;
            selected = selectedPartyDungeon;

        }
        else
        {
            weeklyDungeonElement.Show(true);
            group = weeklyDungeonGroup;
            selected = selectedWeeklyDungeon;
        }

        // Waits one frame after showing the panel before reading the selection group's elements.
        yield return null;

        bool findDungeon = false;
        for (int ii = 0; ii < group.Elements.Count; ii++)
        {
            GUI_SelectionElement element = group.Elements[ii];
            if (element == null)
                continue;

            GUIData_InstanceDungeon itemdata = element.GetComponent<GUIData_InstanceDungeon>();
            if (itemdata == null)
                continue;

            // The first element whose data id equals the dungeon id is selected. If none matches,
            // the coroutine ends without setting the stage.
            if (itemdata.data.id == targetDungeon.id)
            {
                findDungeon = true;
                element.Select();
                break;
            }
        }

        if (findDungeon == false)
            yield break;

        //스테이지 정보 설정.

        selected.SetData(targetDungeon, targetStage);

    }

}
