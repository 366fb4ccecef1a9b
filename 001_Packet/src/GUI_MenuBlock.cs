/*
 * Shows and hides groups of UI objects according to the dungeon being played. Each BlockInfo lists
 * objects to activate and to deactivate, and by its type matches a dungeon category, a specific
 * dungeon guid or any instance dungeon. GUI_MenuBlock reapplies its blocks on enable and at each
 * dungeon stage start, first reverting what it applied last time. It reverts them again on
 * disable.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Sirenix.OdinInspector;

[Serializable]
public class BlockInfo
{
    public enum BlockType
    {
        DungeonCategory,
        SpecificDungeon,
        AllInstanceDungeon
    }

    /// <summary>
    /// Example: a DungeonCategory block matches only while a current dungeon exists with that
    /// category. SpecificDungeon, and any other value, compares the stored guid with the current
    /// dungeon guid.
    /// </summary>
    public bool IsMatch
    {
        get
        {
            switch(type)
            {
                case BlockType.DungeonCategory:
                    return GameManager.currentDungeon != null && GameManager.currentDungeon.category == dungeonCategory;
                case BlockType.AllInstanceDungeon:
                    return GameRuleInstanceDungeon._instanceDungeonInfo != null;
                case BlockType.SpecificDungeon:
                default:
                    return dungeonGuid == GameManager.CurrentDungeonGuid;
            }            
        }
    }

    public BlockType type;
    /// <summary>
    /// ShowIf makes the inspector show each field only for the type that uses it.
    /// </summary>
    [DungeonGuid, ShowIf("type", BlockType.SpecificDungeon)]
    public string dungeonGuid;
    [ShowIf("type", BlockType.DungeonCategory)]
    public DungeonCategory dungeonCategory;
    public List<GameObject> active;
    public List<GameObject> deactive;
}

public class GUI_MenuBlock : MonoBehaviour
{
    public List<BlockInfo> blockByDungeonInfos = new List<BlockInfo>();
    public BlockInfo instanceDungeonBlock = new BlockInfo();

    /// <summary>
    /// These record what was changed, so ClearBlock can turn activated objects off and deactivated
    /// objects back on.
    /// </summary>
    private List<GameObject> actived = new List<GameObject>();
    private List<GameObject> deactived = new List<GameObject>();

    private void Awake()
    {
        GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;
    }

    private void OnDestroy()
    {
        GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;
    }

    private void GameManager_OnDungeonStageStart(DungeonAddress address)
    {
        RefreshBlock();
    }

    private void OnEnable()
    {
        RefreshBlock();
    }

    private void OnDisable()
    {
        ClearBlock();
    }

    private void ClearBlock()
    {
        actived.ForEach(r => {
            if (r != null) r.SetActive(false); });
        deactived.ForEach(r => {
            if (r != null) r.SetActive(true); });

        actived.Clear();
        deactived.Clear();
    }

    private void RefreshBlock()
    {
        ClearBlock();

        // Only the first matching block in list order is applied.
        BlockInfo blockInfo = blockByDungeonInfos.Find(r=> r != null && r.IsMatch );
        if (blockInfo != null)
        {
            Apply(blockInfo);
        }

        // Apply instance block from game rule
        if (GameRuleInstanceDungeon._instanceDungeonInfo != null)
        {
            Apply(instanceDungeonBlock);
        }        
    }

    private void Apply(BlockInfo info)
    {
        if (info == null)
        {
            return;
        }

        info.active.ForEach(r => {
            if (r != null) r.SetActive(true); });
        info.deactive.ForEach(r => {
            if (r != null) r.SetActive(false); });

        // Appending can record the same object twice, and ClearBlock then just sets it to the same
        // state again.
        actived.AddRange(info.active);
        deactived.AddRange(info.deactive);
    }
}
