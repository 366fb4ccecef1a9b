/*
 * Signs the player in with Google Sign-In as a persistent singleton and keeps the resulting ID
 * token. OnEnable configures sign-in to request an ID token for the configured web client;
 * LoginProcess starts the sign-in, and WaitGoogleSignIn waits on the task and maps its outcome to
 * the login flags and to the success, cancel or failure events. LogoutProcess signs out and clears
 * the token.
 */
using Google;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.Events;

namespace Starter.Auth
{
    public class GoogleAuth : AuthBase<GoogleAuth>
    {
        public static string IdToken { get; private set; }

        private void Awake()
        {
            // A second instance destroys its own GameObject, so only the first survives scene
            // loads.
            if (ms_instance != null && ms_instance != this)
            {
                Destroy(this.gameObject);
                return;
            }

            GoogleAuth.ms_instance = this;
            DontDestroyOnLoad(this.gameObject);
        }

        public GameConfig gameConfig;

        private void OnEnable()
        {
            GoogleSignIn.Configuration = new GoogleSignInConfiguration
            {
                RequestIdToken = true,
                WebClientId = gameConfig.googleClientID
            };

            Debug.LogFormat("ClientID : {0}", gameConfig.googleClientID);
        }

        public override IEnumerator LoginProcess()
        {
            Debug.Log("Try to login with google.");

            // A previous success is reported again without another sign-in.
            if (IsLoginDone && IsLoginSuccess)
            {
                base.OnLoginSuccess.Invoke();
                yield break;
            }

            IsLoginDone = false;
            IsLoginSuccess = false;

            Task<GoogleSignInUser> signin = null;
            try
            {
                signin = GoogleSignIn.DefaultInstance.SignIn();
            }
            catch (System.Exception ex)
            {
                Debug.LogException(ex);
            }

            // If SignIn threw, no task exists and the login ends as done but not successful.
            if (signin != null)
            {
                yield return WaitGoogleSignIn(signin);
            }
            else
            {
                IsLoginDone = true;
                IsLoginSuccess = false;
            }
        }
        public override IEnumerator LogoutProcess()
        {
            GoogleSignIn.DefaultInstance.SignOut();
            IdToken = string.Empty;

            OnLogout.Invoke();

            IsLoginDone = false;
            IsLoginSuccess = false;
            yield break;
        }

        private IEnumerator WaitGoogleSignIn(Task<GoogleSignInUser> task)
        {
            float waitStartTime = Time.unscaledTime;
            // Polls each frame until the task finishes or 300 unscaled seconds pass;
            // Task.IsCompleted is also true for faulted and canceled tasks, so it alone covers all
            // three.
            yield return new WaitUntil(() => Time.unscaledTime - waitStartTime > 300f || task.IsCompleted || task.IsFaulted || task.IsCanceled);

            IsLoginDone = true;
            IsLoginSuccess = false;

            // Cancel and fault are checked before IsCompleted because those tasks also report
            // IsCompleted, and reading Result on a faulted task would throw. Reaching the end
            // means the wait timed out.
            if (task.IsCanceled)
            {
                UnityEngine.Debug.LogWarning("Google signin canceled.");
                AuthBase<GoogleAuth>.instance.OnLoginCanceled.Invoke();
                yield break;
            }
            else if (task.IsFaulted)
            {
                UnityEngine.Debug.LogError("Google signin failed.");
                LoggingException(task);
                Servers.ServerBase.ShowErrorMessage(Packet.ErrorCode.GoogleLoginFailed);
                AuthBase<GoogleAuth>.instance.OnLoginFailed.Invoke();
                yield break;
            }
            else if(task.IsCompleted)
            {
                IdToken = task.Result.IdToken;
                IsLoginSuccess = true;

                AuthBase<GoogleAuth>.instance.OnLoginSuccess.Invoke();
                yield break;
            }

            UnityEngine.Debug.LogError("Google signin timeout.");
            AuthBase<GoogleAuth>.instance.OnLoginFailed.Invoke();
            yield break;
        }
                                                            

        static void LoggingException(Task<GoogleSignInUser> task)
        {
            var aex = task.Exception;
            if (aex != null)
            {
                // Faults arrive wrapped in an AggregateException; each inner exception is logged,
                // with the sign-in status first when it is a SignInException.
                foreach (var ex in aex.InnerExceptions)
                {
                    var signInException = ex as GoogleSignIn.SignInException;
                    if (signInException != null)
                    {
                        Debug.LogError(signInException.Status);
                        Debug.LogException(signInException);
                    }
                    else
                    {
                        Debug.LogError(ex.Message);
                        Debug.LogException(ex);
                    }
                }
            }
            else
            {
                Debug.LogError(task.Exception.Message);
                Debug.LogException(task.Exception);
            }
        }
    }

}
