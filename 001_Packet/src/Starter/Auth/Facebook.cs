/*
 * Wraps the Facebook SDK as an auth provider that persists across scenes as a singleton.
 * Initialize starts the SDK and reports through UnityEvents. LoginProcess is a coroutine that
 * initializes if needed, requests the read permissions, and waits until the SDK's callback marks
 * the login done. The outcome is kept in IsLoginDone and IsLoginSuccess, so a repeat call after a
 * success returns at once, and LogoutProcess clears both flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Starter.Auth
{
    /// <summary>
    /// Facebook login; the access token is handed to Firebase after a successful login.
    /// </summary>
    public class Facebook : AuthBase<Facebook>
    {
        public UnityEvent OnInitialize;
        public UnityEvent OnInitializeFailed;

        public List<string> readPermissions = new List<string> { "public_profile", "email" };

        public static bool IsInitialized { get { return FB.IsInitialized; } }

        public static AccessToken AccessToken
        {
            // Null unless the SDK reports a logged-in user.
            get { return FB.IsLoggedIn ? global::AccessToken.CurrentAccessToken : null; }
        }

        private void Awake()
        {
            // A duplicate component destroys its whole GameObject, so the first instance is the
            // one that survives scene loads.
            if (instance != null && instance != this)
            {
                Destroy(this.gameObject);
                return;
            }

            ms_instance = this;
            DontDestroyOnLoad(this.gameObject);
        }

        public static void Initialize()
        {
            // If the SDK is already initialized, OnInitialize fires immediately, so listeners hear
            // it on every call.
            if (FB.IsInitialized)
            {
                instance.OnInitialize.Invoke();
                return;
            }

            FB.Init(() =>
            {
                if (FB.IsInitialized)
                {
                    // ActivateApp is called only after a successful initialization.
                    FB.ActivateApp();
                    instance.OnInitialize.Invoke();
                }
                else
                {
                    Debug.LogError("Facebook initialize failed.");
                    instance.OnInitializeFailed.Invoke();
                }
            });
        }

        public override IEnumerator LoginProcess()
        {
            // A login that already succeeded just raises OnLoginSuccess again, without going back
            // to the SDK.
            if (IsLoginDone && IsLoginSuccess)
            {
                OnLoginSuccess.Invoke();
                yield break;
            }

            IsLoginDone = false;
            IsLoginSuccess = false;

            if (!FB.IsInitialized)
            {
                Initialize();
                // Login must not start before the SDK reports that it is initialized.
                yield return new WaitUntil(() => FB.IsInitialized);
            }

            FB.LogInWithReadPermissions(readPermissions, (result) =>
            {
                IsLoginDone = true;
                if (result.Cancelled)
                {
                    OnLoginCanceled.Invoke();
                }
                else if (!string.IsNullOrEmpty(result.Error) || result.AccessToken == null)
                {
                    // A result with no access token counts as a failure even when the error string
                    // is empty.
                    Debug.LogError("Facebook login failed. " + result.Error);
                    Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.FacebookLoginFailed);
                    OnLoginFailed.Invoke();
                }
                else
                {
                    IsLoginSuccess = true;
                    OnLoginSuccess.Invoke();
                }
            });

            // Keeps the coroutine running until the callback has set IsLoginDone, so a caller
            // yielding on it sees the outcome.
            yield return new WaitUntil(() => IsLoginDone);
        }

        public override IEnumerator LogoutProcess()
        {
            FB.LogOut();
            OnLogout.Invoke();

            // Resetting both flags makes the next LoginProcess go through the SDK again.
            IsLoginDone = false;
            IsLoginSuccess = false;
            yield break;
        }
    }
}
