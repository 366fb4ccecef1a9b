// Stand-in for the Facebook SDK (stubs/, not Facebook's code): logs in with a local id. It sits outside a "Facebook" namespace, which would hide the game's own Facebook class.
using System;
using System.Collections.Generic;

public class AccessToken
{
    public static AccessToken CurrentAccessToken { get; internal set; }

    public string TokenString { get; private set; }
    public string UserId { get; private set; }
    public DateTime ExpirationTime { get; private set; }
    public IEnumerable<string> Permissions { get; private set; }

    internal AccessToken(string tokenString, string userId, IEnumerable<string> permissions)
    {
        TokenString = tokenString;
        UserId = userId;
        Permissions = permissions;
        ExpirationTime = DateTime.UtcNow.AddDays(60);
    }
}

public interface ILoginResult
{
    AccessToken AccessToken { get; }
    bool Cancelled { get; }
    string Error { get; }
}

public static class FB
{
    class LoginResult : ILoginResult
    {
        public AccessToken AccessToken { get; set; }
        public bool Cancelled { get; set; }
        public string Error { get; set; }
    }

    public static bool IsInitialized { get; private set; }

    public static bool IsLoggedIn { get { return AccessToken.CurrentAccessToken != null; } }

    /// <summary>
    /// Completes at once, while the SDK initializes asynchronously.
    /// </summary>
    public static void Init(Action onInitComplete)
    {
        IsInitialized = true;
        if (onInitComplete != null)
            onInitComplete();
    }

    /// <summary>
    /// Empty here, while the SDK logs an app activation event.
    /// </summary>
    public static void ActivateApp()
    {
    }

    /// <summary>
    /// The user is the device's local id (SystemInfo.deviceUniqueIdentifier).
    /// </summary>
    public static void LogInWithReadPermissions(IEnumerable<string> permissions, Action<ILoginResult> callback)
    {
        var result = new LoginResult();
        if (!IsInitialized)
        {
            result.Error = "FB.Init() has not been called.";
        }
        else
        {
            // No login dialog and no Facebook account: any call made after Init succeeds, and
            // every requested permission is granted.
            string id = UnityEngine.SystemInfo.deviceUniqueIdentifier;
            AccessToken.CurrentAccessToken = new AccessToken("facebook-local-" + id, id, permissions);
            result.AccessToken = AccessToken.CurrentAccessToken;
        }
        if (callback != null)
            callback(result);
    }

    public static void LogOut()
    {
        AccessToken.CurrentAccessToken = null;
    }
}
