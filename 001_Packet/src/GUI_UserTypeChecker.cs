/*
 * Invokes OnMatched or OnMismatched by comparing userType with the current login user type, on
 * every enable or explicit Check call.
 */
using Sirenix.OdinInspector;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class GUI_UserTypeChecker : MonoBehaviour
{
    public LoginUserType userType;
    public UnityEvent OnMatched;
    public UnityEvent OnMismatched;

    void OnEnable()
    {
        Check();
    }

    public void Check()
    {
        if (userType == Starter.API.Game.loginUserType)
        {
            OnMatched.Invoke();   
        }
        else
        {
            OnMismatched.Invoke();
        }
    }
}
