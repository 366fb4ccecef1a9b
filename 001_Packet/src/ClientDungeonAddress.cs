/*
 * Holds a DungeonAddress and, each time it is set, looks up the matching Dungeon through the
 * dungeon API and the matching stage inside it, keeping both as read-only properties. Empty is a
 * lazily created shared instance whose address, Dungeon and Stage are all null.
 */
using UnityEngine;

public class ClientDungeonAddress
{
    private static ClientDungeonAddress _empty;

    public ClientDungeonAddress(DungeonAddress address)
    {
      Address = address;
    }

    public static ClientDungeonAddress Empty
    {
        get
        {
            if (_empty == null)
            {
                _empty = new ClientDungeonAddress(null);
            }
            return _empty;
        }
    }

    private DungeonAddress _address;
    public DungeonAddress Address
    {
        get
        {
            return _address;
        }
        set
        {
            _address = value;

            if(_address != null)
            {
                // Dungeon and Stage are reset and then resolved again for every non-null address,
                // so a new address never keeps the ones found for an earlier one.
                Dungeon = null;
                Stage = null;
                if (Dungeon == null)
                {
                    Dungeon = Starter.API.Dungeon.Get(_address.DungeonGuid);
                }

                // The stage is the one in the enemy pattern whose guid matches StageGuid. It stays
                // null when the dungeon is missing, has no enemy pattern, or has no matching
                // stage.
                if (Stage == null && Dungeon != null && Dungeon.enemyPattern != null)
                {
                    Stage = Dungeon.enemyPattern.stages.Find(r => r.guid == _address.StageGuid);
                }
            }
            else
            {
                Dungeon = null;
                Stage = null;
            }
        }
    }

    public Dungeon Dungeon { get; private set; }

    public EnemyGroup Stage { get; private set; }
}
