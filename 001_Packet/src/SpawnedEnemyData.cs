/*
 * Serializable record of a spawned enemy, its position and its sync data.
 */
using System;
using UnityEngine;


[Serializable]
public class SpawnedEnemyData
{
    public string enemyGuid;
    public int championMonsterID;
    public Vector2 current_position;
    public CharacterSyncData character_sync;
}
