/*
 * Serializable snapshot of a character's 2D position, HP and MP.
 */
using Nettention.Proud;
using System;
using UnityEngine;
[Serializable]
public class CharacterSyncData
{
    public Vector2 move_position;
    public float hp;
    public float mp;
}
