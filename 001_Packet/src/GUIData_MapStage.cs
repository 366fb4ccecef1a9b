/*
 * Draws one stage cell of a party dungeon map. SetData stores the stage address, door direction
 * and end flag, and derives a region id from the dungeon and stage ids. RefreshData then sets the
 * fixed marks: start, boss, uncleared and exit arrow. RefreshState sets the changing ones: the
 * clear mark and party member portraits. RefreshState runs again on every enable and whenever
 * PartyDungeonProcessor raises its stage-state event, reading save data by region id.
 */
using Packet;
using System.Collections.Generic;
using UnityEngine;

public class GUIData_MapStage : MonoBehaviour {
    public List<GUIData_Item> members = new List<GUIData_Item>();
    public GameObject objectNotClear;
    public GameObject objectClear;
    public GameObject objectStart;
    public GameObject objectArrowLeft;
    public GameObject objectArrowRight;
    public GameObject objectArrowUp;
    public GameObject objectArrowDown;
    public GameObject objectBoss;

    DungeonAddress address;
    EDoorDirection doorDirection;
    bool endStage;

    /// <summary>
    /// Stays 0 until SetData receives a complete address, so a RefreshState on an early enable
    /// queries region 0.
    /// </summary>
    int regionid;

    public void SetData(DungeonAddress address, EDoorDirection doorDirection, bool endStage) {
        // The address is stored before the check. An incomplete address therefore replaces the old
        // one, while doorDirection, endStage and regionid keep their earlier values and nothing is
        // refreshed.
        this.address = address;
        if(address == null || address.dungeonData == null || address.stageData == null) {
            return;
        }

        this.doorDirection = doorDirection;
        this.endStage = endStage;
        this.regionid = ChannelUID.MakeRegionID(address.dungeonData.dungeonid, address.stageData.stageid);
        RefreshData();
        RefreshState();
    }

    private void OnEnable() {
        PartyDungeonProcessor.OnChangeStageState += PartyDungeonProcessor_OnChangeStageState;
        RefreshState();
    }
    private void OnDisable() {
        PartyDungeonProcessor.OnChangeStageState -= PartyDungeonProcessor_OnChangeStageState;
    }
    private void PartyDungeonProcessor_OnChangeStageState() {
        RefreshState();
    }
    void RefreshData() {
        // SetData calls this only after checking that the address, dungeon and stage data exist.
        var enemys = address.stageData.pattern.enemys;
        // The boss setting here is overwritten only when the boss stage is also the start stage.
        if(enemys.Find(r => r.isBoss) != null) {
            if(objectStart != null) {
                objectStart.SetActive(false);
            }
            if(objectNotClear != null) {
                objectNotClear.SetActive(false);
            }
            if(objectBoss != null) {
                objectBoss.SetActive(true);
            }
        }

        // The start stage shows the start mark; every other non-boss stage shows the uncleared mark.
        if(address.dungeonData.enemyPattern.startGroupGuid == address.stageData.guid) {
            if (objectStart != null) {
                objectStart.SetActive(true);
            }
            if (objectNotClear != null) {
                objectNotClear.SetActive(false);
            }
            if (objectBoss != null) {
                objectBoss.SetActive(false);
            }
        } else if (enemys.Find(r => r.isBoss) == null) {
            if (objectStart != null) {
                objectStart.SetActive(false);
            }
            if (objectNotClear != null) {
                objectNotClear.SetActive(true);
            }

            if (objectBoss != null) {
                objectBoss.SetActive(false);
            }
        }

        // Every arrow is hidden first, so a reused cell shows at most one arrow and an end stage
        // shows none.
        if (objectArrowLeft != null) {
            objectArrowLeft.SetActive(false);
        }
        if (objectArrowRight != null) {
            objectArrowRight.SetActive(false);
        }
        if (objectArrowUp != null) {
            objectArrowUp.SetActive(false);
        }
        if (objectArrowDown != null) {
            objectArrowDown.SetActive(false);
        }

        if (endStage == false) {
            // Only the four listed directions show an arrow; any other value leaves all arrows
            // hidden.
            switch (doorDirection) {
                case EDoorDirection.eLeft:
                    if (objectArrowLeft != null) {
                        objectArrowLeft.SetActive(true);
                    }
                    break;
                case EDoorDirection.eRight:
                    if (objectArrowRight != null) {
                        objectArrowRight.SetActive(true);
                    }
                    break;
                case EDoorDirection.eUp:
                    if (objectArrowUp != null) {
                        objectArrowUp.SetActive(true);
                    }
                    break;
                case EDoorDirection.eDown:
                    if (objectArrowDown != null) {
                        objectArrowDown.SetActive(true);
                    }
                    break;

            }
        }
    }
    void RefreshState() {
        // The clear mark follows the processor's clear flag for this region even when there are no
        // member slots.
        var isClear = GameSaveData.instance.partyDungeonProcessor.IsStageClear(regionid);
        if(objectClear != null) {
            objectClear.SetActive(isClear);
        }

        if (CommonUtil.IsEmpty(members)) {
            return;
        }

        // Every slot is hidden first, so users who left this region disappear on the next refresh.
        for(int i = 0;i < members.Count; ++i) {
            var guiData_item = members[i];
            guiData_item.gameObject.SetActive(false);
        }

        var userStates = GameSaveData.instance.partyDungeonProcessor.GetUserStates();
        int guiDataIndex = 1;
        foreach (var pair in userStates) {
            if (pair.Value.regionid != regionid) {
                continue;
            }

            // Slot 0 is reserved for the local player, matched by groupuid, and is filled
            // regardless of how many other users are shown.
            if(pair.Key == GameSaveData.instance.playerData.groupuid) {
                members[0].gameObject.SetActive(true);
                members[0].SetItemInfo(ItemManager.instance.GetItemInfoByGuid(pair.Value.mainCharItemGuid), true);
                continue;
            }

            // Other users fill slots 1 onward in enumeration order, and extra users are dropped.
            // For example, with 4 slots and 5 other users in the region, slots 1 to 3 are filled
            // and two users are not shown.
            if(guiDataIndex >= members.Count) {
                continue;
            }

            //? 다른 유저의 진행 상황
            members[guiDataIndex].gameObject.SetActive(true);
            members[guiDataIndex].SetItemInfo(ItemManager.instance.GetItemInfoByGuid(pair.Value.mainCharItemGuid), true);
            ++guiDataIndex;
        }
    }
}
