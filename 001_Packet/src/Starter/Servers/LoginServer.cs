/*
 * Runs the client side of the login server session: connecting, logging in, changing accounts and
 * accepting the terms of service. Connect creates the instance from a prefab and opens a
 * connection whose join result raises OnConnected or OnConnectFailed. Login then goes through
 * three ProcessLogin overloads, which gather Firebase, device and platform data and send
 * Req_Login. The reply in Ack_Login chooses among the block, platform-change, failure, terms and
 * success events. Requests and replies pass through a proxy and stub that share one AckWaiter.
 * IsConnecting, IsLoginDone and IsLoginSuccess expose progress to code that polls them.
 */
using System;
using Nettention.Proud;
using System.Collections.Generic;
using CodeStage.AntiCheat.ObscuredTypes;
using I2.Loc;
using Packet;
using Starter;
using Starter.API.UI;
using Starter.Auth;
using Starter.Servers;
using Starter.Servers.Internal;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace Starter.Servers
{
    public class LoginServer : ServerBase<LoginServer>
    {
        #region inspector
        public InputField accountIDInput;
        public InputField serverIPInput;
        /// <summary>
        /// Address used by ConnectToLoginServer; Start copies it into serverIPInput for display.
        /// </summary>
        public string LoginServerIP = string.Empty;
        public UnityEvent OnConnected;
        public UnityEvent OnConnectFailed;
        public UnityEvent OnDisconnected;
        public UnityEvent OnLoginSuccess;
        public UnityEvent OnLoginFailed;
        public UnityEvent OnAccountChangeSuccess;
        public UnityEvent OnAccountChangeFailed;
        public UnityEvent OnServiceReadying;
        public UnityEvent OnUserBlock;
        public UnityEvent OnTermsOfService;
        #endregion

        #region private
        private LoginServer_Proxy m_LSproxy;
        private LoginServer_Stub m_LSstub;
        #endregion

        #region static public 
        /// <summary>
        /// Creates the instance from the configured prefab on first use and then reconnects. Login
        /// and ChangeAccount use ms_instance without checking it, so Connect has to run first.
        /// </summary>
        public static bool Connect()
        {
            if (ms_instance == null)
            {
                GameObject prefabServer = GameManager.instance.serverConfig.GetPrefab<LoginServer>();
                GameObject clonedServer = GameObject.Instantiate<GameObject>(prefabServer);
                ms_instance = clonedServer.GetComponent<LoginServer>();
            }
            return ms_instance.ConnectToLoginServer();
        }

        public static void Login()
        {
            ms_instance.ProcessLogin();
        }

        public static void ChangeAccount(string id, string code, bool changePlatform)
        {
            ms_instance.ProcessChangeAccount(id, code, changePlatform);
        }

        /// <summary>
        /// Session token received in a successful Ack_Login.
        /// </summary>
        public int Token
        {
            get; set;
        }

        /// <summary>
        /// True from a successful Connect call until the join callback arrives.
        /// </summary>
        public static bool IsConnecting
        {
            get; private set;
        }

        /// <summary>
        /// Set when a login attempt has ended either way, and IsLoginSuccess tells which. A pending
        /// platform-change prompt leaves it false until the player answers.
        /// </summary>
        public static bool IsLoginDone
        {
            get; private set;
        }

        public static bool IsLoginSuccess
        {
            get; private set;
        }

        /// <summary>
        /// The gameserver packet gateway ip address.
        /// </summary>
        public string gameServerAddress = string.Empty;

        /// <summary>
        /// The gameserver packet gateway port.
        /// </summary>
        public ushort gameServerPort = 0;

        public float m_googleAnalyticsHeartBeatInterval = 15f;

        #endregion

        #region virtual method

        private void Start()
        {
            if (serverIPInput != null)
            {
                serverIPInput.text = LoginServerIP;
            }
            if (accountIDInput != null)
            {
                accountIDInput.text = ObscuredPrefs.GetString("AccountID");
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        #endregion

        #region LoginServer event handler

        /// <summary>
        /// Block details from the last login that was refused as blocked; cleared at the start of
        /// each login attempt.
        /// </summary>
        public Packet.LoginBlockData m_loginBlockData;

        private bool ConnectToLoginServer()
        {
            IsLoginDone = false;
            IsLoginSuccess = false;
            IsConnecting = false;

            // An earlier client is disconnected before it is replaced, so only one connection is
            // held at a time.
            if (netClient != null)
            {
                netClient.Disconnect();
            }

            netClient = new NetClient();
            netClient.JoinServerCompleteHandler = OnJoinLoginServerCompleted;
            netClient.LeaveServerHandler = OnLeaveServer;
            netClient.ExceptionHandler = PacketExceptionHandler;

            netClient.AllowExceptionEvent(true);

            // Maps each request to the reply that ends its wait. The proxy and stub share this
            // waiter, so a request cannot be resent until its reply has been seen.
            m_ackWaiter = new AckWaiter(new Dictionary<RmiID, RmiID>()
            {
                {LoginServer_C2L.Common.Req_Login, LoginServer_L2C.Common.Ack_Login},
                {LoginServer_C2L.Common.Req_AccountChange, LoginServer_L2C.Common.Ack_AccountChange},
                {LoginServer_C2L.Common.Req_ChangeTermsOfServiceVersion, LoginServer_L2C.Common.Ack_ChangeTermsOfServiceVersion},
            });

            m_LSproxy = new Starter.Servers.Internal.LoginServer_Proxy(m_ackWaiter);
            m_LSstub = new Internal.LoginServer_Stub(m_ackWaiter);
            m_LSstub.Ack_Login = Ack_Login;
            m_LSstub.Ack_AccountChange = Ack_AccountChange;
            m_LSstub.Ack_ChangeTermsOfServiceVersion = Ack_ChangeTermsOfServiceVersion;
            
            netClient.AttachProxy(m_LSproxy);
            netClient.AttachStub(m_LSstub);

            NetConnectionParam trParam = new NetConnectionParam();
            trParam.serverPort = ServerInfo.loginserver_port;
            trParam.serverIP = LoginServerIP;
            trParam.protocolVersion.Set(new System.Guid(ServerInfo.protocol_version));

            bool result = netClient.Connect(trParam);
            Debug.LogFormat("Loginserver Connection Result : {0}", result);

            // False means the attempt could not start, so the login is marked done and the failure
            // event fires. Otherwise the outcome arrives through OnJoinLoginServerCompleted.
            if (result == true)
            {
                IsConnecting = true;
            }
            else
            {
                IsLoginDone = true;
                OnConnectFailed.Invoke();
            }

            return result;
        }

        private void OnLeaveServer(ErrorInfo info)
        {
            OnDisconnected.Invoke();
        }

        private bool Ack_Login(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, System.Int64 useruid, System.Int32 token, LoginUserState state, string serverip, System.UInt16 port, LoginBlockData blockData, System.Boolean termsOfServiceResult, LoginUserType userType)
        {
            LastErrorCode = err;
            
            // A blocked user's attempt is finished but not successful; the block details stay
            // available for display.
            if (err == Packet.ErrorCode.YouAreBlockedToLogin)
            {
                m_loginBlockData = blockData;

                Debug.Log("This user is blocked.");
                OnUserBlock.Invoke();
                IsLoginDone = true;
                return true;
            }

            // The attempt is neither done nor failed yet; the outcome waits on the player's answer
            // in ConfirmChangePlatform.
            if (err == Packet.ErrorCode.CanNotChangePlatform)
            {
                ConfirmChangePlatform();
                return true;
            }

            // Service readiness gets its own event, and every other error fires the generic
            // failure event; both paths show the error message.
            if (err != ErrorCode.OK)
            {
                IsLoginDone = true;
                Debug.LogError("Login failed");
                if (err == ErrorCode.ServiceReadying)
                {
                    OnServiceReadying.Invoke();
                }
                else
                {
                    OnLoginFailed.Invoke();
                }

                ServerBase.ShowErrorMessage(err);
                return true;
            }

            // On success, stores the user id and also the game server endpoint and token that
            // later connection steps read.
            GameSaveData.instance.useruid = useruid;
            Analytics.Login(useruid);

            IsLoginDone = true;
            IsLoginSuccess = true;
            Debug.LogFormat("GameServer {0}:{1}", serverip, port);
            gameServerAddress = serverip;
            gameServerPort = port;

            Token = token;

            Debug.Log(("Login success"));
            GameSaveData.instance.termsOfServiceResult = termsOfServiceResult;
            GameSaveData.instance.loginUserType = userType;
            // If the terms of service are not yet accepted, the success event is held back behind
            // the terms event. Ack_ChangeTermsOfServiceVersion fires OnLoginSuccess once they are
            // accepted.
            if (!GameSaveData.instance.termsOfServiceResult)
            {
                OnTermsOfService.Invoke();
            }
            else
            {
                OnLoginSuccess.Invoke();
            }
            return true;
        }

        bool Ack_ChangeTermsOfServiceVersion(HostID remote, RmiContext rmiContext, ErrorCode err, bool termsOfServiceResult)
        {
            LastErrorCode = err;

            // On an error only a message is shown and no event fires, so the caller stays on the
            // terms step.
            if (err != ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.termsOfServiceResult = termsOfServiceResult;

            if (GameSaveData.instance.termsOfServiceResult)
            {
                OnLoginSuccess.Invoke();
            }

            return true;
        }

        private void OnJoinLoginServerCompleted(ErrorInfo info, ByteArray replyFromServer)
        {
            IsConnecting = false;

            // Stored so that other code can read the cause of a failed join.
            LastConnectionError = info.errorType;

            if (info.errorType != ErrorType.Ok)
            {
                Debug.LogError(info.errorType);
                OnConnectFailed.Invoke();
                return;
            }

            OnConnected.Invoke();
        }

        /// <summary>
        /// First of three overloads: checks the Firebase sign-in and picks the account id. Trimmed
        /// text in accountIDInput overrides the Firebase user id, and the user's email is passed on
        /// as the user name.
        /// </summary>
        private void ProcessLogin(bool changePlatform = false)
        {
            IsLoginDone = false;
            IsLoginSuccess = false;
            m_loginBlockData = null;

            if (!Starter.Auth.FirebaseAuth.IsInitialized)
            {
                Debug.LogError("FirebaseAuth is not initialized.");
                OnLoginFailed.Invoke();
                IsLoginDone = true;
                return;
            }

            if (!FirebaseAuth.IsAuthorized)
            {
                Debug.LogError("There is no authorized userdata.");
                OnLoginFailed.Invoke();
                IsLoginDone = true;
                return;
            }

            var user = FirebaseAuth.User;
            string accountID = user.UserId;
            if (accountIDInput != null && !string.IsNullOrEmpty(accountIDInput.text))
            {
                accountID = accountIDInput.text.Trim();
            }

            ProcessLogin(accountID, user.Email, changePlatform);
        }

        private void ProcessLogin(string accountID, string userName, bool changePlatform = false)
        {
            string sudi = SystemInfo.deviceUniqueIdentifier;
            int testVersion = UnityEngine.PlayerPrefs.GetInt("TestVersion");

            // An empty account id falls back to the device's unique identifier, which is also sent
            // as the device id.
            if (string.IsNullOrEmpty(accountID))
            {
                accountID = sudi;
            }

            ProcessLogin(accountID, sudi, userName, testVersion, changePlatform);
        }

        /// <summary>
        /// Final step: needs a live connection, saves the typed account id and sends the login
        /// request; the reply arrives in Ack_Login.
        /// </summary>
        private void ProcessLogin(string accountID, string deviceID, string userName, int testVersion, bool changePlatform = false)
        {
            Debug.Log("Try login process.");
            if (netClient == null ||
                !netClient.HasServerConnection())
            {
                Debug.LogError(("Login server is no connected!"));
                OnLoginFailed.Invoke();
                IsLoginDone = true;
                return;
            }

            if (accountIDInput != null)
            {
                ObscuredPrefs.SetString("AccountID", accountIDInput.text);
            }

            RuntimePlatform deviceOs = Application.platform;
            string osVersion = SystemInfo.operatingSystem;

            // Counts login attempts on this device: a stored 4 is sent as 5 and saved as 5,
            // whether or not the send succeeds.
            int counter = PlayerPrefs.GetInt("LoginCounter", 0);

            bool message = m_LSproxy.Req_Login(HostID.HostID_Server, RmiContext.SecureReliableSend, accountID, (byte)GameSaveData.AuthProvider, deviceID, userName, testVersion, ++counter, deviceOs, osVersion, Application.version, changePlatform);
            PlayerPrefs.SetInt("LoginCounter", counter);

            Analytics.Initialize(accountID);

            Debug.LogFormat("Login Packet Result : {0}", message);

            // If Req_Login reports false, no reply will come, so the attempt is closed here
            // without success.
            if (!message)
                IsLoginDone = true;
        }

        public void Req_ChangeTermsOfServiceVersion()
        {
            m_LSproxy.Req_ChangeTermsOfServiceVersion(HostID.HostID_Server, RmiContext.SecureReliableSend, GameSaveData.instance.useruid);
        }

        /// <summary>
        /// Runs the same Firebase and account id checks as ProcessLogin, but failures fire
        /// OnAccountChangeFailed; the reply arrives in Ack_AccountChange.
        /// </summary>
        private void ProcessChangeAccount(string id, string code, bool changePlatform = false)
        {
            if (!FirebaseAuth.IsInitialized)
            {
                Debug.LogError("FirebaseAuth is not initialized.");
                OnAccountChangeFailed.Invoke();
                return;
            }

            if (!FirebaseAuth.IsAuthorized)
            {
                Debug.LogError("There is no authorized userdata.");
                OnAccountChangeFailed.Invoke();
                return;
            }

            var user = FirebaseAuth.User;
            string accountID = user.UserId;
            if (accountIDInput != null && !string.IsNullOrEmpty(accountIDInput.text))
            {
                accountID = accountIDInput.text.Trim();
            }

            m_LSproxy.Req_AccountChange(HostID.HostID_Server, RmiContext.ReliableSend, accountID, id, code, Application.platform, SystemInfo.operatingSystem, changePlatform);
        }

        private bool Ack_AccountChange(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            LastErrorCode = err;
            
            if (err == Packet.ErrorCode.CanNotChangePlatform)
            {
                ServerBase.ShowErrorMessage(err);
                OnAccountChangeFailed.Invoke();
                return true;
            }

            if (err != Packet.ErrorCode.OK)
            {
                ServerBase.ShowErrorMessage(err);
                OnAccountChangeFailed.Invoke();
                return true;
            }

            OnAccountChangeSuccess.Invoke();
            return true;
        }


        /// <summary>
        /// Asks the player to confirm a platform change. Yes restarts the whole login with
        /// changePlatform set, and no closes the attempt as failed.
        /// </summary>
        void ConfirmChangePlatform()
        {
            MessageBox.ShowYesNo(
                ScriptLocalization.Get("Notice"),
                ScriptLocalization.Get("PlatformChangeWarning"),
                () =>
                {
                    ProcessLogin(true);
                },
                () =>
                {
                    OnLoginFailed.Invoke();
                    IsLoginDone = true;
                    IsLoginSuccess = false;
                });
        }
        #endregion
    }
}
