/*
 * Extends the Proud marshaler with Read/Write overload pairs that turn game, Unity and standard
 * .NET values into a flat Message stream and back. Nothing in the stream marks where a field
 * starts, so each reader must consume fields in exactly the order, and with exactly the types,
 * that its matching writer emits. Optional objects are preceded by a bool presence flag and
 * collections by an int count, and several bools are packed into one byte with BoolToFlag and
 * FlagToBool. Composite overloads call down to the smaller ones, so changing a leaf format such as
 * DateTime, Vector3 or string changes every message that contains it.
 */
using System.Collections.Generic;
using Nettention.Proud;
using UnityEngine;

/// <summary>
/// 직렬화 마샬러
/// </summary>
public partial class GSMarshal : Marshaler
{
    /// <summary>
    /// 존재 유무가 붙은 데이터의 역직렬화 유틸
    /// </summary>
    public static bool Read_CheckValid(Message msg)
    {
        // Consumes exactly one bool. True tells the caller that the object body follows; false
        // means the writer emitted nothing more for this object.
        bool temp = false;
        Read(msg, out temp);
        return temp;
    }
    
    /// <summary>
    /// 존재 유무가 붙은 데이터의 직렬화 유틸
    /// </summary>
    public static bool Write_CheckValid(Message msg, object obj)
    {
        // Writes true for a present object and returns the same value, so the caller can return
        // early. A null then costs only this one flag, and the reader, seeing false, reads nothing
        // further.
        Write(msg, (obj != null));
        return (obj != null);
    }
    
    /// <summary>
    /// 비트 플래그 유틸
    /// </summary>
    public static void BoolToFlag(bool value, ref byte data, int index)
    {
        // Only sets bits and never clears them, so the target byte must start at zero, as it does
        // for every caller here. The index must be 0 to 7: for 8 or more, 1 << index lands above
        // the byte and the cast drops it. Example: critical at index 1 and miss at index 2 give
        // 0b110, that is 6.
        if(value)
        {
            data = (byte)(data | (1 << index));
        }
    }
    
    /// <summary>
    /// 비트 플래그 유틸
    /// </summary>
    public static void FlagToBool(ref bool value, byte data, int index)
    {
        // Tests one bit and overwrites the value whether the bit is set or not. With data 6
        // (0b110), indexes 1 and 2 yield true and index 0 yields false.
        value = ((data & (1 << index)) == 0) ? false : true;
    }
    
    // System class------------------------------------------------------
    public static void Read(Message msg, out System.DateTime value)
    {
        // ToBinary packs the ticks and the DateTimeKind into one long, and FromBinary unpacks
        // both, so writer and reader must both use this pair rather than raw Ticks.
        long temp = 0L;
        Read(msg, out temp);
        value = System.DateTime.FromBinary(temp);
    }

    public static void Write(Message msg, System.DateTime value)
    {
        Write(msg, value.ToBinary());
    }

    public static void Read(Message msg, out System.DayOfWeek value)
    {
        // The enum travels as its int value and is cast back without a range check, so an
        // unexpected number yields a DayOfWeek outside Sunday to Saturday.
        int temp = 0;
        Read(msg, out temp);
        value = (System.DayOfWeek)temp;
    }

    public static void Write(Message msg, System.DayOfWeek value)
    {
        Write(msg, (int)value);
    }

    public static void Write(Message msg, System.TimeSpan value)
    {
        // Only the ticks are sent, as a long.
        Write(msg, value.Ticks);
    }

    public static void Read(Message msg, out System.TimeSpan value)
    {
        // Rebuilds the span from the raw tick count, so the round trip keeps full 100-nanosecond
        // precision.
        long ticks;
        Read(msg, out ticks);
        value = new System.TimeSpan(ticks);
    }

    // Proud vector------------------------------------------------------
    public static void Read(Message msg, out Nettention.Proud.Vector3 value)
    {
        // Reads straight into the fields of the out struct. The x, y, z order must match the
        // writer below.
        Read(msg, out value.x);
        Read(msg, out value.y);
        Read(msg, out value.z);
    }

    public static void Write(Message msg, Nettention.Proud.Vector3 value)
    {
        Write(msg, value.x);
        Write(msg, value.y);
        Write(msg, value.z);
    }

    // UnityEngine class------------------------------------------------
    public static void Read(Message msg, out UnityEngine.Vector3 value)
    {
        // Uses the same three-float layout as the Proud vector above, so the two vector types look
        // identical on the wire.
        Read(msg, out value.x);
        Read(msg, out value.y);
        Read(msg, out value.z);
    }

    public static void Write(Message msg, UnityEngine.Vector3 value)
    {
        Write(msg, value.x);
        Write(msg, value.y);
        Write(msg, value.z);
    }

    public static void Read(Message msg, out UnityEngine.Vector2 value)
    {
        // Two floats, x then y, mirroring the writer.
        Read(msg, out value.x);
        Read(msg, out value.y);
    }

    public static void Write(Message msg, UnityEngine.Vector2 value)
    {
        Write(msg, value.x);
        Write(msg, value.y);
    }

    public static void Read(Message msg, out UnityEngine.Quaternion value)
    {
        // Four floats in x, y, z, w order. The reader takes the components as sent and does not
        // normalize them.
        Read(msg, out value.x);
        Read(msg, out value.y);
        Read(msg, out value.z);
        Read(msg, out value.w);
    }

    public static void Write(Message msg, UnityEngine.Quaternion value)
    {
        Write(msg, value.x);
        Write(msg, value.y);
        Write(msg, value.z);
        Write(msg, value.w);
    }

    public static void Write(Message msg, string value)
    {
        // A null string is sent as empty, so the receiver gets an empty string, never null, for a
        // field that was null here.
        if(value == null)
            value = string.Empty;
            
        // Calls the base explicitly, because an unqualified Write(msg, value) would bind to this
        // same overload and recurse without end.
        Marshaler.Write(msg, value);
    }

    // Standard class---------------------------------------------------
    public static void Read(Message msg, out Dictionary<byte, byte> dictionary)
    {
        // The result is always a new dictionary. It is empty when the count is zero, which
        // includes the case where the writer had null.
        dictionary = new Dictionary<byte, byte>();

        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; i++)
        {
            byte key;
            Read(msg, out key);

            byte value;
            Read(msg, out value);

            // Dictionary.Add throws on a duplicate key, so a stream that carries the same key
            // twice stops the read partway through.
            dictionary.Add(key, value);
        }
    }

    public static void Write(Message msg, Dictionary<byte, byte> dictionary)
    {
        // Null is encoded as count 0, exactly like an empty dictionary, so the receiver cannot
        // tell the two apart.
        if (dictionary == null)
        {
            Write(msg, 0);
            return;
        }

        // Pairs follow in the dictionary's enumeration order. That order is not guaranteed, and
        // the reader does not depend on it.
        Write(msg, dictionary.Count);

        foreach (var item in dictionary)
        {
            Write(msg, item.Key);
            Write(msg, item.Value);
        }
    }

    public static void Read(Message msg, out Dictionary<long, int> dictionary)
    {
        // Same count-then-pairs layout as the byte dictionary, here with a long key followed by an
        // int value for each entry.
        dictionary = new Dictionary<long, int>();

        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; i++)
        {
            long key;
            Read(msg, out key);

            int value;
            Read(msg, out value);

            dictionary.Add(key, value);
        }
    }

    public static void Write(Message msg, Dictionary<long, int> dictionary)
    {
        if (dictionary == null)
        {
            Write(msg, 0);
            return;
        }

        Write(msg, dictionary.Count);

        foreach (var item in dictionary)
        {
            Write(msg, item.Key);
            Write(msg, item.Value);
        }
    }

    public static void Read(Message msg, out Dictionary<long, float> dictionary)
    {
        // Same layout again, with a long key followed by a float value for each entry.
        dictionary = new Dictionary<long, float>();

        int count = 0;
        Read(msg, out count);
        for (int i = 0; i < count; i++)
        {
            long key;
            Read(msg, out key);

            float value;
            Read(msg, out value);

            dictionary.Add(key, value);
        }
    }

    public static void Write(Message msg, Dictionary<long, float> dictionary)
    {
        if (dictionary == null)
        {
            Write(msg, 0);
            return;
        }

        Write(msg, dictionary.Count);

        foreach (var item in dictionary)
        {
            Write(msg, item.Key);
            Write(msg, item.Value);
        }
    }

    public static void Read(Message msg, out List<long> values)
    {
        // List readers and writers take the count through msg.Read and msg.Write directly, while
        // elements go through this class's overloads. Both sides use the same form, so they stay
        // paired.
        values	= new List<long>();

        int count	= 0;
        msg.Read(out count);
        for (int i = 0; i < count; ++i)
        {
            long data;
            Read(msg, out data);
            values.Add(data);
        }
    }
    
    
    public static void Write(Message msg, List<long> values)
    {
        // Null writes a zero count and reads back as an empty list, not null.
        if ( values == null )
        {
            msg.Write(0);
            return;
        }

        msg.Write( values.Count );

        for ( int i = 0; i < values.Count; ++i )
        {
            Write( msg, values[i] );
        }
    }
    
    
    public static void Read(Message msg, out List<string> values)
    {
        // Each element goes through the string reader. Entries that were null on the writer side
        // arrive as empty strings because of the string writer above.
        values	= new List<string>();

        int count	= 0;
        msg.Read(out count);
        for ( int i = 0; i < count; ++i )
        {
            string data;
            Read( msg, out data );
            values.Add(data);
        }
    }
    
    
    public static void Write(Message msg, List<string> values)
    {
        if ( values == null )
        {
            msg.Write(0);
            return;
        }

        msg.Write( values.Count );

        for ( int i = 0; i < values.Count; ++i )
        {
            // Elements pass through the string overload above, which sends empty in place of null
            // entries.
            Write( msg, values[i] );
        }
    }
    
    
    public static void Read(Message msg, out List<int> values)
    {
        // Layout is an int count followed by that many ints.
        values	= new List<int>();

        int count	= 0;
        msg.Read(out count);
        for ( int i = 0; i < count; ++i )
        {
            int data;
            Read( msg, out data );
            values.Add(data);
        }
    }
    
    
    public static void Write(Message msg, List<int> values)
    {
        if ( values == null )
        {
            msg.Write(0);
            return;
        }

        msg.Write( values.Count );

        for ( int i = 0; i < values.Count; ++i )
        {
            Write( msg, values[i] );
        }
    }
    
    
    public static void Read(Message msg, out List<float> values)
    {
        // Layout is an int count followed by that many floats.
        values	= new List<float>();

        int count	= 0;
        msg.Read(out count);
        for ( int i = 0; i < count; ++i )
        {
            float data;
            Read( msg, out data );
            values.Add(data);
        }
    }
    
    
    public static void Write(Message msg, List<float> values)
    {
        if ( values == null )
        {
            msg.Write(0);
            return;
        }

        msg.Write( values.Count );

        for ( int i = 0; i < values.Count; ++i )
        {
            Write( msg, values[i] );
        }
    }
    
    
    public static void Read(Message msg, out List<double> values)
    {
        // Layout is an int count followed by that many doubles.
        values	= new List<double>();

        int count	= 0;
        msg.Read(out count);
        for ( int i = 0; i < count; ++i )
        {
            double data;
            Read( msg, out data );
            values.Add(data);
        }
    }
    
    
    public static void Write(Message msg, List<double> values)
    {
        if ( values == null )
        {
            msg.Write(0);
            return;
        }

        msg.Write( values.Count );

        for ( int i = 0; i < values.Count; ++i )
        {
            Write( msg, values[i] );
        }
    }
    
    public static void Read(Message msg, out HostID[] values)
    {
        // Unlike the list readers, this takes the count through this class's int overload, and the
        // array writer below matches that.
        int count = 0;
        Read(msg, out count);

        List<HostID> list = new List<HostID>();
        for (int i = 0; i < count; ++i)
        {
            HostID data;
            Read(msg, out data);
            list.Add(data);
        }
        // A zero count yields an empty array, not null.
        values = list.ToArray();
    }


    public static void Write(Message msg, HostID[] values)
    {
        // The array must be non-null, since its Length is read first. No presence flag is written,
        // only the count and then each HostID.
        int count = values.Length;
        Write(msg, count);

        for (int i = 0; i < count; ++i)
        {
            Write(msg, values[i]);
        }
    }

    // RuntimePlatform
    public static void Read(Message msg, out RuntimePlatform value)
    {
        // The platform enum is sent as an int and cast back without validation, the same scheme as
        // DayOfWeek.
        int temp;
        Read(msg, out temp);
        value = (RuntimePlatform)temp;
    }
    public static void Write(Message msg, RuntimePlatform value)
    {
        int temp = (int)value;
        Write(msg, temp);
    }

    // Proud Foundation class-------------------------------------------
    public static void Read(Message msg, out NamedAddrPort b) { Marshaler.Read(msg, out b); }
    /// <summary>
    /// These overloads only forward to the base, and they matter for binding. C# drops base-class
    /// candidates whenever an overload declared in this class applies. Without the int overload
    /// here, for example, Write(msg, 0) would pick this class's long overload and change the wire
    /// format. Each one calls Marshaler explicitly to avoid calling itself.
    /// </summary>
    public static void Read(Message msg, out System.Guid b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out string b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out bool b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out ErrorType b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out HostIDArray b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out ByteArray b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out HostID b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out byte b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out float b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out long b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out ulong b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out int b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out uint b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out short b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out ushort b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out sbyte b) { Marshaler.Read(msg, out b); }
    public static void Read(Message msg, out double b) { Marshaler.Read(msg, out b); }
    /// <summary>
    /// The write side mirrors the read list above, with one forwarder for each primitive and Proud
    /// type.
    /// </summary>
    public static void Write(Message msg, bool b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, System.Guid b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, HostIDArray b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, ErrorType b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, ByteArray b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, HostID b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, int b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, float b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, long b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, ulong b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, uint b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, short b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, ushort b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, sbyte b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, NamedAddrPort b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, double b) { Marshaler.Write(msg, b); }
    public static void Write(Message msg, byte b) { Marshaler.Write(msg, b); }
    
    // Result
    public static void Read(Message msg, out Packet.DamagedResult data)
    {
        // Starts as null, so an absent result (flag false) hands the caller null.
        data = null;
        
        if(!Read_CheckValid(msg))
            return;
            
        data = new Packet.DamagedResult();
        
        // Bit 0 is hpForHitCount, bit 1 critical and bit 2 miss. Bits 3 to 7 are not read here.
        byte temp = 0;
        Read(msg, out temp);
        FlagToBool(ref data.hpForHitCount, temp, 0);
        FlagToBool(ref data.critical, temp, 1);
        FlagToBool(ref data.miss, temp, 2);
        
        // After the flag byte, four values follow in the order hp, mp, damage, damageAttribute.
        // The overloads chosen by their field types must match the writer's.
        Read(msg, out data.hp);
        Read(msg, out data.mp);
        Read(msg, out data.damage);
        Read(msg, out data.damageAttribute);
    }
    public static void Write(Message msg, Packet.DamagedResult data)
    {
        if(!Write_CheckValid(msg, data))
            return;
            
        byte temp = 0;
        // Packs the same three bits in the same positions the reader unpacks. For example, a
        // critical hit that is not a miss, without hpForHitCount, gives 2.
        BoolToFlag(data.hpForHitCount, ref temp, 0);
        BoolToFlag(data.critical, ref temp, 1);
        BoolToFlag(data.miss, ref temp, 2);
        Write(msg, temp);
        
        Write(msg, data.hp);
        Write(msg, data.mp);
        Write(msg, data.damage);
        Write(msg, data.damageAttribute);
    }
    
    // Reaction
    public static void Read(Message msg, out Packet.DamagedReaction data)
    {
        // Starts as null, so an absent reaction (flag false) hands the caller null.
        data = null;
        
        if(!Read_CheckValid(msg))
            return;
            
        data = new Packet.DamagedReaction();
        
        // Layout of the flag byte: bit 0 noDamping, 1 noFreeze, 2 down, 3 isRight, 4 knockback, 5
        // blackhole present.
        byte buffer;
        Read(msg, out buffer);
        FlagToBool(ref data.noDamping, buffer, 0);
        FlagToBool(ref data.noFreeze, buffer, 1);
        FlagToBool(ref data.down, buffer, 2);
        FlagToBool(ref data.isRight, buffer, 3);
        FlagToBool(ref data.knockback, buffer, 4);
        
        // The blackhole bit goes into a local, not a field. Its presence is implied by a positive
        // strength rather than stored as its own bool.
        bool blackhole = false;
        FlagToBool(ref blackhole, buffer, 5);
        
        // The optional parts follow only when their bit is set: the knockback vector first, then
        // blackhole strength and position. When a bit is unset, those fields keep the values the
        // new object was created with.
        if(data.knockback)
        {
            Read(msg, out data.knockbackVector);
        }   
        
        if(blackhole)
        {
            Read(msg, out data.blackhole);
            Read(msg, out data.blackholePosition);
        }
    }
    public static void Write(Message msg, Packet.DamagedReaction data)
    {
        if(!Write_CheckValid(msg, data))
            return;
            
        byte buffer = 0;
        BoolToFlag(data.noDamping, ref buffer, 0);
        BoolToFlag(data.noFreeze, ref buffer, 1);
        BoolToFlag(data.down, ref buffer, 2);
        BoolToFlag(data.isRight, ref buffer, 3);
        BoolToFlag(data.knockback, ref buffer, 4);
        // Blackhole presence is derived: any strength above zero sets bit 5, and zero or negative
        // strength sends neither strength nor position. Example: noDamping, down and knockback
        // with strength 0.5 give 1 + 4 + 16 + 32 = 53, followed by the knockback vector, 0.5 and
        // the position.
        bool blackhole =  data.blackhole > 0f;
        BoolToFlag(blackhole, ref buffer, 5);
            
        Write(msg, buffer);
        
        // The optional tails must be written in the order the reader expects, knockback vector
        // before blackhole data.
        if(data.knockback)
        {
            Write(msg, data.knockbackVector);
        } 
        
        if(blackhole)
        {
            Write(msg, data.blackhole);
            Write(msg, data.blackholePosition);
        }      
    }

    /************************************************************************/
    /* container                                                                     */
    /************************************************************************/
    public static void Read(Message msg, out DungeonAddress dungeonAddress)
    {
        // Unlike the other readers, an absent address yields a default-constructed DungeonAddress,
        // not null.
        dungeonAddress = new DungeonAddress();
        
        if(!Read_CheckValid(msg))
            return;
            
        int temp = 0;
        // The address type is sent as an int and decides how many fields follow. ToDungeon has one
        // guid, ToStage two, ToObject three, and ToPosition two guids plus a position and a facing
        // flag.
        Read(msg, out temp);
        // A type value outside these four cases reads nothing further and leaves the default
        // address in place.
        switch((DungeonAddress.AddressType)temp)
        {
        case DungeonAddress.AddressType.ToDungeon:
            {
                string dungeonGuid;
                Read(msg, out dungeonGuid);
                dungeonAddress = new DungeonAddress(dungeonGuid);
            }
            break;
        case DungeonAddress.AddressType.ToStage:
            {
                string dungeonGuid;
                Read(msg, out dungeonGuid);
                
                string stageGuid;
                Read(msg, out stageGuid);
                     
                dungeonAddress = new DungeonAddress(dungeonGuid, stageGuid);
            }
            break;
        case DungeonAddress.AddressType.ToObject:
            {
                string dungeonGuid;
                Read(msg, out dungeonGuid);
                
                string stageGuid;
                Read(msg, out stageGuid);
                
                string objectGuid;
                Read(msg, out objectGuid);
            
                dungeonAddress = new DungeonAddress(dungeonGuid, stageGuid, objectGuid);
            }
            break;
        case DungeonAddress.AddressType.ToPosition:
            {
                string dungeonGuid;
                Read(msg, out dungeonGuid);
                
                string stageGuid;
                Read(msg, out stageGuid);
                
                UnityEngine.Vector3 position;
                // Decoded with the Unity Vector3 reader as three floats.
                Read(msg, out position);
                    
                bool lookRight;
                Read(msg, out lookRight);
                
                dungeonAddress = new DungeonAddress(dungeonGuid, stageGuid, position, lookRight);
            }
            break;
        }
    }
    public static void Write(Message msg, DungeonAddress dungeonAddress)
    {
        if(!Write_CheckValid(msg, dungeonAddress))
            return;
            
        // The type tag goes first so the reader can choose the matching case before it reads any
        // guids.
        Write(msg, (int)dungeonAddress.type);
        switch(dungeonAddress.type)
        {
        case DungeonAddress.AddressType.ToDungeon:
            Write(msg, dungeonAddress.DungeonGuid);
            break;
        case DungeonAddress.AddressType.ToStage:
            Write(msg, dungeonAddress.DungeonGuid);
            Write(msg, dungeonAddress.StageGuid);
            break;
        case DungeonAddress.AddressType.ToObject:
            Write(msg, dungeonAddress.DungeonGuid);
            Write(msg, dungeonAddress.StageGuid);
            Write(msg, dungeonAddress.ObjectGuid);
            break;
        case DungeonAddress.AddressType.ToPosition:
            Write(msg, dungeonAddress.DungeonGuid);
            Write(msg, dungeonAddress.StageGuid);
            // The reader decodes this as three floats into a Unity Vector3, so the position's
            // overload must produce that layout.
            Write(msg, dungeonAddress.Position);
            Write(msg, dungeonAddress.LookRight);
            break;
        }
    }
    
    public static void Read(Message msg, out List<DungeonAddress> values)
    {
        // Each element carries its own presence flag, so an absent entry becomes a default address
        // in the list.
        values  = new List<DungeonAddress>();

        int count   = 0;
        msg.Read(out count);
        for (int i = 0; i < count; ++i)
        {
            DungeonAddress data;
            Read(msg, out data);
            values.Add(data);
        }
    }
    
    
    public static void Write(Message msg, List<DungeonAddress> values)
    {
        if (values == null)
        {
            msg.Write(0);
            return;
        }

        msg.Write(values.Count);

        for (int i = 0; i < values.Count; ++i)
        {
            Write(msg, values[i]);
        }
    }

    /************************************************************************/
    /* Item                                                                     */
    /************************************************************************/
    public static void Read(Message msg, out InventoryItem invenItem)
    {
        // Starts as null, so an absent item (flag false) hands the caller null.
        invenItem = null;
        
        if(!Read_CheckValid(msg))
            return;
            
        invenItem = new InventoryItem();
        
        // Guid and uid come first. Then follow the values handed to SetByMarshal: count as int,
        // level and grade as byte, exp as double and expireDate as DateTime.
        Read(msg, out invenItem.item_guid);
        Read(msg, out invenItem.uid);
        
        int count = 0;
        Read(msg, out count);
        
        byte level;
        Read(msg, out level);
        
        byte grade;
        Read(msg, out grade);
        
        double exp;
        Read(msg, out exp);
        
        System.DateTime expireDate;
        Read(msg, out expireDate);
        
        // The decoded values are passed together through SetByMarshal rather than assigned to
        // fields one by one.
        invenItem.SetByMarshal(count, level, grade, exp, expireDate);
    }
    
    public static void Write(Message msg, InventoryItem invenItem)
    {
        if(!Write_CheckValid(msg, invenItem))
            return;
            
        // The types of Count, Level, Grade, Exp and ExpireDate select the overloads here. They
        // must match the int, byte, byte, double and DateTime the reader expects, or every later
        // field shifts.
        Write(msg, invenItem.item_guid);
        Write(msg, invenItem.uid);
        Write(msg, invenItem.Count);
        Write(msg, invenItem.Level);
        Write(msg, invenItem.Grade);
        Write(msg, invenItem.Exp);
        Write(msg, invenItem.ExpireDate);
    }

    public static void Read(Message msg, out List<InventoryItem> values)
    {
        // Entries whose flag was false come back as null items in the list.
        values  = new List<InventoryItem>();

        int count   = 0;
        msg.Read(out count);
        for (int i = 0; i < count; ++i)
        {
            InventoryItem data;
            Read(msg, out data);
            values.Add(data);
        }
    }

    public static void Write(Message msg, List<InventoryItem> values)
    {
        if (values == null)
        {
            msg.Write(0);
            return;
        }

        msg.Write(values.Count);

        for (int i = 0; i < values.Count; ++i)
        {
            Write(msg, values[i]);
        }
    }
    
    
    /************************************************************************/
    /* QuestState                                                                      */
    /************************************************************************/
    public static void Read(Message msg, out QuestState data)
    {
        // Starts as null, so an absent quest (flag false) hands the caller null.
        data = null;
        
        if(!Read_CheckValid(msg))
            return;
            
        data = new QuestState();
        
        // Fixed head: uid, questGuid and tracking, then an int count of sub-quest records.
        Read(msg, out data.uid);
        Read(msg, out data.questGuid);
        Read(msg, out data.tracking);
        
        int subQuestCount = 0;
        Read(msg, out subQuestCount);
        data.subQuests = new List<SubQuestState>();
        // Each sub-quest record is a guid, a uid and an int count, in that order, with no presence
        // flag of its own.
        for(int i = 0; i < subQuestCount; i++)
        {
            string subQuestGuid;
            Read(msg, out subQuestGuid);
            
            SubQuestState add = null;
            add = new SubQuestState();
            add.subQuestGuid = subQuestGuid;
            Read(msg, out add.uid);
            int count = 0;
            Read(msg, out count);
            add.count = count;
            
            data.subQuests.Add(add);
        }
         
        // occuredEvents comes last, and both sides use the overload that matches its declared
        // type.
        Read(msg, out data.occuredEvents);
    }
    public static void Write(Message msg, QuestState data)
    {
        if(!Write_CheckValid(msg, data))
            return;
            
        Write(msg, data.uid);
        Write(msg, data.questGuid);
        Write(msg, data.tracking);
        
        // The count is taken straight from subQuests, so that list must be non-null when the quest
        // is written.
        int subQuestCount    = data.subQuests.Count;
        Write(msg, subQuestCount);
        for (int i = 0; i < subQuestCount; ++i)
        {
            SubQuestState add = data.subQuests[i];
            Write(msg, add.subQuestGuid);
            Write(msg, add.uid);
            Write(msg, add.count);
        }
        
        Write(msg, data.occuredEvents);
    }
    public static void Read(Message msg, out List<QuestState> values)
    {
        // As in the other list readers, an entry with a false flag leaves a null QuestState in the
        // list.
        values = new List<QuestState>();

        int count = 0;
        msg.Read(out count);
        for (int i = 0; i < count; ++i)
        {
            QuestState data;
            Read(msg, out data);
            values.Add(data);
        }
    }
    public static void Write(Message msg, List<QuestState> values)
    {
        if (values == null)
        {
            msg.Write(0);
            return;
        }

        msg.Write(values.Count);

        for (int i = 0; i < values.Count; ++i)
        {
            Write(msg, values[i]);
        }
    }

    /************************************************************************/
    /* Statistic                                                                     */
    /************************************************************************/
    public static void Read(Message msg, out Statistic.StatValue data)
    {
        // Starts as null, so an absent stat value (flag false) hands the caller null.
        data = null;
        
        if(!Read_CheckValid(msg))
            return;
            
        data = new Statistic.StatValue();
        
        // Three fields, type, value and multi, with overloads chosen by their declared types.
        Read(msg, out data.type);
        Read(msg, out data.value);
        Read(msg, out data.multi);
    }
    public static void Write(Message msg, Statistic.StatValue data)
    {
        if(!Write_CheckValid(msg, data))
            return;
            
        Write(msg, data.type);
        Write(msg, data.value);
        Write(msg, data.multi);
    }
    public static void Read(Message msg, out Statistic data)
    {
        data = null;
        
        if(!Read_CheckValid(msg))
            return;
            
        data = new Statistic();
        
        int count = 0;
        // The stat count follows the presence flag. Each entry then carries its own flag, so a
        // false flag adds a null entry to values_forSerialize.
        Read(msg, out count);
        
        // Declaring the variable once outside the loop is enough, because each Read assigns it
        // before it is added.
        Statistic.StatValue stat;
        for(int i = 0; i < count; i++)
        {
            Read(msg, out stat);
            data.values_forSerialize.Add(stat);
        }
    }
    public static void Write(Message msg, Statistic data)
    {
        if(!Write_CheckValid(msg, data))
            return;
            
        // Only values_forSerialize goes on the wire for a statistic: a count, then each flagged
        // StatValue.
        int count = data.values_forSerialize.Count;
        Write(msg, count);
        
        for(int i = 0; i < count; i++)
        {
            Write(msg, data.values_forSerialize[i]);
        }
    }
    
    /************************************************************************/
    /* Deploy                                                                     */
    /************************************************************************/
    
    public static void Write(Message msg, AttendanceRewardInfo obj)
    {
        // Attendance types use the opposite flag meaning from Write_CheckValid: true here means
        // null. A writer and its reader must use the same scheme.
        Write(msg, obj == null);
        if (obj == null) return;

        Write(msg, obj.guid);
        Write(msg, obj.day);
        Write(msg, obj.reward);
        Write(msg, obj.mailTitle);
        Write(msg, obj.mailDescription);
    }
    
    public static void Write(Message msg, List<AttendanceRewardInfo> obj)
    {
        // A null list is sent as count 0, and each element then carries its own null flag.
        int objCount = 0;
        if (obj != null) objCount = obj.Count;
        Write(msg, objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            Write(msg, obj[index]);
        }
    }

    public static void Read(Message msg, out AttendanceRewardInfo obj)
    {
        // The object is created before the flag is read, so an absent entry comes back as an empty
        // default object, not null.
        obj = new AttendanceRewardInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if (isNull) return;
        
        Read(msg, out obj.guid);
        Read(msg, out obj.day);
        Read(msg, out obj.reward);
        Read(msg, out obj.mailTitle);
        Read(msg, out obj.mailDescription);
    }
    
    public static void Read(Message msg, out List<AttendanceRewardInfo> obj)
    {
        obj = new List<AttendanceRewardInfo>();
        
        int objCount = 0;
        Read(msg, out objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            AttendanceRewardInfo _obj;
            Read(msg, out _obj);
            
            obj.Add(_obj);
        }
    }

    public static void Write(Message msg, AttendancePeriodRewardInfo obj)
    {
        Write(msg, obj == null);
        if (obj == null) return;

        // Same layout as the daily reward info, except that daycount takes the place of day.
        Write(msg, obj.guid);
        Write(msg, obj.daycount);
        Write(msg, obj.reward);
        Write(msg, obj.mailTitle);
        Write(msg, obj.mailDescription);
    }
    
    public static void Write(Message msg, List<AttendancePeriodRewardInfo> obj)
    {
        int objCount = 0;
        if (obj != null) objCount = obj.Count;
        Write(msg, objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            Write(msg, obj[index]);
        }
    }

    public static void Read(Message msg, out AttendancePeriodRewardInfo obj)
    {
        obj = new AttendancePeriodRewardInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if (isNull) return;
        
        Read(msg, out obj.guid);
        Read(msg, out obj.daycount);
        Read(msg, out obj.reward);
        Read(msg, out obj.mailTitle);
        Read(msg, out obj.mailDescription);
    }
    
    public static void Read(Message msg, out List<AttendancePeriodRewardInfo> obj)
    {
        obj = new List<AttendancePeriodRewardInfo>();
        
        int objCount = 0;
        Read(msg, out objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            AttendancePeriodRewardInfo _obj;
            Read(msg, out _obj);
            
            obj.Add(_obj);
        }
    }

    public static void Write(Message msg, AttendanceInfo obj)
    {
        Write(msg, obj == null);
        if (obj == null) return;

        // Eleven scalar fields are written first, followed by the nested reward and period-reward
        // collections in that order.
        Write(msg, obj.guid);
        Write(msg, obj.active);
        Write(msg, obj.id);
        Write(msg, obj.nickname);
        Write(msg, obj.startDate);
        Write(msg, obj.endDate);
        Write(msg, obj.type);
        Write(msg, obj.itemguid);
        Write(msg, obj.eventid);
        Write(msg, obj.hideUI);
        Write(msg, obj.autoReward);
        
        Write(msg, obj.rewards);
        Write(msg, obj.periodRewards);
    }
    
    public static void Write(Message msg, List<AttendanceInfo> obj)
    {
        int objCount = 0;
        if (obj != null) objCount = obj.Count;
        Write(msg, objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            Write(msg, obj[index]);
        }
    }

    public static void Read(Message msg, out AttendanceInfo obj)
    {
        obj = new AttendanceInfo();
        bool isNull = false;
        Read(msg, out isNull);
        if (isNull) return;
        
        // Field order mirrors the writer exactly. Adding a field on one side only would shift
        // every later read.
        Read(msg, out obj.guid);
        Read(msg, out obj.active);
        Read(msg, out obj.id);
        Read(msg, out obj.nickname);
        Read(msg, out obj.startDate);
        Read(msg, out obj.endDate);
        Read(msg, out obj.type);
        Read(msg, out obj.itemguid);
        Read(msg, out obj.eventid);
        Read(msg, out obj.hideUI);
        Read(msg, out obj.autoReward);
    
        Read(msg, out obj.rewards);
        Read(msg, out obj.periodRewards);
    }
    
    public static void Read(Message msg, out List<AttendanceInfo> obj)
    {
        obj = new List<AttendanceInfo>();

        int objCount = 0;
        Read(msg, out objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            AttendanceInfo _obj;
            Read(msg, out _obj);
            
            obj.Add(_obj);
        }
    }
    
    public static void Write(Message msg, AttendanceManager obj)
    {
        Write(msg, obj == null);
        if (obj == null) return;

        // The manager carries only its attendanceInfos collection, behind the inverted null flag.
        Write(msg, obj.attendanceInfos);
    }
    
    public static void Write(Message msg, List<AttendanceManager> obj)
    {
        int objCount = 0;
        if (obj != null) objCount = obj.Count;
        Write(msg, objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            Write(msg, obj[index]);
        }
    }

    public static void Read(Message msg, out AttendanceManager obj)
    {
        // As with the other attendance readers, an absent manager comes back as a new empty object
        // rather than null.
        obj = new AttendanceManager();
        bool isNull = false;
        Read(msg, out isNull);
        if (isNull) return;
        
        Read(msg, out obj.attendanceInfos);
    }
    
    public static void Read(Message msg, out List<AttendanceManager> obj)
    {
        obj = new List<AttendanceManager>();
        
        int objCount = 0;
        Read(msg, out objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            AttendanceManager _obj;
            Read(msg, out _obj);
            
            obj.Add(_obj);
        }
    }
    
    // RewardState
    
    public static void Write(Message msg, AttendanceRewardState obj)
    {
        Write(msg, obj == null);
        if (obj == null) return;

        // rewardGuid, state and attendDate follow the inverted null flag, in that order.
        Write(msg, obj.rewardGuid);
        Write(msg, obj.state);
        Write(msg, obj.attendDate);
    }
    
    public static void Write(Message msg, List<AttendanceRewardState> obj)
    {
        int objCount = 0;
        // A null list is sent as count 0, indistinguishable from an empty one.
        if (obj != null) objCount = obj.Count;
        
        Write(msg, objCount);
        
        for (int index = 0; index < objCount; index++)
        {
            Write(msg, obj[index]);
        }
    }

    public static void Read(Message msg, out AttendanceRewardState obj)
    {
        // An absent reward state comes back as a new default object, because the flag is read only
        // after construction.
        obj = new AttendanceRewardState();
        bool isNull = false;
        Read(msg, out isNull);
        if (isNull) return;
        
        Read(msg, out obj.rewardGuid);
        Read(msg, out obj.state);
        Read(msg, out obj.attendDate);
    }
}
