/*
 * Holds a login user's id, which starts at 0, and state.
 */
using UnityEngine;

public class LoginUserData
{
    public long useruid = 0;
    public LoginUserState state;
}
