/*
 * Serializable respawn timer for one unit, identified by guid; the constructor starts remainTime
 * equal to respawnTime.
 */
using Base;
using System;
using UnityEngine;


[System.Serializable]
public class UnitRespawnData
{
	public string unitGuid = "";
	public float remainTime; //남은 소환 시간
	public float respawnTime; //소환 시간

	public UnitRespawnData(string _unitGuid, float _respawnTime)
	{
		unitGuid = _unitGuid;
		respawnTime = _respawnTime;
		remainTime = _respawnTime;
	}
}
