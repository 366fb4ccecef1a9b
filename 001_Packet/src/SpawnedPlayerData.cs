/*
 * Serializable record of a spawned player's group, stats, position and facing.
 */
using System;
using Packet;
using UnityEngine;

[Serializable]
public class SpawnedPlayerData
{
    public GroupData groupData;

    public Statistic statistic;

    public Vector2 position;
    public bool lookRight;
}
