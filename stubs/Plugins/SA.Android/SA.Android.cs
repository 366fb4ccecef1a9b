// Stand-in for Stan's Assets Android Native (stubs/, not the plugin): permissions are granted, Google Play signs in with a local id.
using System;
using System.Collections.Generic;

namespace SA.Android
{
    public enum AndroidPermissionResult
    {
        GRANTED = 0,
        DENIED = -1,
    }
}

namespace SA.Android.Manifest
{
    public enum AMM_ManifestPermission
    {
        READ_PHONE_STATE,
        CAMERA,
        RECORD_AUDIO,
        READ_EXTERNAL_STORAGE,
        WRITE_EXTERNAL_STORAGE,
        ACCESS_FINE_LOCATION,
        ACCESS_COARSE_LOCATION,
        INTERNET,
        ACCESS_NETWORK_STATE,
        GET_ACCOUNTS,
    }
}

namespace SA.Android.SupportV4.App
{
    using SA.Android;
    using SA.Android.Manifest;

    [Serializable]
    public class AN_PermissionsRequestResponse
    {
        public AMM_ManifestPermission Permission;
        public AndroidPermissionResult GrantResult;
    }

    public class AN_PermissionsRequestResult
    {
        public List<AN_PermissionsRequestResponse> GrantResults = new List<AN_PermissionsRequestResponse>();
    }

    public static class AN_ActivityCompat
    {
        public const AndroidPermissionResult PERMISSION_GRANTED = AndroidPermissionResult.GRANTED;
        public const AndroidPermissionResult PERMISSION_DENIED = AndroidPermissionResult.DENIED;

        public static AndroidPermissionResult CheckSelfPermission(AMM_ManifestPermission permission)
        {
            // Always answers GRANTED, without asking Android.
            return AndroidPermissionResult.GRANTED;
        }

        public static bool ShouldShowRequestPermissionRationale(AMM_ManifestPermission permission)
        {
            return false;
        }

        /// <summary>
        /// Answers at once, shows no system dialog, and reports every requested permission as
        /// granted.
        /// </summary>
        public static void RequestPermissions(AMM_ManifestPermission[] permissions, Action<AN_PermissionsRequestResult> callback)
        {
            var result = new AN_PermissionsRequestResult();
            foreach (var permission in permissions)
                result.GrantResults.Add(new AN_PermissionsRequestResponse { Permission = permission, GrantResult = CheckSelfPermission(permission) });
            if (callback != null)
                callback(result);
        }
    }
}

namespace SA.Android.Content
{
    public class AN_Intent
    {
        public string Action { get; private set; }
        public Uri Data { get; private set; }

        public AN_Intent(string action, Uri uri)
        {
            Action = action;
            Data = uri;
        }
    }
}

namespace SA.Android.App
{
    using SA.Android.Content;

    public class AN_MainActivity
    {
        public static AN_MainActivity Instance { get; } = new AN_MainActivity();

        public void StartActivity(AN_Intent intent)
        {
            // Only writes the action and the URI to the console. No activity is started.
            Console.Out.WriteLine("StartActivity: " + intent.Action + " " + intent.Data);
        }
    }
}

namespace SA.Android.Utilities
{
    public static class AN_Logger
    {
        public static void Log(object message)
        {
            Console.Out.WriteLine("[AN] " + message);
        }
    }

    public static class AN_JavaBridge
    {
        public static void ClearJavaClass()
        {
        }
    }
}

namespace SA.Foundation.Templates
{
    public class SA_Error
    {
        public int Code { get; private set; }
        public string Message { get; private set; }
        public string FullMessage { get { return Code + "::" + Message; } }

        public SA_Error(int code, string message)
        {
            Code = code;
            Message = message;
        }
    }

    public class SA_Result
    {
        public SA_Error Error { get; protected set; }
        public bool IsSucceeded { get { return Error == null; } }
        public bool IsFailed { get { return Error != null; } }

        public SA_Result() { }
        public SA_Result(SA_Error error) { Error = error; }
    }
}

namespace SA.Android.GMS.Common
{
    using SA.Foundation.Templates;

    public static class AN_GoogleApiAvailability
    {
        public const int SUCCESS = 0;

        public static int IsGooglePlayServicesAvailable()
        {
            // Always reports success, without checking the device.
            return SUCCESS;
        }

        public static void MakeGooglePlayServicesAvailable(Action<SA_Result> callback)
        {
            if (callback != null)
                callback(new SA_Result());
        }
    }
}

namespace SA.Android.GMS.Auth
{
    using SA.Foundation.Templates;

    public class AN_GoogleSignInAccount
    {
        readonly string id;

        internal AN_GoogleSignInAccount(string id) { this.id = id; }

        public string GetId() { return id; }
        public string GetEmail() { return id + "@localhost"; }
        public string GetDisplayName() { return id; }
        /// <summary>
        /// This token is built from the local id, so it is not a token issued by Google that a
        /// server could verify.
        /// </summary>
        public string GetIdToken() { return "play-local-" + id; }
        public string GetServerAuthCode() { return "play-code-" + id; }
    }

    public class AN_GoogleSignInResult : SA_Result
    {
        public AN_GoogleSignInAccount Account { get; private set; }
        public int StatusCode { get { return Error == null ? 0 : Error.Code; } }

        internal AN_GoogleSignInResult(AN_GoogleSignInAccount account) { Account = account; }
    }

    public class AN_GoogleSignInOptions
    {
        public const int DEFAULT_SIGN_IN = 0;
        public const int DEFAULT_GAMES_SIGN_IN = 1;

        public int Kind { get; private set; }

        public class Builder
        {
            readonly int kind;

            public Builder(int kind) { this.kind = kind; }

            /// <summary>
            /// The Request methods ignore their arguments, and Build keeps only the sign-in kind.
            /// </summary>
            public Builder RequestId() { return this; }
            public Builder RequestEmail() { return this; }
            public Builder RequestProfile() { return this; }
            public Builder RequestIdToken(string serverClientId) { return this; }
            public Builder RequestServerAuthCode(string serverClientId) { return this; }

            public AN_GoogleSignInOptions Build() { return new AN_GoogleSignInOptions { Kind = kind }; }
        }
    }

    /// <summary>
    /// The signed-in account is the device's local id (SystemInfo.deviceUniqueIdentifier).
    /// </summary>
    public class AN_GoogleSignInClient
    {
        internal AN_GoogleSignInClient() { }

        public void SilentSignIn(Action<AN_GoogleSignInResult> callback)
        {
            if (callback != null)
                callback(new AN_GoogleSignInResult(new AN_GoogleSignInAccount(UnityEngine.SystemInfo.deviceUniqueIdentifier)));
        }

        public void SignIn(Action<AN_GoogleSignInResult> callback)
        {
            SilentSignIn(callback);
        }

        public void SignOut(Action callback)
        {
            if (callback != null)
                callback();
        }
    }

    public static class AN_GoogleSignIn
    {
        public static AN_GoogleSignInClient GetClient(AN_GoogleSignInOptions options)
        {
            return new AN_GoogleSignInClient();
        }
    }
}
