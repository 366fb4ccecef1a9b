using UnityEngine;
using System.Collections.Generic;

// Older variant of what follows; the build uses the copy in NetEnum.cs and LoginUserData.cs.
#if OLDER_VARIANT
public enum LoginUserState
{
    NoCreateUser = 0,
    NoLoginUser = 1,
    AlreadyLoginUser = 2, 
}

public enum UserBlockReason
{
    None,
    AttackProgram,      //  해킹
    Swearword,          // 비속어
    BADDI_LANDGUAGE,    // 비방
    Character_BUG,      // 캐릭터 버그
    EnoughLogout,       // 장시간 무반응
}

public enum AuthProviderType
{
    Facebook,
    Google,
    Guest,
}

public enum LoginUserType
{
    Connect,        // 최초 접속
    GuestAuth,      // Guest 인증
    ServerAuth,     // 서버 인증
    GameAccount,    // 계정 인증
    GameCharacter,  // 캐릭터 인증
    GameInfo,       // 캐릭터 인증
    GameStart,      // 게임 시작
}

[System.Serializable]
public class LoginUserData
{
     public string useruid;             // 계정 uid
     public LoginUserState state;       // 로그인 상태  (0:생성되지 않은 계정 1:로그인되지 않은 계정)
}
#endif
#region GSMarshalLoginUserInfo
public partial class GSMarshal : Nettention.Proud.Marshaler
{
    public static void Write(Nettention.Proud.Message msg, LoginUserState obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out LoginUserState obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (LoginUserState)value;
    }

    public static void Write(Nettention.Proud.Message msg, UserBlockReason obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out UserBlockReason obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (UserBlockReason)value;
    }

    public static void Write(Nettention.Proud.Message msg, AuthProviderType obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out AuthProviderType obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (AuthProviderType)value;
    }

    public static void Write(Nettention.Proud.Message msg, LoginUserType obj)
    {
        int value = (int)obj;
	    Write(msg, value);
    }

    public static void Read(Nettention.Proud.Message msg, out LoginUserType obj)
    {
	    int value = 0;
	    Read(msg, out value);
        obj = (LoginUserType)value;
    }

    public static void Write(Nettention.Proud.Message msg, LoginUserData obj)
    {
        Write(msg, obj == null);

        if (obj == null) return;
        Write(msg, obj.useruid);
        Write(msg, obj.state);
    }

    public static void Write(Nettention.Proud.Message msg, List<LoginUserData> obj)
    {
	    int count = 0;
	    if (obj != null)
		    count = obj.Count;
		
        Write(msg, count);
	    for (int i = 0; i < count; i++)
	    {
		    Write(msg, obj[i]);
	    }
    }

    public static void Read(Nettention.Proud.Message msg, out LoginUserData obj)
    {
	    obj = new LoginUserData();

        bool isNull = false;
        Read(msg, out isNull);

        if (isNull) return;
        Read(msg, out obj.useruid);
        Read(msg, out obj.state);
    }

    public static void Read(Nettention.Proud.Message msg, out List<LoginUserData> obj)
    {
	    obj = new List<LoginUserData>();
	    int count;

	    Read(msg, out count);
	    for (int i = 0; i < count; i++)
	    {
		    LoginUserData temp;
		    Read(msg, out temp);
		    obj.Add(temp);
	    }
    }
}
#endregion
