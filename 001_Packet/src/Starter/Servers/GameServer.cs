/*
 * Runs the client's connection to the game server as a single Unity component held in ms_instance.
 * It sends requests through a generated proxy and receives replies through a stub whose delegates
 * are bound to the handler methods below. Connect creates the instance from a prefab if needed,
 * then ConnectToGameServer builds a fresh client, ack table, proxy and stub and starts the join.
 * The join callback sends the login request, and Ack_Login either selects the existing group or
 * starts the nickname flow. Most handlers show the error and stop on a non-OK code; otherwise they
 * write the reply into GameSaveData, the inventory API or GameManager, and many also fire the
 * RmiInvoked entry that waiting UI code subscribed to.
 */
using Nettention.Proud;
using Starter.Servers.Internal;
using I2.Loc;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Events;

namespace Starter.Servers
{
    public class GameServer : ServerBase<GameServer>
    {
        /// <summary>
        /// Keeps three separate event lists, one per callback shape, so a waiter can subscribe with
        /// whichever signature it needs. Each Invoke overload fires only the list of matching
        /// shape. A callback added as (err) is therefore not called by Invoke(err, obj), and a
        /// callback added as (err, obj) is not called by Invoke(err) or by the parameterless
        /// Invoke.
        /// </summary>
        public class RmiEventHandler
        {
            public delegate void HandlerDelegateWithErrorAndObject(Packet.ErrorCode err, object obj);
            public delegate void HandlerDelegateWithError(Packet.ErrorCode err);
            public delegate void HandlerDelegate();

            public event HandlerDelegateWithErrorAndObject handlerWithErrorAndObject;
            public event HandlerDelegateWithError handlerWithError;
            public event HandlerDelegate handler;

            /// <summary>
            /// The operators change e in place and return that same object. This lets
            /// `RmiInvoked[id] += cb` work through the indexer: the getter hands out the stored
            /// holder, the operator adds to it, and the setter writes the same reference back.
            /// </summary>
            public static RmiEventHandler operator +(RmiEventHandler e, HandlerDelegateWithErrorAndObject handler) { e.handlerWithErrorAndObject += handler; return e; }
            public static RmiEventHandler operator -(RmiEventHandler e, HandlerDelegateWithErrorAndObject handler) { e.handlerWithErrorAndObject -= handler; return e; }
            public static RmiEventHandler operator +(RmiEventHandler e, HandlerDelegateWithError handler) { e.handlerWithError += handler; return e; }
            public static RmiEventHandler operator -(RmiEventHandler e, HandlerDelegateWithError handler) { e.handlerWithError -= handler; return e; }
            public static RmiEventHandler operator +(RmiEventHandler e, HandlerDelegate handler) { e.handler += handler; return e; }
            public static RmiEventHandler operator -(RmiEventHandler e, HandlerDelegate handler) { e.handler -= handler; return e; }

            /// <summary>
            /// The null-conditional call makes firing a shape that has no subscribers a no-op
            /// rather than an exception.
            /// </summary>
            public void Invoke(Packet.ErrorCode err, object obj)
            {
                handlerWithErrorAndObject?.Invoke(err, obj);
            }

            public void Invoke(Packet.ErrorCode err)
            {
                handlerWithError?.Invoke(err);
            }

            public void Invoke()
            {
                handler?.Invoke();
            }
        }

        /// <summary>
        /// Maps RMI ids to their event holders. Reading through the indexer creates and stores an
        /// empty holder the first time an id is used, so code can subscribe before any reply
        /// arrives, and a read never yields null. TryGet returns null for ids never touched and
        /// does not add entries.
        /// </summary>
        public class GameServerRmiHandler
        {
            Dictionary<RmiID, RmiEventHandler> handlers = new Dictionary<RmiID, RmiEventHandler>();

            /// <summary>
            /// Lazy get-or-create: the first read of an id inserts a new holder, and later reads
            /// return that same holder, so subscriptions and invocations for one id always meet in
            /// one object.
            /// </summary>
            public RmiEventHandler this[RmiID id]
            {
                get
                {
                    RmiEventHandler value = null;
                    if (!handlers.TryGetValue(id, out value))
                    {
                        value = new RmiEventHandler();
                        handlers.Add(id, value);
                    }

                    return value;
                }
                // Overwrites or inserts the holder for id. During `+=` and `-=` the value written
                // back is the holder that was just read, so nothing is lost.
                set
                {
                    handlers[id] = value;
                }
            }

            /// <summary>
            /// Lookup without side effects: an id that was never read or assigned yields null and
            /// is not added to the dictionary.
            /// </summary>
            public RmiEventHandler TryGet(RmiID id)
            {
                RmiEventHandler value = null;
                if (!handlers.TryGetValue(id, out value))
                    return null;

                return value;
            }
        }

        /// <summary>
        /// Static, so subscriptions outlive reconnects, even though ConnectToGameServer replaces
        /// the proxy, stub and client each time.
        /// </summary>
        private static GameServerRmiHandler GameServerRmiInvoked = new GameServerRmiHandler();

        private GameServer_Proxy m_GSproxy;
        private GameServer_Stub m_GSstub;

        /// <summary>
        /// Reads through ms_instance. Calling it before any instance exists throws a
        /// NullReferenceException.
        /// </summary>
        public static GameServer_Proxy Proxy { get { return ms_instance.m_GSproxy; } }
        public static GameServerRmiHandler RmiInvoked { get { return GameServerRmiInvoked; } }

        /// <summary>
        /// Creates the component from the configured prefab only when no instance exists yet. A
        /// second call reuses the instance, and ConnectToGameServer disconnects the previous client
        /// before building a new one.
        /// </summary>
        public static void Connect(string ip, ushort port, int token)
        {
            if (ms_instance == null)
            {
                var prefab = GameManager.instance.serverConfig.GetPrefab<GameServer>();
                var obj = Instantiate(prefab);
                ms_instance = obj.GetComponent<GameServer>();
            }
            ms_instance.ConnectToGameServer(ip, port, token);
        }

        /// <summary>
        /// Fires only the parameterless callbacks registered for id. TryGet is used so that an id
        /// nobody subscribed to is skipped and no empty holder is created for it.
        /// </summary>
        public static void SendAckEvent(Nettention.Proud.RmiID id)
        {
            var handler = RmiInvoked.TryGet(id);
            if (handler != null)
                handler.Invoke();
        }

        /// <summary>
        /// Returns false without sending in three cases: a previous send is still waiting on the
        /// lock, the trimmed nickname is shorter than 1 or longer than 8 characters, or no Group
        /// item info exists. Returning true means the request went out and the lock now waits on
        /// 4002, the id Ack_CreateGroup fires.
        /// </summary>
        public static bool CreateGroup(string nickname)
        {
            // Refuses to start a new request while sendPacketLock reports an earlier one still
            // waiting.
            if (ms_instance.sendPacketLock.IsWaiting)
                return false;

            // Trimming comes before the length check, so surrounding spaces neither count nor get
            // sent. For example "  abc  " becomes "abc" (length 3, accepted), while a string of
            // only spaces becomes "" (length 0, rejected with InvalidNicknameLength).
            nickname = nickname.Trim();
            if (nickname.Length < 1 || nickname.Length > 8)
            {
                ShowErrorMessage(Packet.ErrorCode.InvalidNicknameLength);
                return false;
            }

            // The guid of the first item info of type Group goes into the request. Without such an
            // entry nothing is sent and ThisIsNotGroupGuid is shown.
            ItemInfo groupInfo = ItemManager.instance.Iteminfos.Find(r => r.type == ItemInfo.ItemType.Group);
            if (groupInfo == null)
            {
                ShowErrorMessage(Packet.ErrorCode.ThisIsNotGroupGuid);
                return false;
            }

            ms_instance.m_GSproxy.Req_CreateGroup(HostID.HostID_Server, RmiContext.ReliableSend, groupInfo.guid, nickname, UserType.Normal);
            // 4002 is paired with 3002 in the ack table and is the id Ack_CreateGroup invokes, so
            // the lock and the handler refer to the same reply.
            ms_instance.sendPacketLock.WaitAck((RmiID)4002, null);
            return true;
        }

        /// <summary>
        /// These events are invoked from the join callback, Ack_Login and Not_StartGame. They are
        /// hidden from the inspector, so listeners have to be added from code.
        /// </summary>
        [HideInInspector]
        public UnityEvent OnConnectSuccess;
        [HideInInspector]
        public UnityEvent OnConnectFailed;
        [HideInInspector]
        public UnityEvent OnLoginSuccess;
        [HideInInspector]
        public UnityEvent OnLoginFailed;
        [HideInInspector]
        public UnityEvent OnStartGame;
        [HideInInspector]
        public UnityEvent OnFirstLogin;

        /// <summary>
        /// ConnectToGameServer resets all of these flags together. IsLoginDone becomes true on
        /// every end of the connect-and-login attempt: a failed join, a refused Req_Login send, a
        /// false Connect, and Ack_Login in either outcome. Code can therefore wait on IsLoginDone
        /// and then read IsLoginSuccess and IsFirstLogin.
        /// </summary>
        public bool IsConnecting { get; private set; }
        public bool IsLoginDone { get; private set; }
        public bool IsLoginSuccess { get; private set; }
        public bool IsFirstLogin { get; private set; }
        public bool IsGameStartable { get; private set; }
        /// <summary>
        /// Per-instance guard against overlapping sends. Within this file, only CreateGroup checks
        /// and arms it.
        /// </summary>
        private SendPacketBlockUntilAck sendPacketLock = new SendPacketBlockUntilAck();

        /// <summary>
        /// The base update runs first. Then, every frame, the code decides whether to ask the
        /// server for a content reset.
        /// </summary>
        protected override void Update()
        {
            base.Update();
            CheckContentsReset();
        }

        /// <summary>
        /// Time.time of the last check. Zero means no check has happened yet, so the first frame
        /// that passes the guards checks at once.
        /// </summary>
        private float lastCheckContentsReset = 0;
        /// <summary>
        /// Does nothing until several things all exist: save data with a timer manager, a client
        /// connected to the server, a player with a nonzero groupuid, and TimerInfoManager. After
        /// that, it checks at most once per 60 seconds of Time.time whether the ContentsReset timer
        /// is due, and if so sends Req_ResetContents with the current server time. The reply lands
        /// in Ack_ResetContents.
        /// </summary>
        private void CheckContentsReset()
        {
            if (GameSaveData.instance == null || GameSaveData.instance.timerManager == null)
                return;

            if (netClient == null)
                return;

            if (!netClient.HasServerConnection())
                return;

            if (GameSaveData.instance.playerData == null || GameSaveData.instance.playerData.groupuid == 0)
                return;

            if (TimerInfoManager.instance == null)
                return;

            // Throttle on scaled game time. With a last check at 100.0, a frame at 130.0 gives 30
            // < 60 and returns early; a frame at 160.0 gives 60, which is not below 60, so it
            // passes.
            if(lastCheckContentsReset != 0 && Time.time - lastCheckContentsReset < 60)
            {
                return;
            }

            // The timestamp is stored before the timer is asked, so a check that finds nothing due
            // still waits another 60 seconds.
            lastCheckContentsReset = Time.time;
            if (GameSaveData.instance.timerManager.CheckTimer(TimerType.ContentsReset, string.Empty))
            {
                m_GSproxy.Req_ResetContents(HostID.HostID_Server, RmiContext.ReliableSend, ServerTime.Time, false);
            }
        }

        /// <summary>
        /// Starts a new connection attempt from scratch. It resets the state flags, drops any old
        /// client, builds the ack table, stub and proxy, binds the handlers, attaches proxy and
        /// stub to the new client, and starts the join. Everything after the join, including login,
        /// runs in callbacks.
        /// </summary>
        public void ConnectToGameServer(string ip, ushort port, int token)
        {
            IsConnecting = true;
            IsLoginDone = false;
            IsLoginSuccess = false;
            IsFirstLogin = false;
            IsGameStartable = false;

            Debug.Log("Try connect to gameserver.");

            // The previous client is disconnected before its reference is replaced, so two live
            // clients never coexist on one instance.
            if (netClient != null)
                netClient.Disconnect();

            netClient = new NetClient();

            // Each entry pairs a request id with the id of the reply that acknowledges it. The
            // pairs are irregular: 3001→4001, 3004→4008, 3073→4097, 3080→4178. No offset can
            // produce the mapping, and every pair has to be listed.
            m_ackWaiter = new AckWaiter(new Dictionary<RmiID, RmiID>
            {
                /*  Send RMI id   Acknowledged RMI id  */
                { (RmiID)3001, (RmiID)4001 },
                { (RmiID)3002, (RmiID)4002 },
                { (RmiID)3003, (RmiID)4003 },
                { (RmiID)3004, (RmiID)4008 },
                { (RmiID)3005, (RmiID)4009 },
                { (RmiID)3008, (RmiID)4012 },
                { (RmiID)3009, (RmiID)4013 },
                { (RmiID)3010, (RmiID)4014 },
                { (RmiID)3011, (RmiID)4015 },
                { (RmiID)3012, (RmiID)4017 },
                { (RmiID)3013, (RmiID)4016 },
                { (RmiID)3014, (RmiID)4018 },
                { (RmiID)3015, (RmiID)4019 },
                { (RmiID)3017, (RmiID)4023 },
                { (RmiID)3018, (RmiID)4024 },
                { (RmiID)3020, (RmiID)4025 },
                { (RmiID)3021, (RmiID)4026 },
                { (RmiID)3022, (RmiID)4027 },
                { (RmiID)3023, (RmiID)4028 },
                { (RmiID)3024, (RmiID)4029 },
                { (RmiID)3025, (RmiID)4030 },
                { (RmiID)3026, (RmiID)4031 },
                { (RmiID)3027, (RmiID)4032 },
                { (RmiID)3028, (RmiID)4033 },
                { (RmiID)3029, (RmiID)4034 },
                { (RmiID)3031, (RmiID)4037 },
                { (RmiID)3032, (RmiID)4038 },
                { (RmiID)3033, (RmiID)4039 },
                { (RmiID)3034, (RmiID)4040 },
                { (RmiID)3035, (RmiID)4041 },
                { (RmiID)3036, (RmiID)4042 },
                { (RmiID)3037, (RmiID)4043 },
                { (RmiID)3038, (RmiID)4044 },
                { (RmiID)3039, (RmiID)4045 },
                { (RmiID)3041, (RmiID)4046 },
                { (RmiID)3042, (RmiID)4047 },
                { (RmiID)3043, (RmiID)4048 },
                { (RmiID)3044, (RmiID)4049 },
                { (RmiID)3045, (RmiID)4050 },
                { (RmiID)3046, (RmiID)4052 },
                { (RmiID)3047, (RmiID)4053 },
                { (RmiID)3048, (RmiID)4055 },
                { (RmiID)3049, (RmiID)4057 },
                { (RmiID)3050, (RmiID)4058 },
                { (RmiID)3051, (RmiID)4059 },
                { (RmiID)3053, (RmiID)4061 },
                { (RmiID)3054, (RmiID)4063 },
                { (RmiID)3056, (RmiID)4064 },
                { (RmiID)3057, (RmiID)4065 },
                { (RmiID)3059, (RmiID)4067 },
                { (RmiID)3060, (RmiID)4068 },
                { (RmiID)3065, (RmiID)4070 },
                { (RmiID)3066, (RmiID)4072 },
                { (RmiID)3067, (RmiID)4075 },
                { (RmiID)3068, (RmiID)4076 },
                { (RmiID)3069, (RmiID)4077 },
                { (RmiID)3070, (RmiID)4078 },
                { (RmiID)3071, (RmiID)4079 },
                { (RmiID)3072, (RmiID)4080 },
                { (RmiID)3073, (RmiID)4097 },
                { (RmiID)3076, (RmiID)4083 },
                { (RmiID)3077, (RmiID)4084 },
                { (RmiID)3078, (RmiID)4085 },
                { (RmiID)3079, (RmiID)4088 },
                { (RmiID)3080, (RmiID)4178 },
                { (RmiID)3081, (RmiID)4093 },
                { (RmiID)3082, (RmiID)4094 },
                { (RmiID)3083, (RmiID)4099 },
                { (RmiID)3085, (RmiID)4103 },
                { (RmiID)3086, (RmiID)4104 },
                { (RmiID)3087, (RmiID)4105 },
                { (RmiID)3088, (RmiID)4106 },
                { (RmiID)3089, (RmiID)4108 },
                { (RmiID)3090, (RmiID)4109 },
                { (RmiID)3091, (RmiID)4110 },
                { (RmiID)3092, (RmiID)4112 },
                { (RmiID)3093, (RmiID)4114 },
                { (RmiID)3094, (RmiID)4115 },
                { (RmiID)3095, (RmiID)4116 },
                { (RmiID)3099, (RmiID)4119 },
                { (RmiID)3100, (RmiID)4120 },
                { (RmiID)3102, (RmiID)4124 },
                { (RmiID)3103, (RmiID)4125 },
                { (RmiID)3105, (RmiID)4127 },
                { (RmiID)3106, (RmiID)4128 },
                { (RmiID)3107, (RmiID)4129 },
                { (RmiID)3111, (RmiID)4133 },
                { (RmiID)3114, (RmiID)4136 },
                { (RmiID)3115, (RmiID)4137 },
                { (RmiID)3116, (RmiID)4138 },
                { (RmiID)3117, (RmiID)4139 },
                { (RmiID)3118, (RmiID)4140 },
                { (RmiID)3119, (RmiID)4141 },
                { (RmiID)3120, (RmiID)4142 },
                { (RmiID)3121, (RmiID)4143 },
                { (RmiID)3122, (RmiID)4144 },
                { (RmiID)3123, (RmiID)4145 },
                { (RmiID)3124, (RmiID)4146 },
                { (RmiID)3125, (RmiID)4150 },
                { (RmiID)3126, (RmiID)4152 },
                { (RmiID)3127, (RmiID)4153 },
                { (RmiID)3128, (RmiID)4157 },
                { (RmiID)3129, (RmiID)4158 },
                { (RmiID)3133, (RmiID)4165 },
                { (RmiID)3134, (RmiID)4168 },
                { (RmiID)3135, (RmiID)4169 },
                { (RmiID)3136, (RmiID)4174 },
                { (RmiID)3137, (RmiID)4175 },
                { (RmiID)3138, (RmiID)4176 },
            });


            // The stub and the proxy both receive the same AckWaiter instance, so outgoing request
            // ids and incoming reply ids are resolved against one table.
            m_GSstub = new GameServer_Stub(m_ackWaiter);
            m_GSproxy = new GameServer_Proxy(m_ackWaiter);
            m_GSproxy.RegisterSendThread();

            // Handlers are bound before the stub is attached to the client and before Connect is
            // called.
            InitializeStub();

            // Exceptions raised inside the client are routed to PacketExceptionHandler.
            netClient.AllowExceptionEvent(true);
            netClient.ExceptionHandler = this.PacketExceptionHandler;
            netClient.AttachProxy(m_GSproxy);
            netClient.AttachStub(m_GSstub);

            NetConnectionParam param = new NetConnectionParam();
            // The protocol version is parsed from ServerInfo.protocol_version with the Guid
            // constructor, which throws FormatException when the string is not a valid Guid.
            param.protocolVersion.Set(new Guid(ServerInfo.protocol_version));
            param.serverPort = port;
            param.serverIP = ip;
            param.enableAutoConnectionRecovery = true;
            // The lambda captures token from ConnectToGameServer's arguments, so the login request
            // uses the token given to this connect attempt. IsConnecting is cleared in both
            // branches, before anything else runs.
            netClient.JoinServerCompleteHandler = (info, replyFromServer) =>
            {
                IsConnecting = false;
                // On a failed join, OnConnectFailed fires and IsLoginDone becomes true while
                // IsLoginSuccess stays false. No login is attempted.
                if (info.errorType != ErrorType.Ok)
                {
                    Debug.LogError("Gameserver connection failed.");
                    OnConnectFailed.Invoke();
                    IsLoginDone = true;
                }
                else
                {
                    Debug.Log("Gameserver connection success.");
                    OnConnectSuccess.Invoke();
                    var platform = Application.platform;
                    string os =  SystemInfo.operatingSystem;
                    // The login carries the user uid, the token, the Unity runtime platform and
                    // the OS description string. If the send itself reports false, login is marked
                    // done with success still false. Otherwise Ack_Login sets the flags.
                    if (!m_GSproxy.Req_Login(Nettention.Proud.HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.useruid, token, platform, os))
                        IsLoginDone = true;
                }
            };

            // Every disconnect the client did not start itself goes through
            // GameManager.OnDisconnectServer.
            netClient.LeaveServerHandler = (info) =>
            {
                Debug.LogFormat("Disconnected from gameserver.\n - errortype:{0}\n - comment:{1}", info.errorType.ToString(), info.comment);
                GameManager.OnDisconnectServer();
            };

            // A false return from Connect sets the same flags as a failed join, but no event fires
            // on this path, so listeners of OnConnectFailed do not hear about it.
            if (!netClient.Connect(param))
            {
                IsConnecting = false;
                IsLoginDone = true;
            }
        }

        /// <summary>
        /// Binds each stub delegate to the handler method of the same name. A reply whose delegate
        /// is left unassigned here has no handler in this class.
        /// </summary>
        private void InitializeStub()
        {
            m_GSstub.enableNotifyCallFromStub = false;

            // Developer-command replies; their handlers mostly just apply the returned change or
            // adjust quest state.
            m_GSstub.Dev_Ack_AddItem = new GameServer_S2C.Stub.Dev_Ack_AddItemDelegate(this.Dev_Ack_AddItem);
            m_GSstub.Dev_Ack_SetItem = new GameServer_S2C.Stub.Dev_Ack_SetItemDelegate(this.Dev_Ack_SetItem);
            m_GSstub.Dev_Ack_RemoveItem = new GameServer_S2C.Stub.Dev_Ack_RemoveItemDelegate(this.Dev_Ack_RemoveItem);
            m_GSstub.Dev_Ack_SetQuestUncompleted = new GameServer_S2C.Stub.Dev_Ack_SetQuestUncompletedDelegate(this.Dev_Ack_SetQuestUncompleted);
            m_GSstub.Dev_Ack_ClearTutorialProgress = new GameServer_S2C.Stub.Dev_Ack_ClearTutorialProgressDelegate(this.Dev_Ack_ClearTutorialProgress);
            m_GSstub.Dev_Ack_ClearAllQuest = new GameServer_S2C.Stub.Dev_Ack_ClearAllQuestDelegate(this.Dev_Ack_ClearAllQuest);
            m_GSstub.Dev_Ack_RejectQuest = new GameServer_S2C.Stub.Dev_Ack_RejectQuestDelegate(this.Dev_Ack_RejectQuest);
            m_GSstub.Dev_Ack_AcceptQuest = new GameServer_S2C.Stub.Dev_Ack_AcceptQuestDelegate(this.Dev_Ack_AcceptQuest);
            m_GSstub.Dev_Ack_SetQuestCompleted = new GameServer_S2C.Stub.Dev_Ack_SetQuestCompletedDelegate(this.Dev_Ack_SetQuestCompleted);
            m_GSstub.Dev_Ack_AttendanceDateShift = new GameServer_S2C.Stub.Dev_Ack_AttendanceDateShiftDelegate(this.Dev_Ack_AttendanceDateShift);
            m_GSstub.Dev_Ack_ItemExpireDateShift = new GameServer_S2C.Stub.Dev_Ack_ItemExpireDateShiftDelegate(this.Dev_Ack_ItemExpireDateShift);
            m_GSstub.Dev_Ack_AllTimerShift = new GameServer_S2C.Stub.Dev_Ack_AllTimerShiftDelegate(this.Dev_Ack_AllTimerShift);

            // Ack_Login starts the post-connect sequence. Ack_SelectGroup, Not_InventoryItems,
            // Not_ExtraGroupData and Not_StartGame then fill in the group and start the game.
            m_GSstub.Ack_Login = new GameServer_S2C.Stub.Ack_LoginDelegate(this.Ack_Login);
            m_GSstub.Ack_KillMonster = new GameServer_S2C.Stub.Ack_KillMonsterDelegate(this.Ack_KillMonster);
            m_GSstub.Ack_GetReward = new GameServer_S2C.Stub.Ack_GetRewardDelegate(this.Ack_GetReward);
            m_GSstub.Ack_CreateGroup = new GameServer_S2C.Stub.Ack_CreateGroupDelegate(this.Ack_CreateGroup);
            m_GSstub.Ack_SelectGroup = new GameServer_S2C.Stub.Ack_SelectGroupDelegate(this.Ack_SelectGroup);
            m_GSstub.Not_ExtraGroupData = new GameServer_S2C.Stub.Not_ExtraGroupDataDelegate(Not_ExtraGroupData);
            m_GSstub.Not_StartGame = new GameServer_S2C.Stub.Not_StartGameDelegate(Not_StartGame);
            m_GSstub.Ack_ItemLevelUp = new GameServer_S2C.Stub.Ack_ItemLevelUpDelegate(this.Ack_ItemLevelUp);
            m_GSstub.Ack_LearnSkill = new GameServer_S2C.Stub.Ack_LearnSkillDelegate(this.Ack_LearnSkill);
            m_GSstub.Ack_Equip = new GameServer_S2C.Stub.Ack_EquipDelegate(this.Ack_Equip);
            m_GSstub.Ack_Unequip = new GameServer_S2C.Stub.Ack_UnequipDelegate(this.Ack_Unequip);
            m_GSstub.Ack_EnterField = new GameServer_S2C.Stub.Ack_EnterFieldDelegate(this.Ack_EnterField);
            m_GSstub.Ack_ItemGradeUp = new GameServer_S2C.Stub.Ack_ItemGradeUpDelegate(this.Ack_ItemGradeUp);
            m_GSstub.Ack_AbsorbItem = new GameServer_S2C.Stub.Ack_AbsorbItemDelegate(this.Ack_AbsorbItem);
            m_GSstub.Ack_SellItem = new GameServer_S2C.Stub.Ack_SellItemDelegate(this.Ack_SellItem);
            m_GSstub.Ack_Talk = new GameServer_S2C.Stub.Ack_TalkDelegate(this.Ack_Talk);
            m_GSstub.Ack_UseItem = new GameServer_S2C.Stub.Ack_UseItemDelegate(this.Ack_UseItem);
            m_GSstub.Ack_AutoPlay = new GameServer_S2C.Stub.Ack_AutoPlayDelegate(this.Ack_AutoPlay);
            m_GSstub.Ack_BindAddress = new GameServer_S2C.Stub.Ack_BindAddressDelegate(this.Ack_BindAddress);
            m_GSstub.Ack_ReturnToTown = new GameServer_S2C.Stub.Ack_ReturnToTownDelegate(this.Ack_ReturnToTown);
            m_GSstub.Ack_EnterPortal = new GameServer_S2C.Stub.Ack_EnterPortalDelegate(this.Ack_EnterPortal);
            m_GSstub.Ack_OpenBox = new GameServer_S2C.Stub.Ack_OpenBoxDelegate(this.Ack_OpenBox);
            m_GSstub.Ack_ShopItemList = new GameServer_S2C.Stub.Ack_ShopItemListDelegate(this.Ack_ShopItemList);
            m_GSstub.Ack_BuyItemOfShop = new GameServer_S2C.Stub.Ack_BuyItemOfShopDelegate(this.Ack_BuyItemOfShop);
            m_GSstub.Ack_SelectRaidRanks = new GameServer_S2C.Stub.Ack_SelectRaidRanksDelegate(Ack_SelectRaidRanks);
            m_GSstub.Ack_StartRaid = new GameServer_S2C.Stub.Ack_StartRaidDelegate(Ack_StartRaid);
            m_GSstub.Ack_RaidResult = new GameServer_S2C.Stub.Ack_RaidResultDelegate(Ack_RaidResult);
            m_GSstub.Not_PlayCount = new GameServer_S2C.Stub.Not_PlayCountDelegate(Not_PlayCount);
            m_GSstub.Ack_ReturnToBackupPosition = new GameServer_S2C.Stub.Ack_ReturnToBackupPositionDelegate(Ack_ReturnToBackupPosition);
            m_GSstub.Ack_CreateGuild = new GameServer_S2C.Stub.Ack_CreateGuildDelegate(Ack_CreateGuild);
            m_GSstub.Ack_OpenStage = new GameServer_S2C.Stub.Ack_OpenStageDelegate(Ack_OpenStage);
            m_GSstub.Ack_PVPOtherPlayerList = new GameServer_S2C.Stub.Ack_PVPOtherPlayerListDelegate(this.Ack_PVPOtherPlayerList);
            m_GSstub.Ack_StartPVP = new GameServer_S2C.Stub.Ack_StartPVPDelegate(this.Ack_StartPVP);
            m_GSstub.Ack_SelectPVPRanks = new GameServer_S2C.Stub.Ack_SelectPVPRanksDelegate(Ack_SelectPVPRanks);
            m_GSstub.Ack_PVPResult = new GameServer_S2C.Stub.Ack_PVPResultDelegate(Ack_PVPResult);
            m_GSstub.Ack_UpdatePVPRankData = new GameServer_S2C.Stub.Ack_UpdatePVPRankDataDelegate(Ack_UpdatePVPRankData);
            m_GSstub.Not_MailList = new GameServer_S2C.Stub.Not_MailListDelegate(Not_MailList);
            m_GSstub.Ack_DeleteMail = new GameServer_S2C.Stub.Ack_DeleteMailDelegate(Ack_DeleteMail);
            m_GSstub.Ack_TakeAllMailItem = new GameServer_S2C.Stub.Ack_TakeAllMailItemDelegate(Ack_TakeAllMailItem);
            m_GSstub.Ack_TakeMailItem = new GameServer_S2C.Stub.Ack_TakeMailItemDelegate(Ack_TakeMailItem);
            m_GSstub.Not_MessengerServer = new GameServer_S2C.Stub.Not_MessengerServerDelegate(Not_MessengerServer);
            m_GSstub.Ack_EquipToSocket = new GameServer_S2C.Stub.Ack_EquipToSocketDelegate(this.Ack_EquipToSocket);
            m_GSstub.Ack_UnequipFromSocket = new GameServer_S2C.Stub.Ack_UnequipFromSocketDelegate(this.Ack_UnequipFromSocket);
            m_GSstub.Ack_SpawnCharacter = new GameServer_S2C.Stub.Ack_SpawnCharacterDelegate(this.Ack_SpawnCharacter);
            m_GSstub.Ack_GradeUpCharacter = new GameServer_S2C.Stub.Ack_GradeUpCharacterDelegate(this.Ack_GradeUpCharacter);
            m_GSstub.Ack_EquipColor = new GameServer_S2C.Stub.Ack_EquipColorDelegate(this.Ack_EquipColor);
            m_GSstub.Ack_ApplyBuff = new GameServer_S2C.Stub.Ack_ApplyBuffDelegate(Ack_ApplyBuff);
            m_GSstub.Not_ApplyBuff = new GameServer_S2C.Stub.Not_ApplyBuffDelegate(Not_ApplyBuff);
            m_GSstub.Not_RemoveBuff = new GameServer_S2C.Stub.Not_RemoveBuffDelegate(Not_RemoveBuff);
            m_GSstub.Ack_InventoryLevelUp = new GameServer_S2C.Stub.Ack_InventoryLevelUpDelegate(this.Ack_InventoryLevelUp);
            m_GSstub.Not_TimerUpdate = new GameServer_S2C.Stub.Not_TimerUpdateDelegate(this.Not_TimerUpdate);
            m_GSstub.Ack_ResetContents = new GameServer_S2C.Stub.Ack_ResetContentsDelegate(this.Ack_ResetContents);
            m_GSstub.Not_ResetContents = new GameServer_S2C.Stub.Not_ResetContentsDelegate(this.Not_ResetContents);
            m_GSstub.Not_ServerTime = new GameServer_S2C.Stub.Not_ServerTimeDelegate(this.Not_ServerTime);
            m_GSstub.Ack_CardGradeUp = new GameServer_S2C.Stub.Ack_CardGradeUpDelegate(Ack_CardGradeUp);
            m_GSstub.Not_Notification = new GameServer_S2C.Stub.Not_NotificationDelegate(Not_Notification);
            m_GSstub.Not_ForceDisconnect = new GameServer_S2C.Stub.Not_ForceDisconnectDelegate(this.Not_ForceDisconnect);
            m_GSstub.Not_PenaltyUpdated = new GameServer_S2C.Stub.Not_PenaltyUpdatedDelegate(Not_PenaltyUpdated);
            m_GSstub.Not_OtherUserActionNotification = new GameServer_S2C.Stub.Not_OtherUserActionNotificationDelegate(this.Not_OtherUserActionNotification);
            m_GSstub.Ack_AccountCode = new GameServer_S2C.Stub.Ack_AccountCodeDelegate(this.Ack_AccountCode);
            m_GSstub.Ack_CancelAccount = new GameServer_S2C.Stub.Ack_CancelAccountDelegate(this.Ack_CancelAccount);
            m_GSstub.Ack_RefreshFriendData = new GameServer_S2C.Stub.Ack_RefreshFriendDataDelegate(this.Ack_RefreshFriendData);
            m_GSstub.Ack_RequestFriend = new GameServer_S2C.Stub.Ack_RequestFriendDelegate(this.Ack_RequestFriend);
            m_GSstub.Ack_AcceptFriend = new GameServer_S2C.Stub.Ack_AcceptFriendDelegate(this.Ack_AcceptFriend);
            m_GSstub.Ack_RejectFriend = new GameServer_S2C.Stub.Ack_RejectFriendDelegate(this.Ack_RejectFriend);
            m_GSstub.Ack_RemoveFriend = new GameServer_S2C.Stub.Ack_RemoveFriendDelegate(this.Ack_RemoveFriend);
            m_GSstub.Ack_CancelFriendRequest = new GameServer_S2C.Stub.Ack_CancelFriendRequestDelegate(this.Ack_CancelFriendRequest);
            m_GSstub.Ack_DynamicLinkAddToFriend = new GameServer_S2C.Stub.Ack_DynamicLinkAddToFriendDelegate(this.Ack_DynamicLinkAddToFriend);
            m_GSstub.Not_FriendDataChanged = new GameServer_S2C.Stub.Not_FriendDataChangedDelegate(this.Not_FriendDataChanged);
            m_GSstub.Ack_SearchFriend = new GameServer_S2C.Stub.Ack_SearchFriendDelegate(this.Ack_SearchFriend);
            m_GSstub.Not_FriendRequested = new GameServer_S2C.Stub.Not_FriendRequestedDelegate(this.Not_FriendRequested);
            m_GSstub.Not_PartyDataRefreshed = new GameServer_S2C.Stub.Not_PartyDataRefreshedDelegate(this.Not_PartyDataRefreshed);
            m_GSstub.Not_PartyInvited = new GameServer_S2C.Stub.Not_PartyInvitedDelegate(this.Not_PartyInvited);
            m_GSstub.Ack_InviteParty = new GameServer_S2C.Stub.Ack_InvitePartyDelegate(this.Ack_InviteParty);
            m_GSstub.Not_PartyIsBroken = new GameServer_S2C.Stub.Not_PartyIsBrokenDelegate(this.Not_PartyIsBroken);
            m_GSstub.Ack_LeaveParty = new GameServer_S2C.Stub.Ack_LeavePartyDelegate(this.Ack_LeaveParty);
            m_GSstub.Ack_PromoteToPartyLeader = new GameServer_S2C.Stub.Ack_PromoteToPartyLeaderDelegate(Ack_PromoteToPartyLeader);
            m_GSstub.Ack_SetPartyInviteOption = new GameServer_S2C.Stub.Ack_SetPartyInviteOptionDelegate(Ack_SetPartyInviteOption);
            m_GSstub.Ack_AcceptParty = new GameServer_S2C.Stub.Ack_AcceptPartyDelegate(this.Ack_AcceptParty);
            m_GSstub.Not_PartyMemberInvited = new GameServer_S2C.Stub.Not_PartyMemberInvitedDelegate(this.Not_PartyMemberInvited);
            m_GSstub.Not_PartyLeaderChanged = new GameServer_S2C.Stub.Not_PartyLeaderChangedDelegate(this.Not_PartyLeaderChanged);
            m_GSstub.Not_PartyMemberLeaved = new GameServer_S2C.Stub.Not_PartyMemberLeavedDelegate(this.Not_PartyMemberLeaved);
            m_GSstub.Not_PartyInvitePolicyChanged = new GameServer_S2C.Stub.Not_PartyInvitePolicyChangedDelegate(this.Not_PartyInvitePolicyChanged);
            m_GSstub.Ack_DismissPartyMember = new GameServer_S2C.Stub.Ack_DismissPartyMemberDelegate(this.Ack_DismissPartyMember);
            m_GSstub.Not_DismissedFromParty = new GameServer_S2C.Stub.Not_DismissedFromPartyDelegate(this.Not_DismissedFromParty);
            m_GSstub.Not_PartyGroupData = new GameServer_S2C.Stub.Not_PartyGroupDataDelegate(this.Not_PartyGroupData);
            m_GSstub.Ack_AttendanceList = new GameServer_S2C.Stub.Ack_AttendanceListDelegate(Ack_AttendanceList);
            m_GSstub.Ack_AttendanceReward = new GameServer_S2C.Stub.Ack_AttendanceRewardDelegate(Ack_AttendanceReward);
            m_GSstub.Ack_AttendanceState = new GameServer_S2C.Stub.Ack_AttendanceStateDelegate(Ack_AttendanceState);
            m_GSstub.Not_QuestState = new GameServer_S2C.Stub.Not_QuestStateDelegate(this.Not_QuestState);
            m_GSstub.Ack_AcceptQuest = new GameServer_S2C.Stub.Ack_AcceptQuestDelegate(this.Ack_AcceptQuest);
            m_GSstub.Ack_CompleteQuest = new GameServer_S2C.Stub.Ack_CompleteQuestDelegate(this.Ack_CompleteQuest);
            m_GSstub.Not_QuestUpdated = new GameServer_S2C.Stub.Not_QuestUpdatedDelegate(this.Not_QuestUpdated);
            m_GSstub.Ack_RefreshQuestList = new GameServer_S2C.Stub.Ack_RefreshQuestListDelegate(this.Ack_RefreshQuestList);
            m_GSstub.Ack_QuestList = new GameServer_S2C.Stub.Ack_QuestListDelegate(this.Ack_QuestList);
            m_GSstub.Ack_BoardQuestList = new GameServer_S2C.Stub.Ack_BoardQuestListDelegate(this.Ack_BoardQuestList);
            m_GSstub.Ack_ForgiveQuest = new GameServer_S2C.Stub.Ack_ForgiveQuestDelegate(this.Ack_ForgiveQuest);
            m_GSstub.Ack_QuestTracking = new GameServer_S2C.Stub.Ack_QuestTrackingDelegate(this.Ack_QuestTracking);
            m_GSstub.Not_QuestUIDUpdated = new GameServer_S2C.Stub.Not_QuestUIDUpdatedDelegate(this.Not_QuestUIDUpdated);
            m_GSstub.Not_QuestAccept = new GameServer_S2C.Stub.Not_QuestAcceptDelegate(this.Not_QuestAccept);

            m_GSstub.Ack_Manufacture = new GameServer_S2C.Stub.Ack_ManufactureDelegate(Ack_Manufacture);
            m_GSstub.Ack_EquipCharacter = new GameServer_S2C.Stub.Ack_EquipCharacterDelegate(Ack_EquipCharacter);
            m_GSstub.Ack_UnequipCharacter = new GameServer_S2C.Stub.Ack_UnequipCharacterDelegate(Ack_UnequipCharacter);
            m_GSstub.Ack_Revive = new GameServer_S2C.Stub.Ack_ReviveDelegate(Ack_Revive);
            m_GSstub.Ack_RevivalPenalty = new GameServer_S2C.Stub.Ack_RevivalPenaltyDelegate(Ack_RevivalPenalty);
            m_GSstub.Ack_MoveToStageOfTarget = new GameServer_S2C.Stub.Ack_MoveToStageOfTargetDelegate(Ack_MoveToStageOfTarget);
            m_GSstub.Ack_DrawSoulStone = new GameServer_S2C.Stub.Ack_DrawSoulStoneDelegate(Ack_DrawSoulStone);
            m_GSstub.Not_GuildServer = new GameServer_S2C.Stub.Not_GuildServerDelegate(Not_GuildServer);
            m_GSstub.Ack_EquipPVPCharacter = new GameServer_S2C.Stub.Ack_EquipPVPCharacterDelegate(this.Ack_EquipPVPCharacter);
            m_GSstub.Ack_ChargePVPPlayCount = new GameServer_S2C.Stub.Ack_ChargePVPPlayCountDelegate(this.Ack_ChargePVPPlayCount);
            m_GSstub.Not_UpdatePowerRank = new GameServer_S2C.Stub.Not_UpdatePowerRankDelegate(this.Not_UpdatePowerRank);
            m_GSstub.Ack_SelectPowerRanks = new GameServer_S2C.Stub.Ack_SelectPowerRanksDelegate(this.Ack_SelectPowerRanks);
            m_GSstub.Ack_BuyItem = new GameServer_S2C.Stub.Ack_BuyItemDelegate(this.Ack_BuyItem);
            m_GSstub.Ack_UseItemChargeExp = new GameServer_S2C.Stub.Ack_UseItemChargeExpDelegate(this.Ack_UseItemChargeExp);
            m_GSstub.Ack_PurchaseReserve = new GameServer_S2C.Stub.Ack_PurchaseReserveDelegate(this.Ack_PurchaseReserve);
            m_GSstub.Ack_PurchaseCancel = new GameServer_S2C.Stub.Ack_PurchaseCancelDelegate(this.Ack_PurchaseCancel);
            m_GSstub.Ack_PurchaseReceipt = new GameServer_S2C.Stub.Ack_PurchaseReceiptDelegate(this.Ack_PurchaseReceipt);
            m_GSstub.Not_EventList = new GameServer_S2C.Stub.Not_EventListDelegate(Not_EventList);
            m_GSstub.Ack_EnterInstanceDungeon = new GameServer_S2C.Stub.Ack_EnterInstanceDungeonDelegate(Ack_EnterInstanceDungeon);
            m_GSstub.Ack_ResultInstanceDungeon = new GameServer_S2C.Stub.Ack_ResultInstanceDungeonDelegate(Ack_ResultInstanceDungeon);
            m_GSstub.Ack_SelectInstanceDungeonReward = new GameServer_S2C.Stub.Ack_SelectInstanceDungeonRewardDelegate(Ack_SelectInstanceDungeonReward);
            m_GSstub.Ack_InfinityTowerPlayCharacterInfo = new GameServer_S2C.Stub.Ack_InfinityTowerPlayCharacterInfoDelegate(Ack_InfinityTowerPlayCharacterInfo);
            m_GSstub.Not_InfinityTowerPlayMonsterInfo = new GameServer_S2C.Stub.Not_InfinityTowerPlayMonsterInfoDelegate(Not_InfinityTowerPlayMonsterInfo);
            m_GSstub.Ack_ClearInfinityTowerPlay = new GameServer_S2C.Stub.Ack_ClearInfinityTowerPlayDelegate(Ack_ClearInfinityTowerPlay);
            m_GSstub.Ack_ChargePlayCount = new GameServer_S2C.Stub.Ack_ChargePlayCountDelegate(Ack_ChargePlayCount);
            m_GSstub.Ack_CardInventoryLevelUp = new GameServer_S2C.Stub.Ack_CardInventoryLevelUpDelegate(Ack_CardInventoryLevelUp);
            m_GSstub.Ack_BuyCostume = new GameServer_S2C.Stub.Ack_BuyCostumeDelegate(Ack_BuyCostume);
            m_GSstub.Ack_RemoveCostume = new GameServer_S2C.Stub.Ack_RemoveCostumeDelegate(Ack_RemoveCostume);
            m_GSstub.Ack_ResetColor = new GameServer_S2C.Stub.Ack_ResetColorDelegate(Ack_ResetColor);
            m_GSstub.Not_UpdateTowerRank = new GameServer_S2C.Stub.Not_UpdateTowerRankDelegate(Not_UpdateTowerRank);
            m_GSstub.Ack_SelectTowerRanks = new GameServer_S2C.Stub.Ack_SelectTowerRanksDelegate(Ack_SelectTowerRanks);
            m_GSstub.Ack_ChangeReviewState = new GameServer_S2C.Stub.Ack_ChangeReviewStateDelegate(Ack_ChangeReviewState);
            m_GSstub.Not_UpdateChampionMonsterProgressData = new GameServer_S2C.Stub.Not_UpdateChampionMonsterProgressDataDelegate(Not_UpdateChampionMonsterProgressData);
            m_GSstub.Ack_EnterPartyDungeon = new GameServer_S2C.Stub.Ack_EnterPartyDungeonDelegate(Ack_EnterPartyDungeon);
            m_GSstub.Ack_StartDirectPartyDungeon = new GameServer_S2C.Stub.Ack_StartDirectPartyDungeonDelegate(Ack_StartDirectPartyDungeon);
            m_GSstub.Not_StartEnterPartyDungeon = new GameServer_S2C.Stub.Not_StartEnterPartyDungeonDelegate(Not_StartEnterPartyDungeon);
            m_GSstub.Not_UpdatePartyDungeonState = new GameServer_S2C.Stub.Not_UpdatePartyDungeonStateDelegate(Not_UpdatePartyDungeonState);
            // Despite the Req_ prefix this is a server-to-client call: the handler answers it by
            // sending Ack_PlayPartyDungeon back.
            m_GSstub.Req_PlayPartyDungeon = new GameServer_S2C.Stub.Req_PlayPartyDungeonDelegate(Req_PlayPartyDungeon);
            m_GSstub.Not_PartyDungeonCharacterState = new GameServer_S2C.Stub.Not_PartyDungeonCharacterStateDelegate(Not_PartyDungeonCharacterState);
            m_GSstub.Not_PartyDungeonResult = new GameServer_S2C.Stub.Not_PartyDungeonResultDelegate(Not_PartyDungeonResult);
            m_GSstub.Not_PartyDungeonStageResult = new GameServer_S2C.Stub.Not_PartyDungeonStageResultDelegate(Not_PartyDungeonStageResult);
            m_GSstub.Not_ExpiredItem = new GameServer_S2C.Stub.Not_ExpiredItemDelegate(Not_ExpiredItem);
            m_GSstub.Not_RefreshProductInfo = new GameServer_S2C.Stub.Not_RefreshProductInfoDelegate(Not_RefreshProductInfo);
            m_GSstub.Not_NewMail = new GameServer_S2C.Stub.Not_NewMailDelegate(Not_NewMail);
            m_GSstub.Ack_ShopRefresh = new GameServer_S2C.Stub.Ack_ShopRefreshDelegate(Ack_ShopRefresh);
            m_GSstub.Not_InventoryItems = new GameServer_S2C.Stub.Not_InventoryItemsDelegate(Not_InventoryItems);
            m_GSstub.Ack_SelectShopAge = new GameServer_S2C.Stub.Ack_SelectShopAgeDelegate(Ack_SelectShopAge);
            m_GSstub.Ack_CheckBuyCacheItem = new GameServer_S2C.Stub.Ack_CheckBuyCacheItemDelegate(Ack_CheckBuyCacheItem);
            m_GSstub.Not_Chat = new GameServer_S2C.Stub.Not_ChatDelegate(Not_Chat);
            m_GSstub.Ack_GachaReOpenOrDecision = new GameServer_S2C.Stub.Ack_GachaReOpenOrDecisionDelegate(Ack_GachaReOpenOrDecision);
        }

        /// <summary>
        /// Every timer in the list is written into the timer manager one by one. A null list would
        /// throw at the foreach.
        /// </summary>
        bool Dev_Ack_AllTimerShift(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<TimerData> timers)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            foreach (TimerData timer in timers)
                GameSaveData.instance.timerManager.UpdateTimer(timer);

            return true;
        }

        /// <summary>
        /// On success the returned item change goes to the inventory API. This is also where the
        /// shift requested by Dev_Ack_AttendanceDateShift gets its reply.
        /// </summary>
        bool Dev_Ack_ItemExpireDateShift(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// The error code is not checked: the received attendance state is applied whatever code
        /// arrives.
        /// </summary>
        bool Ack_AttendanceState(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState)
        {
            Starter.API.Attendance.ApplyServerData(attendanceState);
            return true;
        }

        /// <summary>
        /// Applies the new attendance state. If the state names an item guid, it finds the first
        /// inventory item with that guid and asks the server to shift that item's expiry by -1. The
        /// reply arrives in Dev_Ack_ItemExpireDateShift.
        /// </summary>
        bool Dev_Ack_AttendanceDateShift(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, AttendanceState attendanceState)
        {
            Starter.API.Attendance.ApplyServerData(attendanceState);

            if (string.IsNullOrEmpty(attendanceState.AttendanceInfo.itemguid) == false)
            {
                var shiftTarget = Starter.API.Inventory.Find(r => r.item_guid == attendanceState.AttendanceInfo.itemguid);
                if (shiftTarget != null)
                    Proxy.Dev_Req_ItemExpireDateShift(HostID.HostID_Server, RmiContext.ReliableSend, shiftTarget.uid, -1);
            }

            return true;
        }

        /// <summary>
        /// Each chat message is handed to the chat data manager as it arrives.
        /// </summary>
        bool Not_Chat(HostID remote, RmiContext rmiContext, Packet.ChatData chatData)
        {
            GameSaveData.instance.chatDataManager.ChatNot(chatData);
            return true;
        }

        /// <summary>
        /// Both branches fire 4175 with the error code and the result, boxed as object. Only (err,
        /// obj) subscribers are called. The error branch differs only in showing the popup first.
        /// </summary>
        bool Ack_CheckBuyCacheItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.CheckBuyCacheResult result)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4175].Invoke((Packet.ErrorCode)err, result);
                return true;
            }

            RmiInvoked[(RmiID)4175].Invoke((Packet.ErrorCode)err, result);
            return true;
        }

        /// <summary>
        /// The shop age is stored only on success. 4174 fires in both branches with the error code
        /// alone, so only (err) subscribers hear it.
        /// </summary>
        bool Ack_SelectShopAge(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.CommonEnum.ShopAge age)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4174].Invoke((Packet.ErrorCode)err);
                return true;
            }

            GameSaveData.instance.shopAge = age;

            RmiInvoked[(RmiID)4174].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// The quest UID changes are forwarded to QuestAcceptor for it to remap.
        /// </summary>
        bool Not_QuestUIDUpdated(HostID remote, RmiContext rmiContext, List<QuestUIDUpdateData> changeDatas)
        {
            QuestAcceptor.instance.RefreshQuestUID(changeDatas);
            return true;
        }

        /// <summary>
        /// The new shop must be in the list before ChangeShopData runs, so listeners read the
        /// refreshed data. The item change is applied in between.
        /// </summary>
        bool Ack_ShopRefresh(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ShopData shopdata, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            List<ShopData> shopdatas = GameSaveData.instance.shopdatas;

            // Each item's info is looked up by guid. A shop not yet cached is added as received; a
            // cached one is replaced in place, keeping its position in the list.
            foreach (var item in shopdata.items)
            {
                item.Info = ItemManager.instance.GetShopItemInfoByGuid(item.shopitemguid);
            }

            // Find and IndexOf both locate the first shop with this guid. Only that one entry is
            // replaced, and the list keeps its length.
            var removeData = shopdatas.Find(r => r.shopguid == shopdata.shopguid);
            if (removeData == null)
            {
                shopdatas.Add(shopdata);
            }
            else
            {
                shopdatas[shopdatas.IndexOf(removeData)] = shopdata;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameManager.instance.ChangeShopData();

            return true;
        }

        /// <summary>
        /// New mail is added to the held list. Not_MailList and Ack_TakeAllMailItem replace the
        /// list instead.
        /// </summary>
        bool Not_NewMail(HostID remote, RmiContext rmiContext, List<Packet.MailData> mails)
        {
            GameSaveData.instance.mailDataManager.AddMails(mails);
            return true;
        }

        bool Not_ExpiredItem(HostID remote, RmiContext rmiContext, ItemChangeData itemChangeData)
        {
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// On success the game goes straight back to the title screen. On error the popup is all
        /// that happens.
        /// </summary>
        bool Ack_CancelAccount(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameManager.ReturnToTitle();

            return true;
        }

        /// <summary>
        /// The party dungeon notifications here go straight to the processor on GameSaveData
        /// without any error filtering. Not_UpdatePartyDungeonState even forwards the error code
        /// for the processor to interpret.
        /// </summary>
        bool Not_PartyDungeonStageResult(HostID remote, RmiContext rmiContext, int regionid, bool clear, bool fail)
        {
            GameSaveData.instance.partyDungeonProcessor.UpdateStageClearState(regionid, clear, fail);
            return true;
        }

        bool Not_PartyDungeonCharacterState(HostID remote, RmiContext rmiContext, long groupuid, int regionid, string mainCharItemGuid)
        {
            GameSaveData.instance.partyDungeonProcessor.UpdatePartyDungeonCharacterState(groupuid, regionid, mainCharItemGuid);
            return true;
        }

        bool Not_PartyDungeonResult(HostID remote, RmiContext rmiContext, bool clear, bool fail)
        {
            GameSaveData.instance.partyDungeonProcessor.Result(clear, fail);
            return true;
        }

        /// <summary>
        /// Replies to the server first, echoing the dungeon and stage ids and adding the current
        /// position. Only after that does it switch the UI to the instance dungeon, run
        /// ProcessAllBack and stop auto hunting.
        /// </summary>
        bool Req_PlayPartyDungeon(HostID remote, RmiContext rmiContext, int dungeonid, int stageid)
        {
            Proxy.Ack_PlayPartyDungeon(HostID.HostID_Server, RmiContext.ReliableSend, dungeonid, stageid, GameManager.CurrentPosition);
            DoozyUI.UIManager.SendGameEvent("OnStartInstanceDungeon");
            GameManager.instance.ProcessAllBack();
            GameManager.instance.StopHuntAuto();

            return true;
        }

        /// <summary>
        /// Only failures are handled here; a successful reply changes nothing in this method.
        /// </summary>
        bool Ack_EnterPartyDungeon(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            return true;
        }

        /// <summary>
        /// Same pattern as Ack_EnterPartyDungeon: an error popup on failure, nothing on success.
        /// </summary>
        bool Ack_StartDirectPartyDungeon(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            return true;
        }

        /// <summary>
        /// Stores the matching group on the party dungeon processor.
        /// </summary>
        bool Not_StartEnterPartyDungeon(HostID remote, RmiContext rmiContext, MatchingGroupData matchingGroupData)
        {
            GameSaveData.instance.partyDungeonProcessor.SetMatchingGroupData(matchingGroupData);

            return true;
        }

        bool Not_UpdatePartyDungeonState(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, int state, long groupuid)
        {
            GameSaveData.instance.partyDungeonProcessor.UpdateState(err, state, groupuid);
            return true;
        }

        /// <summary>
        /// The id and code are stored only on success. 4153 fires in both branches with the error
        /// code alone.
        /// </summary>
        bool Ack_AccountCode(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string id, string code)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);

                RmiInvoked[(RmiID)4153].Invoke((Packet.ErrorCode)err);
                return true;
            }

            GameSaveData.instance.accountChangeID = id;
            GameSaveData.instance.accountChangeCode = code;

            RmiInvoked[(RmiID)4153].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// The progress data is stored before the change event is raised, so listeners that read
        /// GameSaveData already see the new value.
        /// </summary>
        bool Not_UpdateChampionMonsterProgressData(HostID remote, RmiContext rmiContext, Packet.ChampionMonsterProgressData data)
        {
            GameSaveData.instance.championMonsterProgressData = data;

            GameManager.OccurUpdateChampionMonsterProgressData(data);

            return true;
        }

        /// <summary>
        /// The review state is written to the held group data only on success. 4152 fires either
        /// way.
        /// </summary>
        bool Ack_ChangeReviewState(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string reviewState)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);

                RmiInvoked[(RmiID)4152].Invoke((Packet.ErrorCode)err);
                return true;
            }

            GameSaveData.instance.groupData.reviewstate = reviewState;

            RmiInvoked[(RmiID)4152].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// Replaces the whole penalty list with the received one, then raises PenaltyUpdated only
        /// if someone subscribed. Static, because it uses no instance state.
        /// </summary>
        private static bool Not_PenaltyUpdated(HostID remote, RmiContext rmiContext, List<Packet.PenaltyData> penalties)
        {

            GameSaveData.instance.penalties = penalties;
            if (Starter.API.Game.PenaltyUpdated != null)
            {
                Starter.API.Game.PenaltyUpdated();
            }
            return true;
        }

        /// <summary>
        /// Disconnects at once. It then shows a message built from the localization key
        /// "ErrorCode/" followed by the enum member name of err; a code named Foo looks up
        /// "ErrorCode/Foo". The only button returns to the title screen.
        /// </summary>
        bool Not_ForceDisconnect(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            netClient.Disconnect();

            string message = ScriptLocalization.Get("ErrorCode/" + Enum.GetName(typeof(Packet.ErrorCode), err));

            Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("DisconnectedServer_Title"), message, () => { GameManager.ReturnToTitle(); }, false);

            return true;
        }

        /// <summary>
        /// An empty notification list is ignored, so no empty popup is shown.
        /// </summary>
        bool Not_Notification(HostID remote, RmiContext rmiContext, List<Packet.NotificationData> notificationDatas)
        {
            if (notificationDatas.Count == 0)
                return true;

            GUI_GMNotification.Show(notificationDatas);

            return true;
        }

        /// <summary>
        /// Unlike Not_Notification, the list is passed on even when empty.
        /// </summary>
        bool Not_OtherUserActionNotification(HostID remote, RmiContext rmiContext, List<Packet.NotificationData> notificationDatas)
        {
            GUI_OtherUserActionNotification.Show(notificationDatas);

            return true;
        }

        /// <summary>
        /// 4144 fires on both outcomes, and only after the item change has been applied on success.
        /// </summary>
        bool Ack_BuyCostume(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);

                RmiInvoked[(RmiID)4144].Invoke((Packet.ErrorCode)err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            RmiInvoked[(RmiID)4144].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// Applies the change only on success; no waiter is notified.
        /// </summary>
        bool Ack_RemoveCostume(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            return true;
        }

        /// <summary>
        /// Same shape as Ack_RemoveCostume.
        /// </summary>
        bool Ack_ResetColor(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            return true;
        }

        /// <summary>
        /// Static, because it uses no instance state. On success the returned item change goes to
        /// the inventory.
        /// </summary>
        private static bool Ack_ChargePlayCount(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Logs the code as well as showing it; on success applies the item change.
        /// </summary>
        bool Ack_CardGradeUp(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Clears the tower play data for the dungeon. If a clear record came back, it replaces any
        /// stored record with the same dungeon id by removing the old one and appending the new
        /// one, so the record moves to the end of the list. Unlike Ack_ResultInstanceDungeon, no
        /// stage comparison is made here.
        /// </summary>
        bool Ack_ClearInfinityTowerPlay(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, int dungeonid, Packet.InstanceDungeonClear clearInfo)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.infinityTowerPlayData.Clear(dungeonid);

            if (clearInfo != null)
            {
                Packet.InstanceDungeonClear clear = GameSaveData.instance.instanceDungeonClears.Find((r) => r.dungeonid == clearInfo.dungeonid);
                if (clear != null)
                {
                    GameSaveData.instance.instanceDungeonClears.Remove(clear);
                }

                GameSaveData.instance.instanceDungeonClears.Add(clearInfo);

                GameManager.OccurChangeInstanceDungeonClearInfo(clearInfo);
            }

            return true;
        }

        /// <summary>
        /// Stores the monster list for the dungeon's tower run as received.
        /// </summary>
        bool Not_InfinityTowerPlayMonsterInfo(HostID remote, RmiContext rmiContext, int dungeonid, List<Packet.InfinityTowerPlaying_Monster> infinity_monsters)
        {
            GameSaveData.instance.infinityTowerPlayData.SetMonsterData(dungeonid, infinity_monsters);
            return true;
        }

        /// <summary>
        /// Character data is updated only on success and only when a list was sent.
        /// </summary>
        bool Ack_InfinityTowerPlayCharacterInfo(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, int dungeonid, List<Packet.InfinityTowerPlaying_Character> infinity_characters)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            if (infinity_characters != null)
            {
                GameSaveData.instance.infinityTowerPlayData.UpdateCharacterData(dungeonid, infinity_characters);
            }

            return true;
        }

        /// <summary>
        /// 4138 fires before the error check, so waiters always get a callback, with the error code
        /// and the rewards list, even when the request failed.
        /// </summary>
        bool Ack_SelectInstanceDungeonReward(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ItemSimple> rewards, ItemChangeData itemChangeData)
        {
            RmiInvoked[(RmiID)4138].Invoke((Packet.ErrorCode)err, rewards);
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// First records the clear data, then on success hands the result to GameManager, applies
        /// the item change, and picks one of six UI events from two things: whether the run was
        /// cleared, and the dungeon type.
        /// </summary>
        bool Ack_ResultInstanceDungeon(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.InstanceDungeonClear clearInfo, List<Packet.InfinityTowerPlaying_Character> infinity_characters, List<ItemSimple> rewards, ItemChangeData itemChangeData)
        {
            // update clear data before error check
            if (clearInfo != null && clearInfo.dungeonid != 0)
            {
                Packet.InstanceDungeonClear clear = GameSaveData.instance.instanceDungeonClears.Find((r) => r.dungeonid == clearInfo.dungeonid);
                // A stored record is replaced only when the new stage is the same or further
                // along. With a stored stageid of 3, a result for stage 2 keeps the old record,
                // while stage 3 or 5 replaces it. A dungeonid of 0 skips this whole block.
                if (clear == null || clear.stageid <= clearInfo.stageid)
                {
                    if (clear != null)
                    {
                        GameSaveData.instance.instanceDungeonClears.Remove(clear);
                    }

                    GameSaveData.instance.instanceDungeonClears.Add(clearInfo);
                }

                // Tower character data is updated only when a non-empty list is sent, and it is
                // written even if the clear record was not replaced.
                if ((infinity_characters != null) && (!CommonUtil.IsEmpty(infinity_characters)))
                {
                    GameSaveData.instance.infinityTowerPlayData.UpdateCharacterData(clearInfo.dungeonid, infinity_characters);
                }
            }

            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameManager.instance.ResultInstanceDungeon(clearInfo, rewards);
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            // When no dungeon info is found for the id, the generic event is chosen, the same as
            // for types other than InfinityTower and PartyDungeon.
            var dungeonInfo = InstanceDungeonInfoManager.instance.GetDungeonInfoByID(clearInfo.dungeonid);
            if (clearInfo.clear)
            {
                if ((dungeonInfo != null) && (dungeonInfo.type == InstanceDungeonInfo.Type.InfinityTower))
                {
                    DoozyUI.UIManager.SendGameEvent("OnResultInstanceDungeon_Tower");
                }
                else if ((dungeonInfo != null) && (dungeonInfo.type == InstanceDungeonInfo.Type.PartyDungeon))
                {
                    DoozyUI.UIManager.SendGameEvent("OnResultInstanceDungeon_Party");
                }
                else
                {
                    DoozyUI.UIManager.SendGameEvent("OnResultInstanceDungeon");
                }
            }
            else
            {
                if ((dungeonInfo != null) && (dungeonInfo.type == InstanceDungeonInfo.Type.InfinityTower))
                {
                    DoozyUI.UIManager.SendGameEvent("OnFailInstanceDungeon_Tower");
                }
                else if ((dungeonInfo != null) && (dungeonInfo.type == InstanceDungeonInfo.Type.PartyDungeon))
                {
                    DoozyUI.UIManager.SendGameEvent("OnFailInstanceDungeon_Party");
                }
                else
                {
                    DoozyUI.UIManager.SendGameEvent("OnFailInstanceDungeon");
                }
            }

            return true;
        }

        /// <summary>
        /// On failure the static dungeon and stage selection on GameRuleInstanceDungeon is cleared
        /// before the popup. On success only the start UI event is sent.
        /// </summary>
        bool Ack_EnterInstanceDungeon(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                GameRuleInstanceDungeon._instanceDungeonInfo = null;
                GameRuleInstanceDungeon._instanceDungeonStage = null;
                ShowErrorMessage(err);
                return true;
            }
            DoozyUI.UIManager.SendGameEvent("OnStartInstanceDungeon");

            return true;
        }

        /// <summary>
        /// Marks the day's reward as Attended, stamps it with the current server time, and raises
        /// RewardStateChanged if anyone subscribed. A missing reward state is only logged. 4134
        /// fires on every path with the error code alone.
        /// </summary>
        bool Ack_AttendanceReward(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, int attendanceID, int day)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4134].Invoke((Packet.ErrorCode)err);
                return true;
            }

            AttendanceState attendanceState = Starter.API.Attendance.GetState(attendanceID);
            var rewardState = attendanceState.GetDailyRewardState(day);

            if (rewardState == null)
            {
                Debug.LogErrorFormat("There is no rewardState for this id. (attendanceID:{0}, day:{1})", attendanceID, day);
            }
            else
            {
                rewardState.state = AttendanceRewardState.State.Attended;
                rewardState.attendDate = ServerTime.Time;

                if (Starter.API.Attendance.RewardStateChanged != null)
                {
                    Starter.API.Attendance.RewardStateChanged(rewardState);
                }
            }

            RmiInvoked[(RmiID)4134].Invoke((Packet.ErrorCode)err);

            return true;
        }

        /// <summary>
        /// Replaces the held attendance list with the received one.
        /// </summary>
        bool Ack_AttendanceList(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<AttendanceState> attendanceStates)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.m_attendanceStates = attendanceStates;

            return true;
        }

        /// <summary>
        /// Static. The received event list is passed whole to the event manager.
        /// </summary>
        private static bool Not_EventList(HostID remote, RmiContext rmiContext, List<EventInfo> events)
        {
            GameSaveData.instance.eventManager.SetEvents(events);
            return true;
        }

        /// <summary>
        /// Starts the messenger connection at the address the server sent.
        /// </summary>
        bool Not_MessengerServer(HostID remote, RmiContext rmiContext, string server_ip)
        {
            Debug.LogFormat("Enter Messenger. (ip:{0})", server_ip);

            MessengerServer.Connect(server_ip);
            return true;
        }

        /// <summary>
        /// Starts the guild server connection at the address the server sent.
        /// </summary>
        bool Not_GuildServer(HostID remote, RmiContext rmiContext, string server_ip)
        {
            Debug.LogFormat("Enter Messenger. (ip:{0})", server_ip);

            GuildServer.Connect(server_ip);
            return true;
        }

        /// <summary>
        /// On success the order is: apply the item change, append the new guild to the held list,
        /// open the main guild window, and record the creation for analytics.
        /// </summary>
        bool Ack_CreateGuild(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, Packet.GuildData guildData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameSaveData.instance.guildDatas.Add(guildData);

            DoozyUI.UIManager.SendGameEvent("MainGuildWindow");

            Analytics.Guild_Create(guildData);
            return true;
        }

        /// <summary>
        /// After the item change, the purchase result and the shop item data are applied. The shop
        /// view is rebuilt only when the bought item's title is Hot; an unknown shop item guid
        /// skips the rebuild.
        /// </summary>
        bool Ack_BuyItemOfShop(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string shopiteminfo, List<Packet.ItemGetResult> buyitems, ItemChangeData itemChangeData, ShopItemData shopItemData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameManager.instance.BuyItemOfShop(shopiteminfo, buyitems);
            GameSaveData.instance.UpdateShopItemData(shopItemData);

            ShopItemInfo shopItemInfo = ItemManager.instance.GetShopItemInfoByGuid(shopiteminfo);
            if (shopItemInfo != null && shopItemInfo.title == ShopItemTitle.Hot)
            {
                GameManager.instance.ChangeShopData();
            }

            return true;
        }

        /// <summary>
        /// The new gacha data is stored first, because the condition below reads it. The shop view
        /// is rebuilt only when the shop item is known and the gacha is no longer proceeding, so a
        /// pending re-open leaves the view as it is.
        /// </summary>
        bool Ack_GachaReOpenOrDecision(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string shopiteminfo, List<Packet.ItemGetResult> buyitems, ItemChangeData itemChangeData, ShopItemData shopItemData, Packet.GachaOpenData oneMoreGachaData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.gachaOpenData = oneMoreGachaData;
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameManager.instance.BuyItemOfShop(shopiteminfo, buyitems);
            GameSaveData.instance.UpdateShopItemData(shopItemData);

            ShopItemInfo shopItemInfo = ItemManager.instance.GetShopItemInfoByGuid(shopiteminfo);
            if (shopItemInfo != null && GameSaveData.instance.gachaOpenData.proceeding == false)
            {
                GameManager.instance.ChangeShopData();
            }
            
            return true;
        }

        /// <summary>
        /// Applies the inventory change before showing the gacha result, so the shown items are
        /// already in the inventory.
        /// </summary>
        bool Ack_OpenBox(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long itemuid, List<Packet.ItemGetResult> boxitems, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameManager.ShowGachaResult(boxitems);
            return true;
        }

        /// <summary>
        /// Moves to the address, then resets the stored portal address to a new empty
        /// DungeonAddress. The return point saved by Ack_ReturnToTown is therefore used once.
        /// </summary>
        bool Ack_EnterPortal(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameManager.instance.MoveTo(address);
            GameSaveData.instance.groupAddressData.portalAddress = new DungeonAddress();
            return true;
        }

        /// <summary>
        /// Saves the current position as the portal address before moving to town. Ack_EnterPortal
        /// later consumes it.
        /// </summary>
        bool Ack_ReturnToTown(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress townAddress)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            // An invalid town address is logged and dropped. Neither the portal address nor the
            // position changes.
            if (!townAddress.IsValid())
            {
                Debug.LogError("townAddress is invalid.");
                return true;
            }

            GameSaveData.instance.groupAddressData.portalAddress = GameManager.CurrentPosition;
            GameManager.instance.MoveTo(townAddress);
            return true;
        }

        /// <summary>
        /// Stores the town address. ExitGuildAzit later sends it back with Req_ReturnToTown.
        /// </summary>
        bool Ack_BindAddress(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.groupAddressData.townAddress = address;
            return true;
        }

        /// <summary>
        /// The flag on the local character is cleared before the error check, so another request
        /// can be made whatever the outcome. On success the code looks up the item by uid and finds
        /// the acting unit, which may be a unit other than the local character, through the local
        /// character's unit manager. It then sets that unit's targeting point and position and
        /// plays the item use.
        /// </summary>
        bool Ack_UseItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long characteruid, long itemuid, ItemEffect.ECharacterTiming timing, ItemChangeData itemChangeData, Vector3 targetingPoint, Vector3 position, bool isRight)
        {
            Character ch = GameManager.character;

            if (ch != null)
                ch.IsReqUseSkill = false;

            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            // A missing item or a missing local character stops the handler, and the item change
            // is then not applied.
            InventoryItem item = Starter.API.Inventory.GetItem(itemuid);
            if (item == null)
            {
                Debug.LogError("there is no item.");
                return true;
            }

            if (ch == null)
            {
                Debug.LogError("Local Character is null");
                return true;
            }

            // When characteruid matches no Character, the unit part is skipped, but the item
            // change below is still applied.
            Character character = ch.unitManager.FindUnitByUID(characteruid) as Character;
            if (character != null)
            {
                character.SetTargetingPointWithoutSync(targetingPoint);
                character.SetPositionForce(position);
                character.DoUseItem(item, timing, isRight);
            }


            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// An error popup is the only effect.
        /// </summary>
        bool Ack_AutoPlay(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
                ShowErrorMessage(err);
            return true;
        }

        /// <summary>
        /// On success the returned item change goes to the inventory.
        /// </summary>
        bool Ack_UseItemChargeExp(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// On success the item change is applied before the acquisition UI event is sent.
        /// </summary>
        bool Ack_BuyItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            DoozyUI.UIManager.SendGameEvent("ShowItemAcquisition");

            return true;
        }

        /// <summary>
        /// Stores the rank count and this player's rank data, then derives a grade from rank, total
        /// and power. If no grade matches, or the grade id equals the stored one, it stops there.
        /// Otherwise it stores the new id and, when a local play instance exists and the channel
        /// server is connected, announces the change on the instance's channel group. For example,
        /// a stored id of 3 and a derived id of 3 sends nothing.
        /// </summary>
        private bool Not_UpdatePowerRank(HostID remote, RmiContext rmiContext, PowerRankData myrankdata, int totalrank)
        {
            GameSaveData.instance.rankListData.powerRankCount = totalrank;
            GameSaveData.instance.rankListData.SetMyPowerRankData(myrankdata);

            if (myrankdata != null)
                Starter.Auth.GooglePlay.SetPowerRank(myrankdata.power);
            RankGradeInfo gradeinfo = RankDataManager.instance.GetRankGrade(RankType.Power, myrankdata.rank, totalrank, (int)myrankdata.power);
            if (gradeinfo == null)
                return true;

            var prevGradeID = GameSaveData.instance.playerData.powerRankID;
            if (prevGradeID == gradeinfo.rankid)
                return true;

            GameSaveData.instance.playerData.powerRankID = gradeinfo.rankid;

            GamePlayInstance instance = GamePlayInstanceManager.instance.GetLocalInstance();
            if (instance != null && ChannelServer.IsConnected)
            {
                ChannelServer.Proxy.Not_PowerRankChanged(instance.channelGroupID, RmiContext.ReliableSend, instance.channeluid, GameSaveData.instance.groupData.groupuid, gradeinfo.rankid);
            }

            return true;
        }

        /// <summary>
        /// For the Friend list, this player's own entry is appended when it has a rank (a rank of 0
        /// counts as unranked) and the list is sorted with the entry comparer. Count, own data and
        /// list are then stored for the requested list type.
        /// </summary>
        private bool Ack_SelectPowerRanks(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, RankListType type, int totalrank, List<PowerRankData> rankdatas, PowerRankData myrankdata)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            if (type == RankListType.Friend)
            {
                if (myrankdata != null && myrankdata.rank != 0)
                    rankdatas.Add(myrankdata);

                rankdatas.Sort(new PowerRankData.Comparer());
            }

            GameSaveData.instance.rankListData.powerRankCount = totalrank;
            GameSaveData.instance.rankListData.SetMyPowerRankData(myrankdata);
            GameSaveData.instance.rankListData.SetPowerRankData(type, rankdatas);
            return true;
        }

        /// <summary>
        /// Stores only the count and this player's own tower rank. The list itself comes from
        /// Ack_SelectTowerRanks.
        /// </summary>
        bool Not_UpdateTowerRank(HostID remote, RmiContext rmiContext, TowerRankData myrankdata, int totalrank)
        {
            GameSaveData.instance.rankListData.towerRankCount = totalrank;
            GameSaveData.instance.rankListData.SetMyTowerRankData(myrankdata);
            return true;
        }

        /// <summary>
        /// Same merge as Ack_SelectPowerRanks: the own entry is added to the Friend list when
        /// ranked and the list is sorted with the tower comparer.
        /// </summary>
        bool Ack_SelectTowerRanks(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, RankListType type, int totalrank, List<TowerRankData> rankdatas, TowerRankData myrankdata)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            if (type == RankListType.Friend)
            {
                if (myrankdata != null && myrankdata.rank != 0)
                    rankdatas.Add(myrankdata);

                rankdatas.Sort(new TowerRankData.Comparer());
            }

            GameSaveData.instance.rankListData.towerRankCount = totalrank;
            GameSaveData.instance.rankListData.SetMyTowerRankData(myrankdata);
            GameSaveData.instance.rankListData.SetTowerRankData(type, rankdatas);
            return true;
        }

        /// <summary>
        /// On success the returned item change goes to the inventory.
        /// </summary>
        private bool Ack_ChargePVPPlayCount(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            return true;
        }

        /// <summary>
        /// The first inventory item of the change, or null when the change carries none, is passed
        /// to 4116. 4116 fires before the change is applied, so its subscribers run while the
        /// inventory still holds the old state.
        /// </summary>
        bool Ack_DrawSoulStone(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ShopItemData shopItemData)
        {
            if(err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4116].Invoke((Packet.ErrorCode)err, null);
                return true;
            }

            InventoryItem item = null;
            if (CommonUtil.IsEmpty(itemChangeData.inventoryItems) == false)
                item = itemChangeData.inventoryItems[0];

            RmiInvoked[(RmiID)4116].Invoke((Packet.ErrorCode)err, item);
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameSaveData.instance.UpdateShopItemData(shopItemData);

            return true;
        }

        /// <summary>
        /// InProgress notifies 4114 waiters without a popup. Other errors show the popup first. On
        /// success the code moves, applies the item change, hides both maps, and only then fires
        /// 4114.
        /// </summary>
        bool Ack_MoveToStageOfTarget(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address, ItemChangeData itemChangeData)
        {
            if(err == Packet.ErrorCode.InProgress)
            {
                RmiInvoked[(RmiID)4114].Invoke((Packet.ErrorCode)err);
                return true;
            }

            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4114].Invoke((Packet.ErrorCode)err);
                return true;
            }

            GameManager.instance.MoveTo(address);
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameManager.instance.HideWorldMapAndLocalMap();
            RmiInvoked[(RmiID)4114].Invoke((Packet.ErrorCode)err);
            return true;
        }

        // Contents

        bool Not_TimerUpdate(HostID remote, RmiContext rmiContext, TimerData timer)
        {
            // Stores or replaces the single timer the server pushed.
            GameSaveData.instance.timerManager.UpdateTimer(timer);
            return true;
        }

        /// <summary>
        /// Errors are dropped silently, with no popup. On success, completed quests matching the
        /// list are removed first, and then the states are applied with an explicit null list of
        /// completed quests.
        /// </summary>
        bool Ack_ResetContents(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests)
        {
            if (err != Packet.ErrorCode.OK)
            {
                return true;
            }

            QuestAcceptor.instance.RemoveCompleteQuest(quests);
            QuestAcceptor.instance.ApplyServerData(quests, null);

            return true;
        }

        /// <summary>
        /// Same two steps as Ack_ResetContents, for a reset the server pushes on its own.
        /// </summary>
        bool Not_ResetContents(HostID remote, RmiContext rmiContext, List<QuestState> quests)
        {
            QuestAcceptor.instance.RemoveCompleteQuest(quests);
            QuestAcceptor.instance.ApplyServerData(quests);

            return true;
        }

        /// <summary>
        /// The board quest list is stored for the NPC whose guid came back.
        /// </summary>
        bool Ack_BoardQuestList(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string npcguid, List<BoardQuest> boardQuests)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.RefreshBoardQuestList(npcguid, boardQuests);
            return true;
        }

        /// <summary>
        /// On success the quest is dropped locally, and then 4110 waiters are told.
        /// </summary>
        bool Ack_ForgiveQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long questuid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.ForgiveQuest(questuid);
            RmiInvoked[(RmiID)4110].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// On success the tracking flag is set on the held quest.
        /// </summary>
        bool Ack_QuestTracking(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long questuid, bool tracking)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.SetQuestTracking(questuid, tracking);
            return true;
        }

        private bool Not_ServerTime(HostID remote, RmiContext rmiContext, System.DateTime serverTime)
        {
            // Hands the server clock to ServerTime, which CheckContentsReset and other handlers
            // here read.
            ServerTime.SetServerTime(serverTime);

            return true;
        }

        /// <summary>
        /// Removes every held buff entry with the same buff id and character uid. If the local
        /// character exists and the buff's characteruid is 0 or the local uid, the buff is also
        /// removed from the character itself. GameManager is told in every case.
        /// </summary>
        bool Not_RemoveBuff(HostID remote, RmiContext rmiContext, BuffInstance buff)
        {
            PlayerData data = GameSaveData.instance.playerData;
            data.buffs.RemoveAll(r => r.buffID == buff.buffID && r.characteruid == buff.characteruid);

            if (GameManager.character != null && (buff.characteruid == 0 || buff.characteruid == GameManager.character.uid))
            {
                GameManager.character.DoRemoveBuff(buff.buffID);
            }
            GameManager.instance.RemoveBuff(buff);

            return true;
        }

        /// <summary>
        /// On success only the item change is applied; the buff id and character uids in the reply
        /// are not read.
        /// </summary>
        bool Ack_RevivalPenalty(HostID remoteHostID, RmiContext rmiContext, Packet.ErrorCode err, int buffID, List<long> characteruids, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Updates the character data. With no town address (null, or an empty dungeon guid), only
        /// the item change is applied. With a town address, and only when the main character's
        /// health is 0 or lower, health and MP are refilled to their maximums and the player is
        /// moved to town; that branch does not apply the item change. Both paths end with Revive,
        /// hiding the rebirth UI, and firing 4036.
        /// </summary>
        bool Ack_Revive(HostID remoteHostID, RmiContext rmiContext, Packet.ErrorCode err, List<CharacterData> characterDatas, ItemChangeData itemChangeData, DungeonAddress townAddress)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            PlayerData playerData = GameSaveData.instance.playerData;

            playerData.UpdateCharacterData(characterDatas);

            if (townAddress == null || string.IsNullOrEmpty(townAddress.DungeonGuid))
            {
                Starter.API.Inventory.ApplyItemChange(itemChangeData);
            }
            else
            {
                if (playerData.character.status.CurrentHealth <= 0)
                {
                    playerData.character.status.CurrentHealth = playerData.character.status.MaxHealth;
                    playerData.character.status.CurrentMP = playerData.character.status.MaxMP;
                    GameManager.instance.MoveTo(townAddress);
                }
            }

            GameManager.instance.Revive();
            DoozyUI.UIManager.SendGameEvent("HideRebirth");
            RmiInvoked[(RmiID)4036].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// The new slot level is stored before the item change is applied.
        /// </summary>
        bool Ack_InventoryLevelUp(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, byte level, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.inventorySlotLevel = level;
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            return true;
        }

        /// <summary>
        /// Same as Ack_InventoryLevelUp, for the card inventory's slot level.
        /// </summary>
        bool Ack_CardInventoryLevelUp(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, byte level, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.cardInventorySlotLevel = level;
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            return true;
        }

        /// <summary>
        /// One friend entry is added or updated from the pushed data.
        /// </summary>
        bool Not_FriendDataChanged(HostID remote, RmiContext rmiContext, Packet.FriendData frienddata)
        {
            GameSaveData.instance.playerData.UpdateFriendData(frienddata);
            return true;
        }

        /// <summary>
        /// This overload matches the stub's delegate type, so it is the one bound in
        /// InitializeStub.
        /// </summary>
        bool Not_PartyInvitePolicyChanged(HostID remote, RmiContext rmiContext, bool isAnyoneCanInvite)
        {
            Starter.API.Party.IsAnyoneCanInvite = isAnyoneCanInvite;
            return true;
        }

        bool Not_PartyInvitePolicyChanged(HostID remote, RmiContext rmiContext, List<Packet.PartyMemberData> members)
        {
            Starter.API.Party.UpdateMember(members);
            return true;
        }


        /// <summary>
        /// The leader-change, member-left and member-invited notifications all hand the received
        /// member list to Party.UpdateMember.
        /// </summary>
        bool Not_PartyLeaderChanged(HostID remote, RmiContext rmiContext, List<Packet.PartyMemberData> members)
        {
            Starter.API.Party.UpdateMember(members);
            return true;
        }

        bool Not_PartyMemberLeaved(HostID remote, RmiContext rmiContext, List<Packet.PartyMemberData> members)
        {
            Starter.API.Party.UpdateMember(members);
            return true;
        }

        bool Not_PartyMemberInvited(HostID remote, RmiContext rmiContext, List<Packet.PartyMemberData> members)
        {
            Starter.API.Party.UpdateMember(members);
            return true;
        }

        /// <summary>
        /// The party's group data is refreshed from the pushed value.
        /// </summary>
        bool Not_PartyGroupData(HostID remote, RmiContext rmiContext, Packet.SimpleGroupData groupData)
        {
            Starter.API.Party.UpdateGroupData(groupData);
            return true;
        }

        /// <summary>
        /// On success the returned member list is handed to Party.UpdateMember.
        /// </summary>
        bool Ack_DismissPartyMember(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.PartyMemberData> members)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Party.UpdateMember(members);
            return true;
        }

        /// <summary>
        /// Being removed from the party drops the local party state at once.
        /// </summary>
        bool Not_DismissedFromParty(HostID remote, RmiContext rmiContext)
        {
            Starter.API.Party.Break();
            return true;
        }

        /// <summary>
        /// On success the whole party is set from the returned data, the same as after a successful
        /// invite.
        /// </summary>
        bool Ack_AcceptParty(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PartyData partyData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Party.SetParty(partyData);
            return true;
        }

        /// <summary>
        /// The invite option is stored locally only on success.
        /// </summary>
        bool Ack_SetPartyInviteOption(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, bool isAnyoneCanInvite)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Party.IsAnyoneCanInvite = isAnyoneCanInvite;
            return true;
        }

        /// <summary>
        /// On success the returned member list is handed to Party.UpdateMember.
        /// </summary>
        bool Ack_PromoteToPartyLeader(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.PartyMemberData> members)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Party.UpdateMember(members);
            return true;
        }

        /// <summary>
        /// The local party is broken before the error check, so the client leaves locally even when
        /// the server reports an error.
        /// </summary>
        bool Ack_LeaveParty(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            Starter.API.Party.Break();

            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            return true;
        }

        /// <summary>
        /// The server's notice that the party is broken drops the local party state.
        /// </summary>
        bool Not_PartyIsBroken(HostID remote, RmiContext rmiContext)
        {
            Starter.API.Party.Break();
            return true;
        }

        /// <summary>
        /// On success the whole party is set from the returned data.
        /// </summary>
        bool Ack_InviteParty(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long groupuid, Packet.PartyData partyData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Party.SetParty(partyData);
            return true;
        }

        /// <summary>
        /// Asks the player with a yes/no box. Yes sends Req_AcceptParty and No sends Req_DenyParty,
        /// both with the inviter's GroupUID, and each records the choice for analytics. The last
        /// callback, logged as a timeout, denies the same way as No.
        /// </summary>
        bool Not_PartyInvited(HostID remote, RmiContext rmiContext, Packet.SimpleGroupData inviterGroupData)
        {
            Starter.API.UI.TopDownMessageBox.ShowYesNo(ScriptLocalization.Get("Notice"), string.Format(ScriptLocalization.Get("PartyInviteByUser"), inviterGroupData.nickname),
            () =>
            {
                Debug.Log("Party Accepted");
                m_GSproxy.Req_AcceptParty(HostID.HostID_Server, RmiContext.ReliableSend, inviterGroupData.GroupUID);
                Analytics.Party_Accept();
            },
            () =>
            {
                Debug.Log("Party Denied");
                m_GSproxy.Req_DenyParty(HostID.HostID_Server, RmiContext.ReliableSend, inviterGroupData.GroupUID);
                Analytics.Party_Deny();
            },
            null, false, null, null, 20, () =>
            {
                Debug.Log("Party Denied timeout");
                m_GSproxy.Req_DenyParty(HostID.HostID_Server, RmiContext.ReliableSend, inviterGroupData.GroupUID);
                Analytics.Party_Deny();
            });
            return true;
        }

        /// <summary>
        /// A null party means the party is gone, so it is broken locally. With an existing party,
        /// only the members and the invite policy are updated. Otherwise the whole party is set
        /// from the data.
        /// </summary>
        bool Not_PartyDataRefreshed(HostID remote, RmiContext rmiContext, Packet.PartyData partyData)
        {
            if (partyData == null)
            {
                Starter.API.Party.Break();
                return true;
            }

            if (Starter.API.Party.IsParty)
            {
                Starter.API.Party.UpdateMember(partyData.m_members);
                Starter.API.Party.IsAnyoneCanInvite = partyData.m_isAnyoneCanInvite;
            }
            else
            {
                Starter.API.Party.SetParty(partyData);
            }
            return true;
        }

        /// <summary>
        /// 4099 fires on both outcomes with the error code and the result item. On success it fires
        /// only after the inventory change has been applied.
        /// </summary>
        bool Ack_Manufacture(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, ItemSimple result)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4099].Invoke((Packet.ErrorCode)err, result);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            RmiInvoked[(RmiID)4099].Invoke((Packet.ErrorCode)err, result);
            return true;
        }

        /// <summary>
        /// On success the rejected entry is removed from the friend list.
        /// </summary>
        bool Ack_RejectFriend(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long friendgroupuid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.playerData.RemoveFriendData(friendgroupuid);
            return true;
        }

        /// <summary>
        /// Search subscribers get null on error and the result list on success, even when that list
        /// is empty. An empty result also shows ThereIsNoResultSearchFriend after the subscribers
        /// have run.
        /// </summary>
        bool Ack_SearchFriend(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.FriendData> results)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                if (Starter.API.Friend.Event.SearchCompleted != null)
                    Starter.API.Friend.Event.SearchCompleted(null);
                return true;
            }

            if (Starter.API.Friend.Event.SearchCompleted != null)
                Starter.API.Friend.Event.SearchCompleted(results);

            if (results.Count == 0)
                ShowErrorMessage(Packet.ErrorCode.ThereIsNoResultSearchFriend);
            return true;
        }

        /// <summary>
        /// The friend request replies below store or remove one friend entry on success.
        /// </summary>
        bool Ack_AcceptFriend(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.playerData.UpdateFriendData(frienddata);
            return true;
        }

        /// <summary>
        /// On success the removed friend is dropped from the held list.
        /// </summary>
        bool Ack_RemoveFriend(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long removedgroupuid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.playerData.RemoveFriendData(removedgroupuid);
            return true;
        }

        /// <summary>
        /// On success a cancelled request removes its entry from the list.
        /// </summary>
        bool Ack_CancelFriendRequest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long friendgroupuid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.playerData.RemoveFriendData(friendgroupuid);
            return true;
        }

        /// <summary>
        /// On success the sent request is stored as a friend entry.
        /// </summary>
        bool Ack_RequestFriend(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.playerData.UpdateFriendData(frienddata);
            return true;
        }

        /// <summary>
        /// Adding a friend through a link stores the returned entry, the same way as an accepted
        /// request.
        /// </summary>
        bool Ack_DynamicLinkAddToFriend(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.FriendData frienddata)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.playerData.UpdateFriendData(frienddata);
            return true;
        }

        /// <summary>
        /// Logs the code as well as showing the popup on error.
        /// </summary>
        bool Dev_Ack_AddItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Developer reply; on success the item change goes to the inventory.
        /// </summary>
        bool Dev_Ack_SetItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// An error popup is the only effect of this reply.
        /// </summary>
        bool Ack_ApplyBuff(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            return true;
        }

        /// <summary>
        /// 4077 fires on both outcomes, and only after the change has been applied on success.
        /// </summary>
        bool Ack_EquipColor(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);

                RmiInvoked[(RmiID)4077].Invoke((Packet.ErrorCode)err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            RmiInvoked[(RmiID)4077].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// 4067 fires on both outcomes, after the item change has been applied on success.
        /// </summary>
        bool Ack_SpawnCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);

                RmiInvoked[(RmiID)4067].Invoke((Packet.ErrorCode)err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            RmiInvoked[(RmiID)4067].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// 4061 fires on both outcomes, after the item change has been applied on success.
        /// </summary>
        bool Ack_UnequipFromSocket(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4061]?.Invoke((Packet.ErrorCode)err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            RmiInvoked[(RmiID)4061]?.Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// On success the item change is applied; no waiter is notified.
        /// </summary>
        bool Ack_EquipToSocket(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Replaces the whole friend list with the returned one.
        /// </summary>
        bool Ack_RefreshFriendData(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.FriendData> frienddatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.playerData.ResetFriendDatas(frienddatas);
            return true;
        }

        /// <summary>
        /// Shows a yes/no box with only an accept callback. Yes accepts through the friend API with
        /// false as its second argument. No passes null, so this handler sends nothing when the
        /// player declines.
        /// </summary>
        bool Not_FriendRequested(HostID remote, RmiContext rmiContext, Packet.FriendData frienddata)
        {
            Starter.API.UI.TopDownMessageBox.ShowYesNo(ScriptLocalization.Get("Notice"), string.Format(ScriptLocalization.Get("FriendRequested"), frienddata.nickname), () =>
            {
                Debug.Log("Friend Accepted");
                Starter.API.Friend.Accept(frienddata, false);
            }, null, null, false, null, null, 10);
            return true;
        }

        /// <summary>
        /// Prunes expired buffs, then removes any entry with the same buff id and character uid
        /// before appending the new one. The list therefore holds at most one entry per pair. The
        /// local character applies the buff when characteruid is 0 or its own uid. GameManager is
        /// told in every case.
        /// </summary>
        bool Not_ApplyBuff(HostID remote, RmiContext rmiContext, BuffInstance applyedBuff)
        {
            GameSaveData.instance.playerData.RefreshExpiredBuff();
            GameSaveData.instance.playerData.buffs.RemoveAll(r => r.buffID == applyedBuff.buffID && r.characteruid == applyedBuff.characteruid);
            GameSaveData.instance.playerData.buffs.Add(applyedBuff);

            if (GameManager.character != null)
            {
                if (applyedBuff.characteruid == 0 || applyedBuff.characteruid == GameManager.character.uid)
                {
                    GameManager.character.ChaeckAndApplyBuffByServer(applyedBuff);
                }
            }
            GameManager.instance.ApplyBuff(applyedBuff);

            return true;
        }

        /// <summary>
        /// Developer reply; on success the item change goes to the inventory.
        /// </summary>
        bool Dev_Ack_RemoveItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// This reply carries no error code. For the Friend list, the own entry is appended when
        /// its rank is nonzero and the list is sorted. The data is stored before AckTimeRankData
        /// refreshes the UI.
        /// </summary>
        bool Ack_SelectPVPRanks(HostID remote, RmiContext rmiContext, RankListType type, int totalrank, List<Packet.PVPRankData> pvpRankDatas, Packet.PVPRankData myPVPRankData)
        {
            if (type == RankListType.Friend)
            {
                if (myPVPRankData != null && myPVPRankData.rank != 0)
                    pvpRankDatas.Add(myPVPRankData);

                pvpRankDatas.Sort(new Packet.PVPRankData.Comparer());
            }

            GameSaveData.instance.rankListData.pvpRankCount = totalrank;
            GameSaveData.instance.rankListData.SetMyPVPRankData(myPVPRankData);
            GameSaveData.instance.rankListData.SetPVPRankData(type, pvpRankDatas);

            // 기존 활성화된 GUI 갱신 (에러 팝업이 뜨거나 할 때)
            GameManager.instance.AckTimeRankData();
            return true;
        }

        /// <summary>
        /// Stores this player's PVP rank, refreshes the UI, and passes the rank to PVPResults. It
        /// then asks again for the Top100 list starting from 0; that reply lands in
        /// Ack_SelectPVPRanks.
        /// </summary>
        bool Ack_UpdatePVPRankData(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankDatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.rankListData.SetMyPVPRankData(pvpRankDatas);

            // 기존 활성화된 GUI 갱신 (에러 팝업이 뜨거나 할 때)
            GameManager.instance.AckTimeRankData();

            GameManager.instance.PVPResults(pvpRankDatas);

            Proxy.Req_SelectPVPRanks(HostID.HostID_Server, RmiContext.ReliableSend, RankListType.Top100, 0);

            return true;
        }

        /// <summary>
        /// Stores this player's rank and the item change. It then copies the opponent's
        /// foughtAndWon flag onto the cached opponent with the same groupuid; an opponent that is
        /// not cached is ignored. Character data is updated when sent.
        /// </summary>
        bool Ack_PVPResult(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankDatas, Packet.PVPRankData opponentData, ItemChangeData itemChangeData, List<CharacterData> charDatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.rankListData.SetMyPVPRankData(pvpRankDatas);
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            if (opponentData != null)
            {
                Packet.PVPRankData opponentSaveData = GameSaveData.instance.pvpPlayerRankDatas.Find((r) => { return r.groupuid == opponentData.groupuid; });
                if (opponentSaveData != null)
                {
                    opponentSaveData.foughtAndWon = opponentData.foughtAndWon;
                }
            }

            // 기존 활성화된 GUI 갱신 (에러 팝업이 뜨거나 할 때)
            GameManager.instance.AckTimeRankData();

            if (charDatas != null)
            {
                GameSaveData.instance.playerData.UpdateCharacterData(charDatas);
            }

            // If no cached opponent is left with foughtAndWon false, a new opponent list is
            // forced, which arrives in Ack_PVPOtherPlayerList. Three opponents all marked true
            // trigger the request, and so does an empty cache, because Exists on an empty list is
            // false.
            bool canFightAny = GameSaveData.instance.pvpPlayerRankDatas.Exists(r => r.foughtAndWon == false);

            if (!canFightAny)
            {
                Proxy.Req_PVPOtherPlayerList(HostID.HostID_Server, RmiContext.ReliableSend, Packet.CommonEnum.PVPPlayerListUpdateType.Force);
            }

            return true;
        }

        /// <summary>
        /// On error 4064 fires before the popup. On success the item change is applied, the quest
        /// board is closed, the field-entry and PVP HUD events are sent, and only then does 4064
        /// fire.
        /// </summary>
        bool Ack_StartPVP(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GroupData groupdata, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                RmiInvoked[(RmiID)4064].Invoke((Packet.ErrorCode)err);
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            GUISceneManager.instance.CloseWindow("GUI_QuestBoard");
            DoozyUI.UIManager.SendGameEvent("BeginEnterField");
            DoozyUI.UIManager.SendGameEvent("ShowPVPHUD");

            RmiInvoked[(RmiID)4064].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// The returned opponent list replaces the cache that Ack_PVPResult checks, after the item
        /// change has been applied.
        /// </summary>
        bool Ack_PVPOtherPlayerList(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.PVPRankData> pvpRankDatas, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            GameSaveData.instance.pvpPlayerRankDatas = pvpRankDatas;

            GameManager.instance.PVPOtherPlayerList();

            return true;
        }

        /// <summary>
        /// On success the states and the completed quest list are applied together.
        /// </summary>
        bool Ack_RefreshQuestList(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests, List<string> completedQuests)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.ApplyServerData(quests, completedQuests);
            return true;
        }

        /// <summary>
        /// The quest list asked for again after a failed accept or complete: the server's states resync the held ones.
        /// </summary>
        bool Ack_QuestList(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests)
        {
            // On error only the popup shows; a failed resync is not retried here.
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.ApplyServerData(quests);
            return true;
        }

        /// <summary>
        /// AlreadyOpendStage is treated as a quiet success. The address is stored only when save
        /// data exists and the stage is not stored yet, so repeated opens add no duplicates.
        /// Ack_EnterField sends the request for stages not yet stored.
        /// </summary>
        bool Ack_OpenStage(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
        {
            if (err == Packet.ErrorCode.AlreadyOpendStage)
                return true;
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            if (GameSaveData.instance == null || GameSaveData.instance.playerData == null)
                return true;

            DungeonAddress stageData = GameManager.GetStageOpenData(address);
            if (stageData != null)
                return true;

            GameManager.SetStageOpenData(address);

            return true;
        }

        /// <summary>
        /// The rank list for the given id is stored before the UI is refreshed. This reply carries
        /// no error code.
        /// </summary>
        bool Ack_SelectRaidRanks(HostID remote, RmiContext rmiContext, int id, int totalrank, List<Packet.RaidRankData> raidrankdatas, Packet.RaidRankData groupraidrankdata)
        {
            GameSaveData.instance.timeRankDataManager.SetRank(id, totalrank, raidrankdatas, groupraidrankdata);
            GameManager.instance.AckTimeRankData();
            return true;
        }

        /// <summary>
        /// Sends either the fail or the start UI event; on failure the fail event goes out before
        /// the popup.
        /// </summary>
        bool Ack_StartRaid(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                DoozyUI.UIManager.SendGameEvent("OnStartFailTimeRank");
                ShowErrorMessage(err);
                return true;
            }

            DoozyUI.UIManager.SendGameEvent("OnStartTimeRank");
            return true;
        }

        /// <summary>
        /// On success the result is stored for its id and the UI is refreshed.
        /// </summary>
        bool Ack_RaidResult(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, int id, Packet.RaidRankData raidrankdata, Packet.TimeRankPlayData playData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            GameSaveData.instance.timeRankDataManager.SetResult(id, raidrankdata, playData);
            GameManager.instance.AckTimeRankData();
            return true;
        }

        /// <summary>
        /// One play count entry is updated; Not_ExtraGroupData sets the whole list at login.
        /// </summary>
        bool Not_PlayCount(HostID remote, RmiContext rmiContext, Packet.PlayCountData data)
        {
            GameSaveData.instance.playCountManager.UpdateData(data);
            return true;
        }

        /// <summary>
        /// After the return trip, the PVE HUD is shown only when the returned address is not a PVP
        /// stage.
        /// </summary>
        bool Ack_ReturnToBackupPosition(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            if (!GameManager.instance.IsCurrentStagePVP(address))
            {
                DoozyUI.UIManager.SendGameEvent("ShowPVEHUD");
            }
            return true;
        }

        /// <summary>
        /// A quest accepted on the server's own initiative is applied, and 4018 waiters are told
        /// with OK, just as after Ack_AcceptQuest.
        /// </summary>
        bool Not_QuestAccept(HostID remote, RmiContext rmiContext, List<QuestState> questState)
        {
            QuestAcceptor.instance.ApplyServerData(questState);

            if (RmiInvoked[(RmiID)4018] != null)
            {
                RmiInvoked[(RmiID)4018].Invoke((Packet.ErrorCode)Packet.ErrorCode.OK);
            }

            return true;
        }
        /// <summary>
        /// On error the popup shows and the quest list is asked for again; Ack_QuestList resyncs
        /// it. On success completed quests matching the list are removed before the states are
        /// applied, and 4018 fires.
        /// </summary>
        bool Ack_AcceptQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                m_GSproxy.Req_QuestList(HostID.HostID_Server, RmiContext.ReliableSend);
                return true;
            }

            QuestAcceptor.instance.RemoveCompleteQuest(quests);
            QuestAcceptor.instance.ApplyServerData(quests);

            if (RmiInvoked[(RmiID)4018] != null)
            {
                RmiInvoked[(RmiID)4018].Invoke((Packet.ErrorCode)err);
            }

            return true;
        }
        /// <summary>
        /// Same as Ack_AcceptQuest, without notifying any waiter.
        /// </summary>
        bool Dev_Ack_AcceptQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<QuestState> quests)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                m_GSproxy.Req_QuestList(HostID.HostID_Server, RmiContext.ReliableSend);
                return true;
            }

            QuestAcceptor.instance.RemoveCompleteQuest(quests);
            QuestAcceptor.instance.ApplyServerData(quests);
            return true;
        }
        /// <summary>
        /// Stores the group data. If the inventory came with it (non-null and non-empty), the group
        /// is set up at once. Otherwise the inventory is expected in chunks through
        /// Not_InventoryItems, which sets it up when the last chunk arrives.
        /// </summary>
        bool Ack_SelectGroup(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GroupData groupData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            GameSaveData.instance.groupData = groupData;
            

            if ((groupData.inventory == null || CommonUtil.IsEmpty(groupData.inventory)) == false)
            {
                InitGroupData(groupData);
            }
            
            return true;
        }

        /// <summary>
        /// Appends each chunk to the held group inventory, creating the list if it is null. When
        /// finish is true, the whole group is set up from what has accumulated. Chunks of 100, 100
        /// and 37 with finish on the third give 237 items before setup. groupData must already have
        /// been stored by Ack_SelectGroup.
        /// </summary>
        bool Not_InventoryItems(HostID remote, RmiContext rmiContext, List<InventoryItem> items, bool finish)
        {
            if (GameSaveData.instance.groupData.inventory == null)
                GameSaveData.instance.groupData.inventory = new List<InventoryItem>();
            GameSaveData.instance.groupData.inventory.AddRange(items);
            if (finish)
            {
                InitGroupData(GameSaveData.instance.groupData);
            }
            return true;
        }

        /// <summary>
        /// Resets the player from the group data and stores both slot levels. It then sends three
        /// requests, answered by Ack_SelectPVPRanks, Ack_RefreshFriendData and Ack_AttendanceList,
        /// and finally sets up the group level-up event.
        /// </summary>
        void InitGroupData(Packet.GroupData groupData)
        {
            GameSaveData.instance.playerData.ResetGroupData(groupData);
            GameSaveData.instance.inventorySlotLevel = groupData.inventorySlotLevel;
            GameSaveData.instance.cardInventorySlotLevel = groupData.cardInventorySlotLevel;

            Proxy.Req_SelectPVPRanks(HostID.HostID_Server, RmiContext.ReliableSend, RankListType.Top100, 0);
            Proxy.Req_RefreshFriendData(HostID.HostID_Server, RmiContext.ReliableSend);
            Proxy.Req_AttendanceList(HostID.HostID_Server, RmiContext.ReliableSend);

            GameManager.instance.SetGroupLevelUpEvent();
        }

        /// <summary>
        /// The login-time quest snapshot; the third argument true separates it from the other
        /// ApplyServerData calls in this file.
        /// </summary>
        bool Not_QuestState(HostID remote, RmiContext rmiContext, List<QuestState> quests, List<string> completedQuests)
        {
            QuestAcceptor.instance.ApplyServerData(quests, completedQuests, true);
            return true;
        }
        /// <summary>
        /// Sets up the play count, time rank and timer managers and replaces the address, open
        /// stage, clear, champion progress and shop age data. It then restores cooldowns and hands
        /// reserved purchases to Purchaser.
        /// </summary>
        bool Not_ExtraGroupData(HostID remote, RmiContext rmiContext, List<TimerData> timerdatas, List<Packet.PlayCountData> playCountDatas, List<Packet.TimeRankPlayData> timeranks, List<CoolTime> cooltimes, Packet.GroupAddressData addressData, List<DungeonAddress> openStages, List<Packet.PurchaseReserved> purchaseReserveds, List<Packet.InstanceDungeonClear> instanceDungeonClears, Packet.ChampionMonsterProgressData championMonsterProgressData, Packet.CommonEnum.ShopAge shopAge)
        {
            GameSaveData.instance.playCountManager.Initialize(playCountDatas);
            GameSaveData.instance.timeRankDataManager.Initailize(timeranks);
            GameSaveData.instance.timerManager.Initailize(timerdatas);
            GameSaveData.instance.groupAddressData = addressData;
            GameSaveData.instance.openStages = openStages;
            GameSaveData.instance.instanceDungeonClears = instanceDungeonClears;
            GameSaveData.instance.championMonsterProgressData = championMonsterProgressData;
            GameSaveData.instance.shopAge = shopAge;
            
            foreach (CoolTime coolTime in cooltimes)
            {
                // Remaining time is the duration minus the seconds since the cooldown started, by
                // server time. A duration of 30 started 12 seconds ago gives 18. One started 40
                // seconds ago gives -10, which is passed on unchanged.
                float endtime = coolTime.duration - (float)(ServerTime.Time - coolTime.startTime).TotalSeconds;
                ItemInfo itemInfo = ItemManager.instance.GetItemInfoByGuid(coolTime.itemguid);
                // Cooldowns for item guids with no item info are skipped.
                if (itemInfo == null)
                    continue;
                float cooltime = GameManager.instance.GetCalculatedSkillCoolTIme(itemInfo.type, itemInfo.cooltime);
                GameManager.instance.SetCoolTime(coolTime.itemguid, endtime, cooltime);
            }

            Purchaser.instance.ProcessReserved(purchaseReserveds);

            return true;
        }

        /// <summary>
        /// The party dungeon processor is set up before OnStartGame fires, so listeners find it
        /// ready. IsGameStartable is set only after the event, so a listener reading it during the
        /// event still sees false.
        /// </summary>
        bool Not_StartGame(HostID remote, RmiContext rmiContext)
        {
            GameSaveData.instance.partyDungeonProcessor.Initalize();
            OnStartGame.Invoke();
            IsGameStartable = true;
            return true;
        }

        /// <summary>
        /// 4002 fires first on every path, which is the ack CreateGroup's lock waits on. Errors are
        /// only logged, with no popup. On success the group is stored, the player is reset from it,
        /// and only the attendance list is requested; InitGroupData is not run.
        /// </summary>
        bool Ack_CreateGroup(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.GroupData groupData)
        {
            RmiInvoked[(RmiID)4002].Invoke((Packet.ErrorCode)err);
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                return true;
            }
            GameSaveData.instance.groupData = groupData;
            GameSaveData.instance.playerData.ResetGroupData(groupData);
            Proxy.Req_AttendanceList(HostID.HostID_Server, RmiContext.ReliableSend);
            return true;
        }

        /// <summary>
        /// NotEnoughInventory appears as a center-screen message instead of a popup. Other errors
        /// show the popup.
        /// </summary>
        bool Ack_GetReward(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err == Packet.ErrorCode.NotEnoughInventory)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                Starter.API.Game.ShowCenterMessage(GameServer.GetErrorMessage(err));
                return true;
            }

            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// KillMonsterChannelDifferent is only logged, without a popup. On success the reward exp,
        /// when above 0 and the local character exists, shows as a truncated whole number: 12.7
        /// becomes "12Exp". Each drop is passed to RewardManager, then the item change is applied,
        /// and finally GameManager is told.
        /// </summary>
        bool Ack_KillMonster(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ReservedDropItemData> drops, ItemChangeData itemChangeData, double rewardExp)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                if (err == Packet.ErrorCode.KillMonsterChannelDifferent)
                    return true;
                ShowErrorMessage(err);
                return true;
            }

            
            if (GameManager.character != null && rewardExp > 0)
            {
                string data = ((int)rewardExp).ToString() + "Exp";
                DamagePopup.instance.ShowDamage(GameManager.character.Height, GUI_DamagePopup.Type.Exp, GUI_DamagePopup.TargetType.Player, (int)rewardExp, data, Color.green, CharacterAttribute.None, CharacterAttribute.None, false, true);
            }
            

            drops.ForEach(delegate (ReservedDropItemData drop)
            {
                RewardManager.instance.DropItem(drop);
            });
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameManager.instance.MonsterKillDropItem(drops);
            return true;
        }

        /// <summary>
        /// IsLoginDone is set before the error check, so it is true for both outcomes. When the
        /// account already has a group, the group is requested and Ack_SelectGroup continues.
        /// Otherwise this is a first login and the nickname UI opens; the player's choice then goes
        /// through CreateGroup.
        /// </summary>
        bool Ack_Login(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, bool existGroup)
        {
            IsLoginDone = true;
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                OnLoginFailed.Invoke();
                return true;
            }
            IsLoginSuccess = true;
            OnLoginSuccess.Invoke();

            if (existGroup)
            {
                Proxy.Req_SelectGroup(HostID.HostID_Server, RmiContext.ReliableSend, UserType.Normal);
            }
            else
            {
                IsFirstLogin = true;
                OnFirstLogin.Invoke();
                DoozyUI.UIManager.SendGameEvent("SelectNickname");
            }

            return true;
        }

        /// <summary>
        /// Logs the error code as well as showing it; on success the item change is applied.
        /// </summary>
        bool Ack_ItemLevelUp(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Logs the error code as well as showing it; on success the item change is applied.
        /// </summary>
        bool Ack_LearnSkill(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            return true;
        }

        /// <summary>
        /// After the item change, a change to the "main" slot makes the code destroy the group's
        /// spawned characters and spawn them again from the updated player data. This happens only
        /// when a local character exists.
        /// </summary>
        bool Ack_Equip(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            PlayerData playerData = GameSaveData.instance.playerData;

            var mainSlot = itemChangeData.equipments.Find(r => r.slot_name == "main");
            if (mainSlot != null && GameManager.character != null)
            {
                PlayController pc = GameManager.character.playController;

                pc.DestroyPlayerCharacters(playerData.groupuid);
                pc.SpawnCharacterAync(playerData, false);
            }
            
            return true;
        }

        /// <summary>
        /// After the item change, GameManager updates the selection through
        /// ChangeItemBySelectedItem.
        /// </summary>
        bool Ack_Unequip(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameManager.instance.ChangeItemBySelectedItem();
            return true;
        }

        /// <summary>
        /// Developer reply; on success the quest is dropped through the same call that
        /// Ack_ForgiveQuest uses.
        /// </summary>
        bool Dev_Ack_RejectQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long rejecteduid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.ForgiveQuest(rejecteduid);
            return true;
        }

        /// <summary>
        /// Developer reply; on success every held quest is cleared.
        /// </summary>
        bool Dev_Ack_ClearAllQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.ForceClearAllQuest();
            return true;
        }

        /// <summary>
        /// Developer reply; on success the tutorial flag is set back to TutorialNone.
        /// </summary>
        bool Dev_Ack_ClearTutorialProgress(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            GameSaveData.instance.playerData.tutorialClearFlag = ETutorialType.TutorialNone;
            return true;
        }

        /// <summary>
        /// Developer reply; on success the quest guid's completed mark is reset.
        /// </summary>
        bool Dev_Ack_SetQuestUncompleted(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string questguid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.ResetCompleted(questguid);
            return true;
        }

        /// <summary>
        /// Logs the error code as well as showing it; on success the item change is applied.
        /// </summary>
        bool Ack_ItemGradeUp(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Logs the error code as well as showing it; on success the item change is applied.
        /// </summary>
        bool Ack_GradeUpCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// On success only the item change is applied; destitemuid is not read.
        /// </summary>
        bool Ack_AbsorbItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long destitemuid, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// 4026 fires only on success, after the item change; waiters get no callback for a failed
        /// sale.
        /// </summary>
        bool Ack_SellItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            RmiInvoked[(RmiID)4026].Invoke((Packet.ErrorCode)err);

            return true;
        }

        /// <summary>
        /// Resolves the item info of every item in every shop, replaces the whole shop list, then
        /// rebuilds the shop view.
        /// </summary>
        bool Ack_ShopItemList(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ShopData> shopdatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            shopdatas.ForEach(shop => shop.items.ForEach(item => item.Info = ItemManager.instance.GetShopItemInfoByGuid(item.shopitemguid)));
            GameSaveData.instance.shopdatas = shopdatas;
            GameManager.instance.ChangeShopData();
            return true;
        }

        /// <summary>
        /// Same as Ack_ShopItemList, for a refresh the server pushes on its own.
        /// </summary>
        bool Not_RefreshProductInfo(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<ShopData> shopdatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            shopdatas.ForEach(shop => shop.items.ForEach(item => item.Info = ItemManager.instance.GetShopItemInfoByGuid(item.shopitemguid)));
            GameSaveData.instance.shopdatas = shopdatas;
            GameManager.instance.ChangeShopData();
            return true;
        }

        /// <summary>
        /// Sends the town address stored by Ack_BindAddress or Not_ExtraGroupData; the reply
        /// arrives in Ack_ReturnToTown.
        /// </summary>
        public void ExitGuildAzit()
        {
            Proxy.Req_ReturnToTown(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.groupAddressData.townAddress);
        }

        /// <summary>
        /// The reply arrives in Ack_ReturnToBackupPosition.
        /// </summary>
        public void ExitTimeRank()
        {
            Proxy.Req_ReturnToBackupPosition(HostID.HostID_Server, RmiContext.ReliableSend);
        }

        /// <summary>
        /// Replaces the held mail list with the received one.
        /// </summary>
        bool Not_MailList(HostID remote, RmiContext rmiContext, List<Packet.MailData> mails)
        {
            GameSaveData.instance.mailDataManager.RefreshMails(mails);
            return true;
        }

        /// <summary>
        /// On success the mail is removed by uid.
        /// </summary>
        bool Ack_DeleteMail(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long mailuid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            GameSaveData.instance.mailDataManager.RemoveMail(mailuid);
            return true;
        }

        /// <summary>
        /// On success the item change is applied before the mail is removed.
        /// </summary>
        bool Ack_TakeMailItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long mailuid, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameSaveData.instance.mailDataManager.RemoveMail(mailuid);
            return true;
        }

        /// <summary>
        /// MailTakeItemInventoryFull counts as a partial success with no popup: the items that did
        /// arrive are applied and the mail list is replaced with the returned one.
        /// </summary>
        bool Ack_TakeAllMailItem(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, List<Packet.MailData> mails, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK && err != Packet.ErrorCode.MailTakeItemInventoryFull)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameSaveData.instance.mailDataManager.RefreshMails(mails);
            return true;
        }

        /// <summary>
        /// On error 4103 fires with 0 as its object. On success the character data is updated only
        /// outside PVP and dungeon stages, and the item change is applied. If the change touches
        /// the "main" slot, the local characters are respawned, and 4103 fires with the main slot's
        /// item uid only from the spawn callback, that is, after spawning.
        /// </summary>
        bool Ack_EquipCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData, List<CharacterData> characterDatas, CharacterEquipType type)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4103]?.Invoke((Packet.ErrorCode)err, 0);
                return true;
            }

            PlayerData playerData = GameManager.myPlayerData;
            
            if (GameManager.instance.IsCurrentStagePVP(null) == false && GameManager.instance.IsCurrentStageDungeon() == false)
            {
                playerData.UpdateCharacterData(characterDatas);
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            var mainSlot = itemChangeData.equipments.Find(r => r.slot_name == "main");
            if (mainSlot != null)
            {
                // A main slot with a nonzero id changed through a Portal equip returns here: no
                // respawn, and no 4103 callback.
                if (mainSlot.id != 0)
                {
                    if (type == CharacterEquipType.Portal)
                        return true;
                }

                PlayController pc = GameManager.character.playController;

                // The local character waits for sync before the group's characters are destroyed
                // and spawned again.
                GameManager.character.WaitSync();
                pc.DestroyPlayerCharacters(playerData.groupuid);
                if (pc.isPVP)
                {
                    pc.SpawnCharacterPVPAync(playerData, 0L, null, (obj) =>
                    {
                        RmiInvoked[(RmiID)4103]?.Invoke((Packet.ErrorCode)err, mainSlot.itemuid);
                    });
                }
                else
                {
                    pc.SpawnCharacterAync(playerData, true, null, (obj) =>
                    {
                        // After a respawn caused by death, the revival invincibility buff is
                        // applied.
                        if (type == CharacterEquipType.Die)
                        {
                            playerData.character.ApplyBuff(RevivalDataManager.instance.dieInvincibleBuffID);
                            
                        }
                        // After a tag swap, each buff gets OnTagIn and then OnTagOut on the new
                        // character.
                        if(type == CharacterEquipType.Tag)
                        {
                            foreach(var item in playerData.character.GetBuffs())
                            {
                                item.OnTagIn(playerData.character);
                                item.OnTagOut(playerData.character);
                            }                            
                        }
                        RmiInvoked[(RmiID)4103]?.Invoke((Packet.ErrorCode)err, mainSlot.itemuid);
                    });
                }
            }

            return true;
        }

        bool Ack_UnequipCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            return true;
        }

        /// <summary>
        /// Applies the item change and this player's PVP rank data, then refreshes the rank UI.
        /// </summary>
        bool Ack_EquipPVPCharacter(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, Packet.PVPRankData pvpRankDatas, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            GameSaveData.instance.rankListData.SetMyPVPRankData(pvpRankDatas);

            // 기존 활성화된 GUI 갱신 (에러 팝업이 뜨거나 할 때)
            GameManager.instance.AckTimeRankData();

            return true;
        }

        /// <summary>
        /// On success the address is passed to the talk event.
        /// </summary>
        bool Ack_Talk(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }
            GameManager.instance.TalkEvent(address);
            return true;
        }

        /// <summary>
        /// Applies the quest states, then force-completes each listed uid, in list order.
        /// </summary>
        bool Not_QuestUpdated(HostID remote, RmiContext rmiContext, List<QuestState> quests, List<long> completedQuests)
        {
            QuestAcceptor.instance.ApplyServerData(quests);
            foreach (long questuid in completedQuests)
            {
                QuestAcceptor.instance.ForceCompleteQuest(questuid);
            }
            return true;
        }

        /// <summary>
        /// On error the popup shows and the quest list is requested again for resync. On success
        /// the item change is applied before the quest is marked complete.
        /// </summary>
        bool Ack_CompleteQuest(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long completedquestuid, ItemChangeData itemChangeData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogErrorFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                m_GSproxy.Req_QuestList(HostID.HostID_Server, RmiContext.ReliableSend);
                return true;
            }
            Starter.API.Inventory.ApplyItemChange(itemChangeData);
            QuestAcceptor.instance.ForceCompleteQuest(completedquestuid);
            return true;
        }

        /// <summary>
        /// Developer reply; on success the quest guid is marked completed.
        /// </summary>
        bool Dev_Ack_SetQuestCompleted(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string questguid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            QuestAcceptor.instance.SetCompleted(questguid);
            return true;
        }

        /// <summary>
        /// InProgress clears the pending-entry flag and fires 4009 without a popup. Other errors
        /// also show the popup. On success the stage-open request, the channel handover and the
        /// delayed load start, and 4009 fires at once, before the load coroutine has run.
        /// </summary>
        bool Ack_EnterField(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, DungeonAddress address, bool useChannelServer, long channeluid, string channelserver_ip, ushort channelserver_port)
        {
            if (err == Packet.ErrorCode.InProgress)
            {
                GamePlayInstanceManager.instance.IsReqEnterField = false;
                Debug.LogErrorFormat("ErrorCode : {0}", err);
                RmiInvoked[(RmiID)4009].Invoke((Packet.ErrorCode)err);
                return true;
            }
            if (err != Packet.ErrorCode.OK)
            {
                GamePlayInstanceManager.instance.IsReqEnterField = false;
                Debug.LogErrorFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                RmiInvoked[(RmiID)4009].Invoke((Packet.ErrorCode)err);

                // The static dungeon selection is dropped only when it targets the dungeon that
                // failed to open and the player is not already in that dungeon.
                if (GameRuleInstanceDungeon._instanceDungeonInfo != null
                && GameRuleInstanceDungeon._instanceDungeonStage.address.DungeonGuid == address.DungeonGuid
                && GameManager.CurrentDungeonGuid != address.DungeonGuid)
                {
                    GameRuleInstanceDungeon._instanceDungeonInfo = null;
                    GameRuleInstanceDungeon._instanceDungeonStage = null;
                }
                return true;
            }

            // A stage not yet recorded as open is requested; Ack_OpenStage stores it.
            DungeonAddress stageData = GameManager.GetStageOpenData(address);
            if (stageData == null)
            {
                Proxy.Req_OpenStage(HostID.HostID_Server, RmiContext.ReliableSend, address);
            }
            if (ChannelServer.IsConnected)
            {
                ChannelServer.Proxy.Req_LeaveChannel(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.useruid);
                // The client always leaves the current channel. It disconnects from the channel
                // server when either the ip or the port differs from the new one, so the same ip
                // on another port still reconnects.
                if (ChannelServer.IP != channelserver_ip || ChannelServer.Port != channelserver_port)
                {
                    ChannelServer.Disconnect();
                }
            }
            StartCoroutine(DelayedLoadField(channeluid, address, useChannelServer));

            
            if (useChannelServer)
            {
                Debug.LogFormat("Enter Channel. (channeluid:{0}, ip:{1}, port:{2})", channeluid, channelserver_ip, channelserver_port);
                // The channel server is connected only when this field uses one and no connection
                // remains after the step above.
                if (!ChannelServer.IsConnected)
                    ChannelServer.Connect(channelserver_ip, channelserver_port);
            }
            RmiInvoked[(RmiID)4009].Invoke((Packet.ErrorCode)err);
            return true;
        }

        /// <summary>
        /// Raises the stage-loading event and waits 0.3 seconds of unscaled time. If a current
        /// channel instance exists (nonzero uid), it is destroyed and unused assets are unloaded.
        /// The code then clears the pending-entry flag, records the new channel uid, creates the
        /// new instance, and finally stores the address on the player data.
        /// </summary>
        IEnumerator DelayedLoadField(long channeluid, DungeonAddress address, bool useChannelServer)
        {
            GameManager.instance.OccurBeginStageLoading();
            yield return new WaitForSecondsRealtime(0.3f);

            long currChanneluid = GamePlayInstanceManager.instance.local_channeluid;
            if (currChanneluid != 0)
            {
                GamePlayInstanceManager.instance.DestoryInstance(currChanneluid);
                Resources.UnloadUnusedAssets();
            }
            GamePlayInstanceManager.instance.IsReqEnterField = false;
            GamePlayInstanceManager.instance.local_channeluid = channeluid;
            GamePlayInstanceManager.instance.CreateInstance(channeluid, address, useChannelServer, null, null);
            GameSaveData.instance.playerData.address = address;
        }

        /// <summary>
        /// Purchaser hears every outcome, error code included, before the popup is shown.
        /// </summary>
        bool Ack_PurchaseReserve(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, string productid, long purchaseuid)
        {
            Purchaser.instance.OnReserveAck(err, productid, purchaseuid);

            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogErrorFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }
            return true;
        }

        /// <summary>
        /// The stored receipt for purchaseuid is removed only on success.
        /// </summary>
        bool Ack_PurchaseCancel(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long purchaseuid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogErrorFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);
                return true;
            }

            ReceiptData.Remove(purchaseuid);
            return true;
        }

        /// <summary>
        /// ReceiptVerifyFailed drops the stored receipt; other errors keep it. Purchaser.Finish
        /// runs on every path. On success the code applies the item change, resolves the shop item
        /// guid from the product id (null when unknown), records the purchase and shop data,
        /// removes the receipt and calls Finish. The shop view is rebuilt only for a known Hot
        /// item.
        /// </summary>
        bool Ack_PurchaseReceipt(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long purchaseuid, string productid, ItemChangeData itemChangeData, List<Packet.ItemGetResult> buyitems, ShopItemData shopItemData)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogErrorFormat("ErrorCode : {0}", err);
                ShowErrorMessage(err);

                if (err == Packet.ErrorCode.ReceiptVerifyFailed)
                {
                    ReceiptData.Remove(purchaseuid);
                }

                Purchaser.instance.Finish(err);
                return true;
            }

            Starter.API.Inventory.ApplyItemChange(itemChangeData);

            string shopiteminfo = null;
            ShopItemInfo shopItemInfo = ItemManager.instance.GetShopItemInfoByProductID(productid);
            if (shopItemInfo != null)
            {
                shopiteminfo = shopItemInfo.guid;
            }
            GameManager.instance.BuyItemOfShop(shopiteminfo, buyitems);
            GameSaveData.instance.UpdateShopItemData(shopItemData);
            ReceiptData.Remove(purchaseuid);

            Purchaser.instance.Finish(err);

            if (shopItemInfo != null && shopItemInfo.title == ShopItemTitle.Hot)
            {
                GameManager.instance.ChangeShopData();
            }

            return true;
        }
    }
}
