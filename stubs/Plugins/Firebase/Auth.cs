// Stand-in for Firebase Authentication (stubs/, not the Firebase SDK): signs in with a local id.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;

namespace Firebase.Auth
{
    public interface IUserInfo
    {
        string ProviderId { get; }
        string UserId { get; }
        string Email { get; }
        string DisplayName { get; }
    }

    public class Credential
    {
        public string Provider { get; private set; }
        internal string Secret { get; private set; }

        internal Credential(string provider, string secret)
        {
            Provider = provider;
            Secret = secret ?? string.Empty;
        }

        /// <summary>
        /// Any non-empty token counts as valid, while the real service checks it with the provider.
        /// </summary>
        public bool IsValid() { return !string.IsNullOrEmpty(Secret); }
    }

    public static class GoogleAuthProvider
    {
        public static Credential GetCredential(string idToken, string accessToken)
        {
            return new Credential("google.com", idToken ?? accessToken);
        }
    }

    public static class PlayGamesAuthProvider
    {
        public static Credential GetCredential(string serverAuthCode)
        {
            return new Credential("playgames.google.com", serverAuthCode);
        }
    }

    public static class FacebookAuthProvider
    {
        public static Credential GetCredential(string accessToken)
        {
            return new Credential("facebook.com", accessToken);
        }
    }

    class ProviderInfo : IUserInfo
    {
        public string ProviderId { get; set; }
        public string UserId { get; set; }
        public string Email { get; set; }
        public string DisplayName { get; set; }
    }

    public class FirebaseUser : IUserInfo
    {
        internal readonly List<ProviderInfo> providers = new List<ProviderInfo>();

        public string UserId { get; internal set; }
        public string ProviderId { get { return "firebase"; } }
        /// <summary>
        /// Never filled in by this stub, while the real service fills Email and DisplayName from
        /// the provider's profile.
        /// </summary>
        public string Email { get; internal set; }
        public string DisplayName { get; internal set; }
        public bool IsAnonymous { get { return providers.Count == 0; } }
        public IEnumerable<IUserInfo> ProviderData { get { return providers.ToArray(); } }

        public Task<string> TokenAsync(bool forceRefresh)
        {
            // A fixed string rather than a signed ID token, so a server cannot verify it;
            // forceRefresh is ignored.
            return Task.FromResult("local-token-" + UserId);
        }

        public Task<FirebaseUser> LinkWithCredentialAsync(Credential credential)
        {
            if (credential == null || !credential.IsValid())
                return Failed("The supplied credential is invalid.");
            // An existing link to the same provider is replaced here, where the real service fails
            // the call, and a credential already linked to another user is moved to this one.
            providers.RemoveAll(r => r.ProviderId == credential.Provider);
            // The provider's user id here is a hash of the credential, not the id that the
            // provider itself gives.
            providers.Add(new ProviderInfo { ProviderId = credential.Provider, UserId = FirebaseAuth.LocalId(credential) });
            FirebaseAuth.DefaultInstance.Save();
            UnityEngine.PlayerPrefs.SetString(FirebaseAuth.LinkKey(FirebaseAuth.LocalId(credential)), UserId);
            return Task.FromResult(this);
        }

        public Task<FirebaseUser> UnlinkAsync(string provider)
        {
            ProviderInfo linked = providers.Find(r => r.ProviderId == provider);
            if (linked == null)
                return Failed("The user is not linked with " + provider + ".");
            providers.Remove(linked);
            UnityEngine.PlayerPrefs.DeleteKey(FirebaseAuth.LinkKey(linked.UserId));
            FirebaseAuth.DefaultInstance.Save();
            return Task.FromResult(this);
        }

        internal static Task<FirebaseUser> Failed(string message)
        {
            var source = new TaskCompletionSource<FirebaseUser>();
            source.SetException(new FirebaseException(1, message));
            return source.Task;
        }
    }

    /// <summary>
    /// One local account per credential: the user id is derived from the provider and its token,
    /// so signing in again with the same token gives the same user; a credential linked to a user
    /// signs in as that user (the links made on this device are kept in PlayerPrefs).
    /// </summary>
    public class FirebaseAuth
    {
        const string SavedUserKey = "firebase.auth.user";

        public static FirebaseAuth DefaultInstance { get; } = new FirebaseAuth();

        public FirebaseUser CurrentUser { get; private set; }

        /// <summary>
        /// The signed-in user stays signed in across runs, kept in PlayerPrefs as
        /// "userId|provider=providerUserId|...".
        /// </summary>
        FirebaseAuth()
        {
            CurrentUser = Parse(UnityEngine.PlayerPrefs.GetString(SavedUserKey, string.Empty));
        }

        static FirebaseUser Parse(string saved)
        {
            if (string.IsNullOrEmpty(saved))
                return null;
            string[] parts = saved.Split('|');
            var user = new FirebaseUser { UserId = parts[0] };
            for (int i = 1; i < parts.Length; ++i)
            {
                int eq = parts[i].IndexOf('=');
                if (eq > 0)
                    user.providers.Add(new ProviderInfo { ProviderId = parts[i].Substring(0, eq), UserId = parts[i].Substring(eq + 1) });
            }
            return user;
        }

        static string Format(FirebaseUser user)
        {
            string saved = user.UserId;
            foreach (ProviderInfo provider in user.providers)
                saved += "|" + provider.ProviderId + "=" + provider.UserId;
            return saved;
        }

        internal void Save()
        {
            UnityEngine.PlayerPrefs.SetString(SavedUserKey, CurrentUser != null ? Format(CurrentUser) : string.Empty);
            // A linked user is remembered whole, for a later sign-in with one of its credentials.
            if (CurrentUser != null && CurrentUser.providers.Count > 0)
                UnityEngine.PlayerPrefs.SetString(UserKey(CurrentUser.UserId), Format(CurrentUser));
            UnityEngine.PlayerPrefs.Save();
        }

        internal static string LinkKey(string providerUserId) { return "firebase.auth.link." + providerUserId; }
        static string UserKey(string userId) { return "firebase.auth.linkeduser." + userId; }

        public event EventHandler StateChanged;
        public event EventHandler IdTokenChanged;

        internal static string LocalId(Credential credential)
        {
            using (SHA1 sha = SHA1.Create())
            {
                byte[] hash = sha.ComputeHash(Encoding.UTF8.GetBytes(credential.Provider + "/" + credential.Secret));
                return BitConverter.ToString(hash, 0, 10).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        public Task<FirebaseUser> SignInWithCredentialAsync(Credential credential)
        {
            if (credential == null || !credential.IsValid())
                return FirebaseUser.Failed("The supplied credential is invalid.");
            string linkedUserId = UnityEngine.PlayerPrefs.GetString(LinkKey(LocalId(credential)), string.Empty);
            FirebaseUser user = Parse(UnityEngine.PlayerPrefs.GetString(UserKey(linkedUserId), string.Empty));
            if (user == null)
            {
                user = new FirebaseUser { UserId = LocalId(credential) };
                user.providers.Add(new ProviderInfo { ProviderId = credential.Provider, UserId = user.UserId });
            }
            SetUser(user);
            return Task.FromResult(user);
        }

        public Task<FirebaseUser> SignInAnonymouslyAsync()
        {
            // Each call makes a new user, while the real service gives back the anonymous user
            // already signed in.
            var user = new FirebaseUser { UserId = Guid.NewGuid().ToString("N") };
            SetUser(user);
            return Task.FromResult(user);
        }

        public void SignOut()
        {
            SetUser(null);
        }

        void SetUser(FirebaseUser user)
        {
            CurrentUser = user;
            Save();
            if (StateChanged != null)
                StateChanged(this, EventArgs.Empty);
            if (IdTokenChanged != null)
                IdTokenChanged(this, EventArgs.Empty);
        }
    }
}
