/*
 * Signs the player in to Google Play games on Android as a persistent singleton, and reports
 * leaderboard scores and achievement progress through Unity's Social API. Initialize checks that
 * Google Play services are available, asking for them to be made available if not, and records the
 * outcome in flags that LoginProcess waits on. LoginProcess then tries a silent sign-in, storing
 * the server auth code and raising success or failure. Reports are skipped unless the last login
 * succeeded.
 */
using SA.Android.GMS.Auth;
using SA.Android.GMS.Common;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

namespace Starter.Auth
{
    public class GooglePlay : AuthBase<GooglePlay>
    {
        AN_GoogleSignInClient client;

        public UnityEvent OnInitialize;
        public UnityEvent OnInitializeFailed;

        /// <summary>
        /// Static, so it stays set for the app's lifetime, while the done and result flags below
        /// belong to the instance and are read through the singleton.
        /// </summary>
        static bool m_isInitialized = false;
        public static bool IsInitialized { get { return m_isInitialized; } }

        bool m_isInitializeDone = false;
        public static bool IsInitializeDone { get { return instance.m_isInitializeDone; } }

        bool m_initializeResult = false;
        public static bool IsInitializeSuccess { get { return instance.m_initializeResult; } }

        /// <summary>
        /// True from the moment LoginProcess creates the client until a silent sign-in fails.
        /// </summary>
        public static bool IsAuthorized { get { return instance.client != null; } }

        public static string IdToken { get; private set; }
        public static string AuthKey { get; private set; }
        public static string Email { get; private set; }

        private void Awake()
        {
            if (instance != null && instance != this)
            {
                Destroy(this.gameObject);
                return;
            }

            ms_instance = this;
            DontDestroyOnLoad(this.gameObject);
        }
        private void OnDestroy()
        {
        }

        public static void Initialize()
        {
            // Once initialized, the success event is raised again without rechecking.
            if (m_isInitialized)
            {
                instance.OnInitialize.Invoke();
                return;
            }

            instance.m_isInitializeDone = false;
            instance.m_initializeResult = false;

            Debug.Log("Try google play initialize");
            try
            {
                int availability = AN_GoogleApiAvailability.IsGooglePlayServicesAvailable();
                // A zero result takes the immediate success path; any other starts a resolution
                // that completes asynchronously in the callback, which sets the done flag last.
                if (availability == 0)
                {
                    m_isInitialized = true;
                    instance.m_isInitializeDone = true;
                    instance.m_initializeResult = true;

                    instance.OnInitialize.Invoke();
                    Debug.Log("GooglePlay initialized!");
                }
                else
                {
                    Debug.Log("Google Api not avaliable on current device, trying to resolve");
                    AN_GoogleApiAvailability.MakeGooglePlayServicesAvailable((result) =>
                    {
                        if (result.IsSucceeded)
                        {
                            m_isInitialized = true;
                            instance.m_initializeResult = true;

                            instance.OnInitialize.Invoke();
                            Debug.Log("GooglePlay initialized!");
                        }
                        else
                        {
                            instance.m_initializeResult = false;
                            instance.OnInitializeFailed.Invoke();
                        }

                        instance.m_isInitializeDone = true;
                    });
                }
            }
            catch (System.Exception ex)
            {
                // The result flag keeps the false set above, so waiters see a finished but failed
                // initialization.
                instance.OnInitializeFailed.Invoke();
                Debug.LogException(ex);
                instance.m_isInitializeDone = true;
            }
        }

        public override IEnumerator LoginProcess()
        {
            // An earlier success returns at once without raising any event.
            if (IsLoginDone && IsLoginSuccess)
                yield break;

            Debug.Log("Try google play login");

            IsLoginDone = false;
            IsLoginSuccess = false;

            // Waits on the done flag rather than m_isInitialized, so a failed initialization also
            // ends the wait.
            if (m_isInitialized == false)
            {
                Initialize();
                yield return new WaitUntil(() => m_isInitializeDone);

                if (m_initializeResult == false)
                {
                    Debug.LogError("GooglePlay initialize failed.");
                    yield break;
                }
            }

            yield return new WaitForSeconds(0.5f);

            if (m_isInitialized == false)
            {
                Debug.LogError("You have to initialize before login.");
                OnLoginFailed.Invoke();
                IsLoginDone = true;
                yield break;
            }

            AN_GoogleSignInOptions.Builder builder = new AN_GoogleSignInOptions.Builder(AN_GoogleSignInOptions.DEFAULT_GAMES_SIGN_IN);
            AN_GoogleSignInOptions gso = builder.Build();
            client = AN_GoogleSignIn.GetClient(gso);

            // IsLoginDone is set inside the callback after the flags and events, so anyone waiting
            // on it sees the final result.
            SA.Android.Utilities.AN_Logger.Log("Starting the default Sign in flow");
            // Silent sign-in only.
            client.SilentSignIn((signInResult) =>
            {
                SA.Android.Utilities.AN_Logger.Log("Sign In StatusCode: " + signInResult.StatusCode);

                if (signInResult.IsSucceeded)
                {
                    // This flow stores the server auth code, not an ID token.
                    AuthKey = signInResult.Account.GetServerAuthCode();
                    IsLoginSuccess = true;
                    OnLoginSuccess.Invoke();
                    SA.Android.Utilities.AN_Logger.Log("SignIn Succeeded");
                }
                else
                {
                    IsLoginSuccess = false;
                    OnLoginFailed.Invoke();
                    SA.Android.Utilities.AN_Logger.Log("SignIn filed: " + signInResult.Error.FullMessage);
                    client = null;
                }

                IsLoginDone = true;
            });
        }

        public override IEnumerator LogoutProcess()
        {
            // Waits for the sign-out callback before raising OnLogout and clearing the flags; with
            // no client, logout completes at once.
            if (client != null)
            {
                bool signOut = false;
                client.SignOut(() =>
                {
                    signOut = true;
                });

                yield return new WaitUntil(() => signOut);
            }

            OnLogout.Invoke();

            IsLoginDone = false;
            IsLoginSuccess = false;
            yield return null;
        }

        public static void SetPowerRank(float value)
        {
            // The cast truncates toward zero, so 1234.9 reports 1234.
            ReportScore("devilbook_score_powerrank", (long)value);
        }

        public static void SetPlayerLevel(int level)
        {
            // Reports percentage progress against five level thresholds from 10 to 50; for
            // example, level 15 gives 150, 75, 50, 37.5 and 30, with no clamping here.
            ReportProgress("CgkIw9_C0-kTEAIQAg", level / 10f * 100f);
            ReportProgress("CgkIw9_C0-kTEAIQAw", level / 20f * 100f);
            ReportProgress("CgkIw9_C0-kTEAIQBA", level / 30f * 100f);
            ReportProgress("CgkIw9_C0-kTEAIQBQ", level / 40f * 100f);
            ReportProgress("CgkIw9_C0-kTEAIQBg", level / 50f * 100f);
        }

        public static void ReportScore(string key, long score)
        {
            // Without a successful login the report is dropped silently; the callback only logs
            // the outcome.
            if (instance.IsLoginSuccess == false)
                return;

            UnityEngine.Social.ReportScore(score, key, ReportScoreCallback);
        }
        static void ReportScoreCallback(bool result)
        {
            Debug.Log("ReportScore Result : " + result);
        }
        public static void ReportProgress(string key, double progress)
        {
            if (instance.IsLoginSuccess == false)
                return;

            UnityEngine.Social.ReportProgress(key, progress, ReportProgressCallback);
        }
        static void ReportProgressCallback(bool result)
        {
            Debug.Log("ReportProgress Result : " + result);
        }
    }

}
