/*
 * Describes a destination inside dungeon data at one of four depths: a dungeon, a stage in it, an
 * object in that stage, or a position in that stage. Each constructor fixes the depth through
 * _type. IsValid, Contain, Equals and the equality operators read only the fields that depth uses.
 * Dungeon and stage data are looked up lazily from DungeonData and cached on the instance.
 */
using UnityEngine;


/// <summary>
/// These attribute classes carry no data; they only mark fields.
/// </summary>
public class DungeonAddressDoorAttribute : PropertyAttribute
{

}

public class DungeonAddressNPCAttribute : PropertyAttribute
{

}

public class DungeonAddressMonsterAttribute : PropertyAttribute
{

}

[System.Serializable]
public class DungeonAddress
{
    /// <summary>
    /// Contain relies on this declaration order, where a deeper address has a larger value.
    /// Reordering the members would change its results.
    /// </summary>
    public enum AddressType
    {
        Invalid,
        ToDungeon,
        ToStage,
        ToObject,
        ToPosition,
    }

    /// <summary>
    /// Created on first use of Invalid and then shared. The parameterless constructor leaves _type
    /// as Invalid and the guids empty.
    /// </summary>
    static DungeonAddress ms_InvalidAddress;

    [SerializeField]
	AddressType _type;
    
    [SerializeField]
    string dungeonGuid = string.Empty; 

    [SerializeField]
    string stageGuid = string.Empty;

    [SerializeField]
    string doorGuid = string.Empty;

    /// <summary>
    /// Vector2.zero converts implicitly to a Vector3 with z = 0.
    /// </summary>
    [SerializeField]
    Vector3 position = Vector2.zero;

    [SerializeField]
    bool lookRight;

    public DungeonAddress()
    {

    }

    public DungeonAddress(string _dungeonGuid)
    {
        this.dungeonGuid = _dungeonGuid;
        this._type = AddressType.ToDungeon;
    }

    public DungeonAddress(string _dungeonGuid, string _stageGuid)
    {
        this.dungeonGuid = _dungeonGuid;
        this.stageGuid = _stageGuid;
        this._type = AddressType.ToStage;
    }

    public DungeonAddress(string _dungeonGuid, string _stageGuid, string _objectGuid)
    {
        this.dungeonGuid = _dungeonGuid;
        this.stageGuid = _stageGuid;
        this.doorGuid = _objectGuid;
        this._type = AddressType.ToObject;
    }

    public DungeonAddress(string _dungeonGuid, string _stageGuid, Vector3 _position, bool _lookRight = false)
    {
        this.dungeonGuid = _dungeonGuid;
        this.stageGuid = _stageGuid;
        this.position = _position;
        this.lookRight = _lookRight;
        this._type = AddressType.ToPosition;
    }

    public static DungeonAddress Invalid
    {
        get
        {
            if (ms_InvalidAddress == null)
            {
                ms_InvalidAddress = new DungeonAddress();
            }

            return ms_InvalidAddress;
        }
    }

    public AddressType type
    {
        get
        {
            return _type;
        }
    }

    public string DungeonGuid
    {
        get
        {
            return dungeonGuid;
        }
    }

    public string StageGuid
    {
        get
        {
            return stageGuid;
        }
    }

    public string ObjectGuid
    {
        get
        {
            return doorGuid;
        }
    }

	public Vector3 Position
	{
		get{
			return position;
		}
	}

    public bool LookRight
    {
        get
        {
            return lookRight;
        }
        set
        {
            lookRight = value;
        }
    }

    /// <summary>
    /// Not serialized, so the cache starts empty after deserialization.
    /// </summary>
    [System.NonSerialized]
    Dungeon _dungeonData;

    /// <summary>
    /// Searches DungeonData.instance.dungeons for a matching guid. A miss is not cached, so each
    /// later access searches again.
    /// </summary>
    public Dungeon dungeonData
    {
        get
        {
            if (_dungeonData == null)
            {
                _dungeonData = DungeonData.instance.dungeons.Find(r => r.guid == DungeonGuid);
            }

            return _dungeonData;
        }
    }

    [System.NonSerialized]
    EnemyGroup _stageData;

    /// <summary>
    /// Returns null without caching when the dungeon or its enemyPattern is missing. Otherwise it
    /// resolves StageGuid through FindGroup once.
    /// </summary>
    public EnemyGroup stageData
    {
        get
        {
            if (_stageData == null)
            {
                if (dungeonData == null || dungeonData.enemyPattern == null)
                {
                    return null;
                }

                _stageData = dungeonData.enemyPattern.FindGroup(StageGuid);
            }

            return _stageData;
        }
    }

    /// <summary>
    /// The required fields grow with depth. ToPosition needs only dungeon and stage guids, not a
    /// position. Example: a ToObject address with an empty doorGuid is invalid.
    /// </summary>
    public bool IsValid()
    {
        if (_type == AddressType.Invalid)
        {
            return false;
        }

        if (string.IsNullOrEmpty(dungeonGuid))
        {
            return false;
        }

        switch (_type)
        {
            case AddressType.ToDungeon:
                {
                    return true;
                }
            case AddressType.ToStage:
            case AddressType.ToPosition:
                {
                    return !string.IsNullOrEmpty(stageGuid);
                }
            case AddressType.ToObject:
                {
                    return !string.IsNullOrEmpty(stageGuid) && !string.IsNullOrEmpty(doorGuid);
                }
        }

        return false;
    }

    /// <summary>
    /// True when this address is at least as deep as the argument and matches it on every level the
    /// argument has. Example: ToObject(d1,s1,o1) contains ToStage(d1,s1), but the reverse fails the
    /// depth check.
    /// </summary>
    public bool Contain(DungeonAddress _address)
    {
        if (type == AddressType.Invalid || _address.type == AddressType.Invalid)
        {
            return false;
        }

        if (type < _address.type)
        {
            return false;
        }

        // An argument of type ToPosition matches none of these branches and ends in false.
        if (_address.type == AddressType.ToDungeon)
        {
            return this.DungeonGuid == _address.DungeonGuid;
        }
        else if (_address.type == AddressType.ToStage)
        {
            return (this.DungeonGuid == _address.DungeonGuid &&
                this.StageGuid == _address.StageGuid);
        }
        else if (_address.type == AddressType.ToObject)
        {
            return (this.DungeonGuid == _address.DungeonGuid &&
                this.StageGuid == _address.StageGuid &&
                this.ObjectGuid == _address.ObjectGuid);
        }

        return false;
    }

    /// <summary>
    /// Compares only down to compareDepth, whatever the two types are. At ToPosition depth the
    /// position itself is ignored. Any other depth, including the default Invalid, falls back to
    /// the full == comparison.
    /// </summary>
    public bool Equals(DungeonAddress _address, AddressType compareDepth = AddressType.Invalid)
    {
        switch(compareDepth)
        {
            case AddressType.ToDungeon:
                {
                    return this.DungeonGuid == _address.DungeonGuid;
                }
            case AddressType.ToStage:
            case AddressType.ToPosition:
                {
                    return (this.DungeonGuid == _address.DungeonGuid &&
                        this.StageGuid == _address.StageGuid);
                }
            case AddressType.ToObject:
                {
                    return (this.dungeonGuid == _address.dungeonGuid &&
                        this.StageGuid == _address.StageGuid &&
                        this.ObjectGuid == _address.ObjectGuid);
                }
            default: return this == _address;
        }
    }

    public static bool operator == (DungeonAddress lhs, DungeonAddress rhs)
    {
        return OperatorEqual(lhs, rhs);
    }

    public static bool operator != (DungeonAddress lhs, DungeonAddress rhs)
    {
        return !OperatorEqual(lhs, rhs);
    }

    public override bool Equals(object obj)
    {
        return OperatorEqual(this, obj as DungeonAddress);
    }

    public override int GetHashCode()
    {
        return base.GetHashCode();
    }

    /// <summary>
    /// Two references to the same object, including two nulls, are equal. One null is unequal.
    /// Otherwise the types must match, and only the fields that type uses are compared; lookRight
    /// never is.
    /// </summary>
    static bool OperatorEqual(DungeonAddress lhs, DungeonAddress rhs)
    {
        if (object.ReferenceEquals(lhs, rhs))
        {
            return true;
        }

        if(object.ReferenceEquals(lhs, null) || object.ReferenceEquals(rhs, null))
        {
            return false;
        }
        
        if(lhs.type != rhs.type)
        {
            return false;
        }

        switch(lhs.type)
        {
            case AddressType.ToDungeon:
                {
                    return lhs.dungeonGuid == rhs.dungeonGuid;
                }
            case AddressType.ToStage:
                {
                    return (lhs.dungeonGuid == rhs.dungeonGuid && lhs.stageGuid == rhs.stageGuid);
                }
            case AddressType.ToObject:
                {
                    return (lhs.dungeonGuid == rhs.dungeonGuid &&
                        lhs.stageGuid == rhs.stageGuid &&
                        lhs.doorGuid == rhs.doorGuid);
                }
            case AddressType.ToPosition:
                {
                    // Vector3 == in Unity uses an approximate comparison, so positions that are
                    // very close count as equal.
                    return (lhs.dungeonGuid == rhs.dungeonGuid &&
                        lhs.stageGuid == rhs.stageGuid &&
                        lhs.position == rhs.position);
                }
             // Only Invalid reaches this branch, and it compares every field.
             default:
                {
                    return (lhs.dungeonGuid == rhs.dungeonGuid && 
                        lhs.stageGuid == rhs.stageGuid && 
                        lhs.doorGuid == rhs.doorGuid &&
                        lhs.position == rhs.position);
                }
        }
    }

    /// <summary>
    /// Null or empty guids print as the word null, so they stand out in logs.
    /// </summary>
    public override string ToString()
    {
        return string.Format("address(type : {0}, dungeon : {1}, stage : {2}, door : {3}, position : {4})", 
            _type,
            string.IsNullOrEmpty(dungeonGuid) ? "null" : dungeonGuid,
            string.IsNullOrEmpty(stageGuid) ? "null" : stageGuid,
            string.IsNullOrEmpty(doorGuid) ? "null" : doorGuid,
			position);
    }
}
