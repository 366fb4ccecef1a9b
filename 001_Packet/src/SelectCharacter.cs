using System.Linq.Expressions;
using UnityEngine;

// Older variant of what follows; the build uses the copy in NetEnum.cs.
#if OLDER_VARIANT
public enum CharacterGroup
{
    CG0 = 0,
    CG1,
    CG2,
}

public enum UserType
{
    Player,             // 플레이어 
    Partymember,        // 파티멤버 
}
#endif
#region GSMarshalSelectCharacter
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    public static void Write(Nettention.Proud.Message msg, CharacterGroup obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out CharacterGroup obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (CharacterGroup)value;
    }

    public static void Write(Nettention.Proud.Message msg, UserType obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out UserType obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (UserType)value;
    }
}
#endregion
