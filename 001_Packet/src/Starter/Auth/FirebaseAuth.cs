/*
 * Wraps Firebase Auth in a Unity singleton that persists across scene loads and signs in with
 * Facebook, Google, Google Play or anonymous credentials, links and unlinks providers, and tracks
 * the current user. Public static coroutines start a Firebase task, often through an instance
 * coroutine, and wait each frame until it ends. They report the outcome through UnityEvents,
 * static Done/Success flags that callers poll, the rxFirebaseAuthCompleted subject, and error
 * dialogs from ServerBase. Successful operations save the provider and its id in GameSaveData,
 * which IsLinkedProvider and unlinking read back. Start must have set ms_instance before
 * Initialize or any coroutine runs, and Initialize hooks the SDK's state and token events once.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UniRx;
using I2.Loc;
using Firebase;
using Firebase.Auth;
using System.Threading.Tasks;

using Starter.API.UI;
using Packet;
using Starter.Servers;


namespace Starter.Auth
{
    public class FirebaseAuth : MonoBehaviour
    {
        /// <summary>
        /// Set in Start and cleared in OnDestroy only while it still points to that object; the
        /// static members dereference it without a null check, so they need a live instance.
        /// </summary>
        static FirebaseAuth ms_instance = null;
        /// <summary>
        /// Written by the subject subscription in Start (the user on success, null on error) and by
        /// Auth_StateChanged when the SDK's current user differs; IsAuthorized and IsLinkedProvider
        /// read it.
        /// </summary>
        static FirebaseUser m_firebaseUser = null;
        
        public UnityEvent OnSignInSuccess;
        public UnityEvent OnSignInFailed;
        [Space]
        public UnityEvent OnLinkSuccess;
        public UnityEvent OnLinkFailed;
        [Space]
        public UnityEvent OnUnlinkSuccess;
        public UnityEvent OnUnlinkFailed;
        
        /// <summary>
        /// Set only by GetUserToken and cleared when its coroutine finishes; while it is true,
        /// Auth_IdTokenChanged does not start another fetch.
        /// </summary>
        static bool fetchingToken = false;
        
        /// <summary>
        /// Stops Initialize from subscribing the static handlers twice; OnDestroy of the registered
        /// instance resets it so a replacement instance can subscribe again.
        /// </summary>
        private static bool m_initialized = false;

        /// <summary>
        /// Every successful sign-in, link and unlink pushes its user here. The subscription in
        /// Start turns that into m_firebaseUser and OnSignInSuccess, so OnSignInSuccess also fires
        /// after a link or an unlink succeeds.
        /// </summary>
        UniRx.Subject<FirebaseUser> rxFirebaseAuthCompleted = new UniRx.Subject<FirebaseUser>();
        /// <summary>
        /// Reads ms_instance directly, so reading it before any Start has run throws a
        /// NullReferenceException.
        /// </summary>
        public static IObservable<FirebaseUser> OnSignIn
        {
            get { return ms_instance.rxFirebaseAuthCompleted; }
        }
        public static FirebaseAuth instance
        {
            get { return ms_instance; }
        }
        public static FirebaseUser User
        {
            get { return m_firebaseUser; }
        }
        public static bool IsInitialized
        {
            get { return m_initialized; }
        }
        public static bool IsAuthorized
        {
            get { return (m_firebaseUser != null); }
        }
        /// <summary>
        /// Resolves DefaultInstance on every access, so every method works against the SDK's shared
        /// auth object.
        /// </summary>
        static Firebase.Auth.FirebaseAuth auth
        {
            get { return Firebase.Auth.FirebaseAuth.DefaultInstance; }
        }

        /// <summary>
        /// Each pair is polled by callers: an operation clears Done when it starts and sets Done
        /// and Success together when it ends, while Success keeps its old value until then, so read
        /// Success only after Done is true.
        /// </summary>
        public static bool IsSignInDone { get; private set; }
        public static bool IsSignInSuccess { get; private set; }
        public static bool IsLinkDone { get; private set; }
        public static bool IsLinkSuccess { get; private set; }
        public static bool IsUnlinkDone { get; private set; }
        public static bool IsUnlinkSuccess { get; private set; }

        /// <summary>
        /// When a second instance starts, it destroys the earlier instance's GameObject, so the
        /// newest instance wins. The subscription is made here, which is why the subject must not
        /// receive values before Start.
        /// </summary>
        void Start()
        {
            if (ms_instance != null && ms_instance != this)
            {
                Destroy(ms_instance.gameObject);
            }
            ms_instance = this;

            DontDestroyOnLoad(this.gameObject);

            rxFirebaseAuthCompleted.Subscribe(user =>
            {
                m_firebaseUser = user;
                OnSignInSuccess.Invoke();
            },
            ex =>
            {
                m_firebaseUser = null;
                OnSignInFailed.Invoke();
            });
        }

        void OnDestroy()
        {

            // Only the registered instance detaches the static handlers, because Initialize
            // attached them once for that instance; another instance being destroyed must not
            // unhook them.
            if (ms_instance == this)
            {
                auth.StateChanged -= Auth_StateChanged;
                auth.IdTokenChanged -= Auth_IdTokenChanged;
                m_initialized = false;
            }

            // Completing the subject ends the OnSignIn stream for outside subscribers of this
            // instance.
            rxFirebaseAuthCompleted.OnCompleted();

            if (ms_instance == this)
            {
                ms_instance = null;
            }
        }

        /// <summary>
        /// Needs a started instance; without one it logs, shows FirebaseInitializeFailed and
        /// returns. A second call after success only logs.
        /// </summary>
        public static void Initialize()
        {
            if (ms_instance == null)
            {
                Debug.LogError("FirebaseAuth object have to instantiated.");
                ServerBase.ShowErrorMessage(ErrorCode.FirebaseInitializeFailed, null);
                return;
            }

            if (m_initialized == true)
            {
                Debug.Log("Already initialized.");
                return;
            }
            
            Debug.Log("Initialize firebase.");
            auth.StateChanged += Auth_StateChanged;
            auth.IdTokenChanged += Auth_IdTokenChanged;
            // Calling the handler by hand syncs m_firebaseUser with any user the SDK already
            // holds, without waiting for the SDK to raise the event; the handler ignores its
            // sender.
            Auth_StateChanged(FirebaseAuth.ms_instance, null); //generate event

            m_initialized = true;
        }

        /// <summary>
        /// TokenAsync(false) asks for the token without forcing a refresh. fetchingToken is set
        /// before the coroutine starts, so an IdTokenChanged raised meanwhile does not begin a
        /// second fetch.
        /// </summary>
        public void GetUserToken()
        {
            if (auth.CurrentUser == null)
            {
                Debug.LogError("Not signed in, unable to get token.");
                ServerBase.ShowErrorMessage(ErrorCode.FirebaseTokenFailedToGet, null);
                return;
            }
            fetchingToken = true;
            StartCoroutine(CoGetUserToken(auth.CurrentUser.TokenAsync(false)));
        }
        IEnumerator CoGetUserToken(Task<string> task)
        {
            // IsCompleted is also true for faulted and canceled tasks, so the wait ends on every
            // end state; the condition is checked once per frame.
            yield return new WaitUntil(()=> { return (task.IsCompleted || task.IsFaulted || task.IsCanceled); });
            // Cleared before the outcome checks so that it resets on the canceled, faulted and
            // success paths alike.
            fetchingToken = false;

            if (task.IsCanceled)
            {
                Debug.LogError("Firebase Auth GetUserToken canceled.");
                ServerBase.ShowErrorMessage(ErrorCode.CanceledAuthroizeProcess, null);
                yield break;
            }
            if (task.IsFaulted)
            {
                LoggingException(task, ErrorCode.FirebaseTokenFailedToGet, string.Empty);
                yield break;
            }
            // On success only the first eight characters are logged; the token is not stored.
            Debug.Log(string.Format("Token[0:8] = {0}", task.Result.Substring(0, 8)));
        }

        /// <summary>
        /// Fetches only when the event comes from the default auth object, a user is signed in and
        /// no GetUserToken fetch is pending; fetches started here leave fetchingToken false.
        /// </summary>
        static void Auth_IdTokenChanged(object sender, EventArgs e)
        {
            Firebase.Auth.FirebaseAuth senderAuth = sender as Firebase.Auth.FirebaseAuth;
            if ((senderAuth == auth) && (senderAuth.CurrentUser != null) && !fetchingToken)
            {
                ms_instance.StartCoroutine(ms_instance.CoGetUserToken(auth.CurrentUser.TokenAsync(false)));
            }
        }

        static void Auth_StateChanged(object sender, EventArgs e)
        {
            Debug.Log("Firebase Auth State Changed!");
            if (auth.CurrentUser != null)
            {
                Debug.LogFormat("Current logined user : {0}", auth.CurrentUser.UserId);
            }

            // Reference comparison, so this runs on sign-in, on sign-out and on a switch between
            // users. Example: cached user A and SDK user null gives signedIn false, logs "Signed
            // out A" and sets m_firebaseUser to null. It raises no events and pushes nothing to
            // the subject.
            if (auth.CurrentUser != m_firebaseUser)
            {
                bool signedIn = (m_firebaseUser != auth.CurrentUser && auth.CurrentUser != null);
                if (!signedIn && m_firebaseUser != null)
                {
                    Debug.Log("Signed out " + m_firebaseUser.UserId);
                }
                m_firebaseUser = auth.CurrentUser;
                Debug.LogFormat("CurrentUser Changed : {0}", auth.CurrentUser);
                if (signedIn)
                {
                    Debug.Log("Signed in " + m_firebaseUser.UserId);
                }
            }
        }

        /// <summary>
        /// Yielding an IEnumerator runs it as a nested coroutine when this one is started with
        /// StartCoroutine. For Google with no current user, a guest sign-in runs first and then the
        /// Google sign-in, and each pushes its own result.
        /// </summary>
        public static IEnumerator SignInWithProviderAsync(AuthProviderType provider)
        {
            switch (provider)
            {
                case AuthProviderType.Facebook:
                    yield return SignInWithFacebookAsync();
                    break;
                case AuthProviderType.GooglePlay:
                    yield return SignInWithGooglePlayAsync();
                    break;
                case AuthProviderType.Google:
                    if (FirebaseAuth.auth.CurrentUser == null)
                    {
                        yield return SignInWithGuestAsync();
                    }
                    yield return SignInWithGoogleAsync();
                    break;
                case AuthProviderType.Guest:
                    yield return SignInWithGuestAsync();
                    break;
                default:
                    Debug.LogError("Not supported provider");
                    ServerBase.ShowErrorMessage(ErrorCode.ThisProviderIsNotSupported, null);
                    yield break;
            }
        }

        /// <summary>
        /// This has no yield, so the credential is built and, through SignInWithCredential, the
        /// Firebase sign-in task is started at call time, before the returned coroutine is
        /// iterated; the Google Play and Facebook-token variants behave the same way.
        /// </summary>
        public static IEnumerator SignInWithGoogleAsync()
        {
            Debug.Log("Login firebase with google credential async.");
            var credential = Firebase.Auth.GoogleAuthProvider.GetCredential(GoogleAuth.IdToken, null);
            return SignInWithCredential(AuthProviderType.Google, credential);
        }

        public static IEnumerator SignInWithGooglePlayAsync()
        {
            Debug.Log("Login firebase with google play credential async.");
            var credential = Firebase.Auth.PlayGamesAuthProvider.GetCredential(GooglePlay.AuthKey);
            return SignInWithCredential(AuthProviderType.GooglePlay, credential);
        }

        public static IEnumerator SignInWithFacebookAsync()
        {
            Debug.LogFormat("Login firebase with facebok credential async.");
            // This method is an iterator, so the token check runs only when iterated; a missing
            // token marks sign-in done and failed and fires OnSignInFailed without any dialog.
            if (Facebook.AccessToken == null)
            {
                Debug.LogError("Facebook AccessToken is null");
                IsSignInDone = true;
                IsSignInSuccess = false;
                ms_instance.OnSignInFailed.Invoke();
                yield break;
            }
            var credential = Firebase.Auth.FacebookAuthProvider.GetCredential(Facebook.AccessToken.TokenString);
            yield return SignInWithCredential(AuthProviderType.Facebook, credential);
        }

        public static IEnumerator SignInWithFacebookTokenAsync(string accessToken)
        {
            Debug.LogFormat("Login firebase with facebok token async.");
            var credential = Firebase.Auth.FacebookAuthProvider.GetCredential(accessToken);
            return SignInWithCredential(AuthProviderType.Facebook, credential);
        }

        static IEnumerator SignInWithCredential(AuthProviderType provider, Credential credential)
        {
            // Runs at call time, so IsSignInDone goes false as soon as a sign-in method is called.
            IsSignInDone = false;
            return ms_instance.CoSignInWithCredential(auth.SignInWithCredentialAsync(credential), provider, credential);
        }
        /// <summary>
        /// Cancellation always shows CanceledAuthroizeProcess. A fault first lets LoggingException
        /// log and show a dialog for each FirebaseException, then shows a second, provider-specific
        /// message; no second message is shown for any provider outside the three cases.
        /// </summary>
        IEnumerator CoSignInWithCredential(Task<FirebaseUser> task, AuthProviderType provider, Credential credential)
        {
            yield return new WaitUntil(() => { return (task.IsCompleted || task.IsFaulted || task.IsCanceled); });

            if (task.IsCanceled)
            {
                ms_instance.OnSignInFailed.Invoke();
                Debug.LogError("Firebase credential signin canceled.");
                ServerBase.ShowErrorMessage(ErrorCode.CanceledAuthroizeProcess, null);
                IsSignInDone = true;
                IsSignInSuccess = false;
                yield break;
            }
            if (task.IsFaulted)
            {
                LoggingException(task, ErrorCode.AuthorizeFailed, string.Format("Provider : {0}", provider.ToString()));
                ms_instance.OnSignInFailed.Invoke();

                switch (provider)
                {
                    case AuthProviderType.Facebook:
                        ServerBase.ShowErrorMessage(ErrorCode.FacebookLoginFailed, null);
                        break;
                    case AuthProviderType.Google:
                        ServerBase.ShowErrorMessage(ErrorCode.GoogleLoginFailed, null);
                        break;
                    case AuthProviderType.GooglePlay:
                        ServerBase.ShowErrorMessage(ErrorCode.GoogleLoginFailed, null);
                        break;
                }

                IsSignInDone = true;
                IsSignInSuccess = false;
                yield break;
            }

            FirebaseUser user = task.Result;
            // The provider and its credential's provider id are saved before OnNext, so
            // subscribers already see them; the flags are set after OnNext, so a caller polling
            // IsSignInDone sees m_firebaseUser already updated.
            GameSaveData.AuthProvider = provider;
            GameSaveData.SetProviderID(provider, credential.Provider);
            Debug.LogFormat("Firebase signin success. UserID : {0}, ProviderID : {1}", user.UserId, user.ProviderId);
            ms_instance.rxFirebaseAuthCompleted.OnNext(user);

            IsSignInDone = true;
            IsSignInSuccess = true;
        }

        public static IEnumerator SignInWithGuestAsync()
        {
            IsSignInDone = false;
            Debug.LogFormat("Is there already logined guest? Provider : {0}, m_firebaseUser : {1}", GameSaveData.AuthProvider, m_firebaseUser == null ? "null" : m_firebaseUser.UserId);
            // Reuses the existing session only when the last saved provider is Guest and a user is
            // cached, and pushes the SDK's current user rather than the cached one. Otherwise it
            // signs in anonymously.
            if (GameSaveData.AuthProvider == AuthProviderType.Guest && m_firebaseUser != null)
            {
                Debug.LogFormat("There is cached firebaseUser. UserID : {0}", auth.CurrentUser.UserId);
                ms_instance.rxFirebaseAuthCompleted.OnNext(auth.CurrentUser);

                IsSignInDone = true;
                IsSignInSuccess = true;
                yield break;
            }
            yield return ms_instance.CoSignInWithGuest();
        }
        
        /// <summary>
        /// As an iterator, this starts SignInAnonymouslyAsync only when first iterated, and it
        /// saves the returned user's ProviderId as the Guest provider id.
        /// </summary>
        public IEnumerator CoSignInWithGuest()
        {
            var task = auth.SignInAnonymouslyAsync();
            
            yield return new WaitUntil(() => { return (task.IsCompleted || task.IsFaulted || task.IsCanceled); });

            if (task.IsCanceled)
            {
                ms_instance.OnSignInFailed.Invoke();
                Debug.LogError("Firebase anonymous authenticate canceled.");
                ServerBase.ShowErrorMessage(ErrorCode.CanceledAuthroizeProcess, null);
                IsSignInDone = true;
                IsSignInSuccess = false;
                yield break;
            }
            if (task.IsFaulted)
            {
                LoggingException(task, ErrorCode.AuthorizeFailed, "Provider : Guest");
                ms_instance.OnSignInFailed.Invoke();
                ServerBase.ShowErrorMessage(ErrorCode.GuestLoginFailed, null);

                IsSignInDone = true;
                IsSignInSuccess = false;
                yield break;
            }

            FirebaseUser user = task.Result;
            GameSaveData.AuthProvider = AuthProviderType.Guest;
            GameSaveData.SetProviderID(AuthProviderType.Guest, user.ProviderId);
            Debug.LogFormat("Firebase anonymouse authenticate success. UserID : {0}, ProviderID : {1}", user.UserId, user.ProviderId);
            ms_instance.rxFirebaseAuthCompleted.OnNext(user);

            IsSignInDone = true;
            IsSignInSuccess = true;
        }

        /// <summary>
        /// Only the SDK call is made here; m_firebaseUser is cleared afterwards by
        /// Auth_StateChanged, and only if Initialize subscribed it. No flags or events are set.
        /// </summary>
        public static void SignOut()
        {
            Debug.Log("Try to signout from Firebase.");
            auth.SignOut();
            Debug.Log("Firebase signout success.");
        }

        
        /// <summary>
        /// For Guest and for unknown providers, this shows LinkWithNotSupportedProvider and leaves
        /// the link flags untouched.
        /// </summary>
        public static IEnumerator LinkWithProviderAsync(AuthProviderType provider, bool showErrorMsg = true)
        {
            switch (provider)
            {
                case AuthProviderType.Facebook:
                    yield return ms_instance.LinkWithFacebookAsync(showErrorMsg);
                    break;
                case AuthProviderType.Google:
                    yield return ms_instance.LinkWithGoogleAsync(showErrorMsg);
                    break;
                case AuthProviderType.GooglePlay:
                    yield return ms_instance.LinkWithGooglePlayAsync(showErrorMsg);
                    break;
                case AuthProviderType.Guest:
                    Debug.LogError("Can not link with guest credential.");
                    ServerBase.ShowErrorMessage(ErrorCode.LinkWithNotSupportedProvider, null);
                    break;
                default:
                    Debug.LogError("Not supported provider.");
                    ServerBase.ShowErrorMessage(ErrorCode.LinkWithNotSupportedProvider, null);
                    break;
            }
        }

        public IEnumerator LinkWithGoogleAsync(bool showErrorMsg = true)
        {
            if (auth.CurrentUser == null)
            {
                Debug.LogError("There is no authenticated user.");
                ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoFirebaseUser, null);
                yield break;
            }

            // If the Google login has not finished, this returns without a dialog and without
            // touching the link flags.
            if (AuthBase<GoogleAuth>.instance.IsLoginDone == false)
            {
                yield break;
            }

            var credential = Firebase.Auth.GoogleAuthProvider.GetCredential(GoogleAuth.IdToken, null);
            yield return LinkCredential(AuthProviderType.Google, credential, showErrorMsg);
        }

        public IEnumerator LinkWithGooglePlayAsync(bool showErrorMsg = true)
        {
            if (auth.CurrentUser == null)
            {
                Debug.LogError("There is no authenticated user.");
                ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoFirebaseUser, null);
                yield break;
            }

            var credential = Firebase.Auth.PlayGamesAuthProvider.GetCredential(GooglePlay.AuthKey);
            yield return LinkCredential(AuthProviderType.GooglePlay, credential, showErrorMsg);
        }

        public IEnumerator LinkWithFacebookAsync(bool showErrorMsg = true)
        {
            if (auth.CurrentUser == null)
            {
                Debug.LogError("There is no authenticated user.");
                ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoFirebaseUser, null);
                yield break;
            }

            // Like sign-in, a missing Facebook access token marks the link done and failed.
            if (Facebook.AccessToken == null)
            {
                Debug.LogError("Facebook AccessToken is null");
                IsLinkDone = true;
                IsLinkSuccess = false;
                ms_instance.OnLinkFailed.Invoke();
                yield break;
            }
            var credential = Firebase.Auth.FacebookAuthProvider.GetCredential(Facebook.AccessToken.TokenString);
            yield return LinkCredential(AuthProviderType.Facebook, credential, showErrorMsg);
        }

        /// <summary>
        /// As an iterator, this clears IsLinkDone, reads auth.CurrentUser and starts
        /// LinkWithCredentialAsync only when iterated, not when called.
        /// </summary>
        IEnumerator LinkCredential(AuthProviderType provider, Credential credential, bool showErrorMsg = true)
        {
            IsLinkDone = false;
            yield return ms_instance.CoLinkCredential(auth.CurrentUser.LinkWithCredentialAsync(credential), provider, credential, showErrorMsg);
        }
        /// <summary>
        /// showErrorMsg only suppresses the dialogs for faults, which go through LoggingException;
        /// a canceled link always shows one.
        /// </summary>
        IEnumerator CoLinkCredential(Task<FirebaseUser> task, AuthProviderType provider, Credential credential, bool showErrorMsg = true)
        {
            yield return new WaitUntil(() => { return (task.IsCompleted || task.IsFaulted || task.IsCanceled); });

            if (task.IsCanceled)
            {
                ms_instance.OnLinkFailed.Invoke();
                Debug.LogError("Firebase credential link canceled.");
                ServerBase.ShowErrorMessage(ErrorCode.CanceledAuthroizeProcess, null);
                IsLinkDone = true;
                IsLinkSuccess = false;
                yield break;
            }
            if (task.IsFaulted)
            {
                LoggingException(task, ErrorCode.LinkCredentialFailed, string.Format("Provider : {0}", provider.ToString()), showErrorMsg);
                ms_instance.OnLinkFailed.Invoke();
                IsLinkDone = true;
                IsLinkSuccess = false;
                yield break;
            }

            FirebaseUser user = task.Result;
            GameSaveData.AuthProvider = provider;
            GameSaveData.SetProviderID(provider, credential.Provider);

            // OnLinkSuccess fires before OnNext, so its listeners run before m_firebaseUser is
            // updated and before OnSignInSuccess fires.
            ms_instance.OnLinkSuccess.Invoke();
            ms_instance.rxFirebaseAuthCompleted.OnNext(user);
            IsLinkDone = true;
            IsLinkSuccess = true;
        }

        /// <summary>
        /// Checks the saved provider id for this provider against each entry of the cached user's
        /// ProviderData. An empty saved id returns false without scanning, and no cached user shows
        /// ThereIsNoFirebaseUser and returns false.
        /// </summary>
        public static bool IsLinkedProvider(AuthProviderType provider)
        {
            if (User == null)
            {
                Debug.LogError("There is no authenticated user.");
                ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoFirebaseUser, null);
                return false;

            }

            string providerID = GameSaveData.GetProviderID(provider);
            if (string.IsNullOrEmpty(providerID))
            {
                return false;
            }
            foreach (var childUserinfo in User.ProviderData)
            {
                if (childUserinfo.ProviderId == providerID)
                {
                    return true;
                }
            }
            return false;
        }

        public static IEnumerator UnlinkProviderAsync(AuthProviderType provider, bool showErrorMsg = true)
        {
            // Runs the instance coroutine as a nested coroutine, so the static call still needs a
            // live instance.
            yield return ms_instance._UnlinkProviderAsync(provider, showErrorMsg);
        }
        IEnumerator _UnlinkProviderAsync(AuthProviderType provider, bool showErrorMsg = true)
        {
            // Cleared at the start; the no-user path sets it back to true without writing
            // IsUnlinkSuccess.
            IsUnlinkDone = false;
            if (auth.CurrentUser == null)
            {
                Debug.LogError("There is no authenticated user.");
                ServerBase.ShowErrorMessage(ErrorCode.ThereIsNoFirebaseUser, null);
                IsUnlinkDone = true;
                yield break;
            }

            Debug.LogFormat("Trying to unlink with '{0}'", auth.CurrentUser.ProviderId);
            // This unlinks the id saved for the provider argument, which is also used for
            // logging and for clearing the saved id.
            yield return CoUnlinkProvider(auth.CurrentUser.UnlinkAsync(GameSaveData.GetProviderID(provider)), provider, showErrorMsg);
        }

        IEnumerator CoUnlinkProvider(Task<FirebaseUser> task, AuthProviderType provider, bool showErrorMsg = true)
        {
            yield return new WaitUntil(() => { return (task.IsCompleted || task.IsFaulted || task.IsCanceled); });

            if (task.IsCanceled)
            {
                ms_instance.OnUnlinkFailed.Invoke();
                Debug.LogError("Firebase credential unlink canceled.");
                ServerBase.ShowErrorMessage(ErrorCode.CanceledAuthroizeProcess, null);
                IsUnlinkDone = true;
                IsUnlinkSuccess = false;
                yield break;
            }
            if (task.IsFaulted)
            {
                LoggingException(task, ErrorCode.UnlinkCredentialFailed, string.Format("Provider : {0}", provider.ToString()), showErrorMsg);
                ms_instance.OnUnlinkFailed.Invoke();
                IsUnlinkDone = true;
                IsUnlinkSuccess = false;
                yield break;
            }

            // On success the saved provider falls back to Guest and the provider's saved id is
            // cleared, so IsLinkedProvider returns false for it afterwards. Here OnNext runs
            // before OnUnlinkSuccess, the reverse of the link order.
            GameSaveData.AuthProvider = AuthProviderType.Guest;
            GameSaveData.SetProviderID(provider, string.Empty);
            FirebaseUser user = task.Result;

            ms_instance.rxFirebaseAuthCompleted.OnNext(user);
            ms_instance.OnUnlinkSuccess.Invoke();
            IsUnlinkDone = true;
            IsUnlinkSuccess = true;
        }

        /// <summary>
        /// Handles each inner exception separately. A FirebaseException logs its code and message
        /// and, when showErrorMsg is true, shows a dialog whose text is additionalDesc, then a
        /// newline if additionalDesc is non-empty, then the error line. Example: "Provider :
        /// Google" gives "Provider : Google\nErrorCode : {code}, Message : {text}". Any other
        /// exception is only logged with LogException, with no dialog.
        /// </summary>
        static void LoggingException(Task task, ErrorCode errorcode, string additionalDesc = "", bool showErrorMsg = true)
        {
            if (task.Exception != null)
            {
                foreach (var exc in task.Exception.InnerExceptions)
                {
                    if (exc is FirebaseException)
                    {
                        var firebaseException = exc as FirebaseException;
                        string errorStr = string.Format("ErrorCode : {0}, Message : {1}", firebaseException.ErrorCode, firebaseException.Message);
                        Debug.LogError(errorStr);
                        string message = additionalDesc;
                        if (!string.IsNullOrEmpty(message))
                        {
                            message += "\n";
                        }
                        message += errorStr;

                        if (showErrorMsg)
                        {
                            ServerBase.ShowErrorMessage(errorcode, message);
                        }
                    }
                    else
                    {
                        Debug.LogException(exc);
                    }
                }
            }
            else
            {
                Debug.LogException(task.Exception);
            }
        }

        /// <summary>
        /// The localization key is "ErrorCode/" plus the enum member's name, so
        /// ErrorCode.AuthorizeFailed looks up "ErrorCode/AuthorizeFailed". With quit true, pressing
        /// OK closes the application.
        /// </summary>
        public static void ShowErrorMessage(ErrorCode errcode, bool quit)
        {
            Debug.LogErrorFormat("ErrorCode : {0}", errcode);
            string header = ScriptLocalization.Get("Notice");
            string msg = ScriptLocalization.Get("ErrorCode/" + Enum.GetName(typeof(ErrorCode), errcode));
            if (quit)
            {
                MessageBox.ShowOK(header, msg, () => { Application.Quit(); });
            }
            else
            {
                MessageBox.ShowOK(header, msg);
            }
        }        
    }
}
