using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// Per-dungeon HP/MP state for the tower. A null list means full health or data not loaded.
/// </summary>
public class InfinityTowerPlayData
{
	public static event Action OnChangeCharacterData;

	public Dictionary<int, Packet.InfinityTowerPlaying> infinityTowerPlayings = new Dictionary<int, Packet.InfinityTowerPlaying>();
    


	public Packet.InfinityTowerPlaying GetData(int dungeonid)
	{
		Packet.InfinityTowerPlaying returnData = null;
		// Any lookup makes an empty entry, so the dictionary grows for every id that is queried.
		if (infinityTowerPlayings.TryGetValue(dungeonid, out returnData) == false)
		{
			returnData = new Packet.InfinityTowerPlaying();
			returnData.dungeonid = dungeonid;

			infinityTowerPlayings.Add(dungeonid, returnData);
		}
		return returnData;
	}

	public void Clear(int dungeonid)
	{
		var data = GetData(dungeonid);
		data.characters = null;
		data.monsters = null;
	}

	/// <summary>
	/// 몬스터의 데이타
	/// </summary>
	/// <param name="dungeonid"></param>
	/// <param name="monsters"></param>
	public void SetMonsterData(int dungeonid, List<Packet.InfinityTowerPlaying_Monster> monsters)
	{
		var data = GetData(dungeonid);
		data.monsters = monsters;
	}
	/// <summary>
	/// 몬스터의 HP,MP가 가득찼다는 표시. HP, MP가 +된것은 별도로 로딩해야한다.
	/// </summary>
	/// <param name="dungeonid"></param>
	public void ClearMonsterData(int dungeonid)
	{
		var data = GetData(dungeonid);
		data.monsters = null;
	}

    /// <summary>
    /// 캐릭터의 데이타
    /// </summary>
    /// <param name="dungeonid"></param>
    /// <param name="characters"></param>
    public void UpdateCharacterData(int dungeonid, List<Packet.InfinityTowerPlaying_Character> characters)
	{
		var data = GetData(dungeonid);

        // 데이터접근 시작.
		if (data.characters == null)
		{	// 전체 데이타를 받을떄.
			data.characters = characters;
			if (OnChangeCharacterData != null)
				OnChangeCharacterData();
			return;
		}
                
        // 일부데이터만 업데이트를 할때.
		for (int i = 0; i < characters.Count;++i)
		{
			var character = characters[i];

			// Partial updates match on characteruid, add unknown characters, and copy only hp and
			// mp.
			Packet.InfinityTowerPlaying_Character target = data.characters.Find(r => r.characteruid == character.characteruid);
			if (target == null)
			{
				data.characters.Add(character);
			}
			else
			{
				target.hp = character.hp;
				target.mp = character.mp;
			}
		}

		if (OnChangeCharacterData != null)
			OnChangeCharacterData();
	}
	//---------------------------------------------------------------------
	/// <summary>
	/// 서버로 송신한다.
	/// </summary>
	/// <param name="dungeonid"></param>
	public void ReqCharacterData(int dungeonid)
	{
		var data = GetData(dungeonid);
		if (data.characters == null)
		{   // 체력데이타가없다? 서버에 질의한다.
			Starter.Servers.GameServer.Proxy.Req_InfinityTowerPlayCharacterInfo(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, dungeonid);
			// An empty list is set right after the request so repeat calls don't send it again.
			// The reply will then go through the partial-update path.
			data.characters = new List<Packet.InfinityTowerPlaying_Character>();
		}
	}
	/// <summary>
	/// 읽기만
	/// </summary>
	/// <param name="dungeonid"></param>
	/// <param name="characteruid"></param>
	/// <param name="hp"></param>
	/// <param name="mp"></param>
	public void GetCharacterData(int dungeonid, long characteruid, ref float hp, ref float mp)
	{
        // Defaults to full, 1, when there is no data for this character.
        hp = mp = 1f;

		var data = GetData(dungeonid);
		if (data.characters == null)
			return;

		var target = data.characters.Find(r => r.characteruid == characteruid);
		if( target != null )
		{
			hp = target.hp;
			mp = target.mp;
		}
	}
	/// <summary>
	/// 체력과 마력이 있으면 true, 없으면 false
	/// </summary>
	/// <param name="dungeonid"></param>
	/// <param name="characteruid"></param>
	/// <returns></returns>
	public bool IsEnablePlay(int dungeonid, long characteruid)
	{
		float hp = 1, mp = 1;
        GetCharacterData(dungeonid, characteruid, ref hp, ref mp);

		// Only hp is checked, and mp is ignored.
		return hp > 0;
	}
	//---------------------------------------------------------------------
	public void GetMonsterData(int dungeonid, string monsterguid, ref float hp, ref float mp)
	{
		// An unknown monster in a non-empty list reads as 0, which is dead, while an empty list
		// reads as full.
		hp = mp = 0;

		var data = GetData(dungeonid);
		if (data.monsters == null || data.monsters.IsEmpty())
		{   // 정보가 없으면 이미 초기화된 상태다.
			hp = mp = 1;
			return;
		}

		var target = data.monsters.Find(r => r.monsterguid == monsterguid);
		if (target != null )
		{
			hp = target.hp;
			mp = target.mp;
		}
	}

}
