// Stand-in for the Google Sign-In plugin (stubs/, not Google's code): signs in with a local id.
using System;
using System.Threading.Tasks;

namespace Google
{
    public class GoogleSignInConfiguration
    {
        public string WebClientId { get; set; }
        public bool RequestIdToken { get; set; }
        public bool RequestEmail { get; set; }
        public bool RequestAuthCode { get; set; }
        public bool UseGameSignIn { get; set; }
    }

    public class GoogleSignInUser
    {
        public string UserId { get; internal set; }
        public string IdToken { get; internal set; }
        public string AuthCode { get; internal set; }
        public string Email { get; internal set; }
        public string DisplayName { get; internal set; }
    }

    public enum GoogleSignInStatusCode
    {
        Success,
        Canceled,
        Error,
        DeveloperError,
    }

    /// <summary>
    /// The signed-in user is the device's local id (SystemInfo.deviceUniqueIdentifier).
    /// </summary>
    public class GoogleSignIn
    {
        public class SignInException : Exception
        {
            public GoogleSignInStatusCode Status { get; private set; }

            public SignInException(GoogleSignInStatusCode status, string message) : base(message)
            {
                Status = status;
            }
        }

        public static GoogleSignInConfiguration Configuration { get; set; }

        public static GoogleSignIn DefaultInstance { get; } = new GoogleSignIn();

        public GoogleSignInUser CurrentUser { get; private set; }

        public Task<GoogleSignInUser> SignIn()
        {
            if (Configuration == null)
            {
                var failed = new TaskCompletionSource<GoogleSignInUser>();
                failed.SetException(new SignInException(GoogleSignInStatusCode.DeveloperError, "GoogleSignIn.Configuration is not set."));
                return failed.Task;
            }
            string id = UnityEngine.SystemInfo.deviceUniqueIdentifier;
            CurrentUser = new GoogleSignInUser
            {
                UserId = id,
                IdToken = "google-local-" + id,
                AuthCode = Configuration.RequestAuthCode ? "google-code-" + id : null,
                Email = id + "@localhost",
                DisplayName = id,
            };
            return Task.FromResult(CurrentUser);
        }

        /// <summary>
        /// Same as SignIn here; the plugin tries to sign in without any UI, from an earlier
        /// session.
        /// </summary>
        public Task<GoogleSignInUser> SignInSilently()
        {
            return SignIn();
        }

        public void SignOut()
        {
            CurrentUser = null;
        }

        /// <summary>
        /// Only clears the user here, like SignOut; the plugin also revokes the app's access to the
        /// account.
        /// </summary>
        public void Disconnect()
        {
            CurrentUser = null;
        }
    }
}
