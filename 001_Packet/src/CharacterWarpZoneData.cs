/*
 * Keeps a JSON-serialized list of dungeon addresses used as warp zones. AddWarpZone appends a
 * valid address that is not yet in the list and raises Changed. Lookups match entries with the ==
 * operator of DungeonAddress.
 */
using Nettention.Proud;
using Node;
using Packet;
using System;
using System.Collections.Generic;
using Starter;
using Starter.Servers;
using Newtonsoft.Json;
using Base;
using System.Xml.Serialization;
using UnityEngine;

[System.Serializable]
public class CharacterWarpZoneData
{
    [JsonProperty()]
    private List<DungeonAddress> listWarpZone = new List<DungeonAddress>();
    public event Action Changed;

    public void AddWarpZone(DungeonAddress address_)
    {
        // Null and invalid addresses are rejected, but GetWarpZone runs first and logs an error
        // for them before the second check returns.
        if (GetWarpZone(address_) != null) return;

        if (address_ == null || !address_.IsValid()) return;

        listWarpZone.Add(address_);

        // 워프존 정보가 변경되면 이벤트로 저장
        Changed?.Invoke();
    }

    public DungeonAddress GetWarpZone(DungeonAddress address_)
    {
        if (address_ == null || !address_.IsValid())
        {
            Debug.LogError("address_ is null");
            return null;
        }

        if (listWarpZone == null)
        {
            Debug.LogError("listWarpZone is null");
            return null;
        }

        return listWarpZone.Find(r => r == address_);
    }

    /// <summary>
    /// Returns the live list itself, so edits made through it raise no Changed event.
    /// </summary>
    public List<DungeonAddress> GetWarpZoneAll()
    {
        return listWarpZone;
    }
}
