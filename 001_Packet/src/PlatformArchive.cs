/*
 * Reports Google Play login state through two UnityEvents and opens the achievements screen. On
 * enable, it fires OnLogin or OnNotLogin based on the current state. Active starts a login when
 * one is needed and fires the matching event when the outcome arrives.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SocialPlatforms;
using Starter.Auth;

public class PlatformArchive : MonoBehaviour
{
    public UnityEvent OnLogin;
    public UnityEvent OnNotLogin;
    public bool tryLogin = true;

    void OnEnable()
    {
        if (AuthBase<GooglePlay>.instance != null && AuthBase<GooglePlay>.instance.IsLoginSuccess)
        {
            CallLoginCallback();
        }
        else
        {
            CallNotLoginCallback();
        }
    }

    private void CallNotLoginCallback()
    {
        Debug.LogError("GooglePlay is not logined.");
        OnNotLogin.Invoke();
    }

    private void CallLoginCallback()
    {
        OnLogin.Invoke();
    }

    private void RegistLoginCallback()
    {
        AuthBase<GooglePlay>.instance.OnLoginSuccess.AddListener(OnLoginSuccess);
        AuthBase<GooglePlay>.instance.OnLoginFailed.AddListener(OnLoginFailed);
    }

    private void UnregistLoginCallback()
    {
        AuthBase<GooglePlay>.instance.OnLoginSuccess.RemoveListener(OnLoginSuccess);
        AuthBase<GooglePlay>.instance.OnLoginFailed.RemoveListener(OnLoginFailed);
    }

    private void OnLoginSuccess()
    {
        // Both listeners are removed on the first result, so each registration made by Active is
        // used only once.
        UnregistLoginCallback();
        CallLoginCallback();
    }

    private void OnLoginFailed()
    {
        UnregistLoginCallback();
        CallNotLoginCallback();
    }

    public void Active()
    {
        // Login runs only when tryLogin is set, the auth instance exists and the user is not
        // logged in. In every other case, including a missing instance, the achievements UI opens.
        if (tryLogin && AuthBase<GooglePlay>.instance != null && !AuthBase<GooglePlay>.instance.IsLoginSuccess)
        {
            // The handlers are added before Login is called, so they are in place when the result
            // arrives.
            RegistLoginCallback();
            AuthBase<GooglePlay>.Login();
        }
        else
        {
            Social.ShowAchievementsUI();
        }
    }
}
