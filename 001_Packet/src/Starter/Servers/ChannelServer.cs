/*
 * Connects the game process to the channel server, either as a player client or as a
 * dedicated-server process, and turns the server's remote calls into changes on gameplay instances
 * and their units. Connect creates the single component from a prefab the first time it is called,
 * then builds a new NetClient. It attaches an outgoing proxy and an incoming stub, and
 * InitializeChannelStub has already bound the stub's delegates to the handlers below. Most
 * handlers resolve a GamePlayInstance by channel uid and then a unit by uid. When either lookup
 * fails they log and return true, and many of them first filter on GameManager.clientmode or on
 * whether the data concerns the local player's own group. Update runs every frame, and in
 * dedicated mode it also sends a once-per-second monitoring snapshot back to the server.
 */
using System;
using System.IO;
using System.Collections.Generic;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.Profiling;
using UnityEngine.SceneManagement;
using Nettention.Proud;
using Sirenix.OdinInspector;
using static ItemEffect;
using Starter.API;

namespace Starter.Servers
{
    /// <summary>
    /// Singleton channel-server connection that uses itself as ServerBase's type argument; the
    /// static accessors below cast the shared ms_instance back to ChannelServer.
    /// </summary>
    public class ChannelServer : ServerBase<ChannelServer>
    {
        /// <summary>
        /// Address of the current or last connection attempt, overwritten by each
        /// ConnectToChannelServer call; stays null and 0 until the first Connect and is exposed
        /// through IP and Port.
        /// </summary>
        private string currChannelServerIP = null;
        private ushort currChannelServerPort = 0;

        /// <summary>
        /// Time.time of the last monitoring report; 0 acts as "not started", so the first call of
        /// UpdateDedicateState only records the time and sends nothing.
        /// </summary>
        private float lastUpdateDedicateState = 0;
        /// <summary>
        /// Frames counted since the last monitoring report; UpdateDedicateState divides it by the
        /// elapsed seconds to get fps and then resets it to 0.
        /// </summary>
        private int frameCount = 0;
        private float lastOutputProfileTime = 0;

        /// <summary>
        /// Per-RMI timing totals: count is the number of calls seen and totalTime is the sum of
        /// each call's elapsedTime; id is the slot index in listChannelPacketProfile.
        /// </summary>
        private class ProfileData
        {
            public string name;
            public int id;
            public int count;
            public long totalTime;
        }
        /// <summary>
        /// Indexed by rmiID minus 9000, with null entries for ids never seen; 100 is only the
        /// starting capacity, and Channel_PacketProfile grows the list as needed.
        /// </summary>
        List<ProfileData> listChannelPacketProfile = new List<ProfileData>(100);

        /// <summary>
        /// Outgoing calls go through m_CSproxy and incoming calls arrive on m_CSstub; both objects
        /// are created once per component and reattached to every new NetClient made in
        /// ConnectToChannelServer.
        /// </summary>
        public ChannelServer_PIDL.Proxy m_CSproxy = new ChannelServer_PIDL.Proxy();
        public ChannelServer_PIDL.Stub m_CSstub = new ChannelServer_PIDL.Stub();

        /// <summary>
        /// Lazily instantiates the ChannelServer prefab from the server config and keeps its
        /// component as the singleton; later calls reuse it, and connecting to a new address drops
        /// any live connection first.
        /// </summary>
        public static void Connect(string ip, ushort port)
        {
            if (ms_instance == null)
            {
                var go = GameObject.Instantiate(GameManager.instance.serverConfig.GetPrefab<ChannelServer>());
                ms_instance = go.GetComponent<ChannelServer>();
            }
            (ms_instance as ChannelServer).ConnectToChannelServer(ip, port);
        }

        /// <summary>
        /// Proxy, IP and Port dereference the instance directly, so they need Connect to have run;
        /// with no instance they throw NullReferenceException.
        /// </summary>
        public static ChannelServer_PIDL.Proxy Proxy { get { return (instance as ChannelServer).m_CSproxy; } }
        public static string IP { get { return (instance as ChannelServer).currChannelServerIP; } }
        public static ushort Port { get { return (instance as ChannelServer).currChannelServerPort; } }
        public static ChannelServer instance { get { return ms_instance as ChannelServer; } }
        /// <summary>
        /// Returns HostID_None when there is no instance or no NetClient yet, so callers can ask
        /// for the local host id before Connect or between connections.
        /// </summary>
        public static HostID GetLocalHostID() { return instance != null && instance.netClient != null ? instance.netClient.LocalHostID : HostID.HostID_None; }

        // method -----
        protected override void Update()
        {
            // The base update runs first, then queued action packets are processed, then the
            // dedicated-only monitoring work.
            base.Update();
            ActionPacketProcessor.Update();

            UpdateDedicateState();
            UpdateChannelProfile();
        }
        /// <summary>
        /// Runs only in dedicated-server mode while connected. It drives DedicatePacketSender every
        /// frame and, at most once per second, reports fps and pool and counter sizes to the
        /// channel server. Example: if 1.25 s have passed since the last report and 75 frames were
        /// counted, fps = 75 / 1.25 = 60, and the counter then restarts at 0.
        /// </summary>
        private void UpdateDedicateState()
        {
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                return;
            if (IsConnected == false)
                return;
            // DedicatePacketSender is updated every frame, before the one-second throttle below,
            // so its queue keeps flushing even on frames that send no report.
            DedicatePacketSender.instance.Update();

            // On the first connected frame the timestamp is only recorded, so this frame is left
            // out of the frame count.
            if (lastUpdateDedicateState == 0)
            {
                lastUpdateDedicateState = Time.time;
                return;
            }

            frameCount++;
            float time = Time.time - lastUpdateDedicateState;
            // Reports are throttled to one per second or more; frames keep counting until the gap
            // reaches 1 s.
            if (time < 1)
                return;

            float time_interval = Time.time - lastUpdateDedicateState;
            // The timestamp moves only when a report is built, so time_interval is the whole span
            // the frames in frameCount were counted over.
            lastUpdateDedicateState = Time.time;

            // Snapshot of instance count, send queue length, the various pool sizes, character
            // count and damage counts, read from their owning managers at this moment.
            Packet.DedicateMonitoringData data = new Packet.DedicateMonitoringData();
            data.fps = frameCount / time_interval;
            frameCount = 0;
            data.instanceCount = GamePlayInstanceManager.instance.GetInstanceCount();
            data.packetQueue = DedicatePacketSender.instance.packetQueue;
            data.listPool = UnitManager.poolCount;
            data.objectPool = GameObjectPool.poolCount;
            data.astarPool = AstarPath.poolCount;
            data.characterCount = Character.totalCount;
            data.damageCount = DamageManager.damageCount;
            data.damageReservedCount = DamageManager.reservedCount;

            // Sent reliably to the server host, not to a peer.
            m_CSproxy.Not_toChannel_DedicateState(HostID.HostID_Server, RmiContext.ReliableSend, data);
        }

        /// <summary>
        /// Replaces the connection: it disconnects any live server connection, stores the new
        /// address, creates a fresh NetClient and wires handlers before the asynchronous Connect
        /// starts. The join result arrives later through JoinServerCompleteHandler, and only then
        /// does login (clients) or the connected flag (dedicated) follow.
        /// </summary>
        private void ConnectToChannelServer(string channelserver_ip, ushort channelserver_port)
        {
            if (netClient != null && netClient.HasServerConnection() == true)
            {
                netClient.Disconnect();
            }

            currChannelServerIP = channelserver_ip;
            currChannelServerPort = channelserver_port;

            netClient = new NetClient();
            // The proxy is registered for sending on every connect, because each connect attaches
            // it to a newly created NetClient.
            m_CSproxy.RegisterSendThread();

            // set packet exception
            netClient.AllowExceptionEvent(true);
            // Exceptions raised while handling packets are routed to PacketExceptionHandler
            // instead of escaping the network callbacks.
            netClient.ExceptionHandler = PacketExceptionHandler;
            netClient.AttachProxy(m_CSproxy);

            // The stub's delegates are filled in before it is attached, so incoming calls map to
            // the handlers in this class.
            InitializeChannelStub(m_CSstub);
            netClient.AttachStub(m_CSstub);

            // define connection info
            NetConnectionParam connerctionParam = new NetConnectionParam();
            // The protocol version is sent as a Guid parsed from ServerInfo.protocol_version; new
            // Guid throws FormatException if that string is not in a valid GUID format.
            connerctionParam.protocolVersion.Set(new Guid(ServerInfo.protocol_version));
            connerctionParam.serverPort = channelserver_port;
            connerctionParam.serverIP = channelserver_ip;
            // Only ordinary player clients ask for automatic connection recovery; dedicated-server
            // processes connect without it.
            if (GameManager.clientmode == GameManager.ClientMode.Client)
                connerctionParam.enableAutoConnectionRecovery = true;

            // Cleared before connecting and set true later: by the join handler in dedicated mode,
            // or by Ack_Login after a successful login otherwise.
            custom_connected = false;
            netClient.JoinServerCompleteHandler = new NetClient.JoinServerCompleteDelegate((info, replyFromServer) =>
            {
                // A failed join is logged with its error, detail and comment; a dedicated process
                // then quits, and any other mode goes through GameManager.OnDisconnectServer.
                if (info.errorType != ErrorType.Ok)
                {
                    Debug.LogErrorFormat("ChannelServer connection failure. (errorType:{0}, detailType:{1}, comment:{2})", info.errorType, info.detailType, info.comment);

                    if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                        Application.Quit();
                    else
                        GameManager.OnDisconnectServer();
                    return;
                }

                // A dedicated server counts as connected as soon as the join succeeds, while a
                // client must still log in and waits for Ack_Login.
                if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                    custom_connected = true;
                else
                {
                    var platform = Application.platform;
                    var os = SystemInfo.operatingSystem;
                    // The login request carries the saved user uid, the runtime platform and the
                    // OS description string.
                    m_CSproxy.Req_Login(HostID.HostID_Server, RmiContext.ReliableSend, GameSaveData.instance.useruid, platform, os);
                }
            });
            // Any disconnection is handled like a failed join: a dedicated process quits, and
            // other modes run the disconnect flow.
            netClient.LeaveServerHandler = new NetClient.LeaveServerDelegate(info =>
            {
                Debug.LogFormat("Disconnected from channelserver.\n - errortype:{0}\n - comment:{1}", info.errorType.ToString(), info.comment);

                if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                    Application.Quit();
                else
                    GameManager.OnDisconnectServer();
            });
            netClient.P2PMemberJoinHandler = ChannelP2PMemberJoinHandler;
            netClient.P2PMemberLeaveHandler = ChannelP2PMemberLeaveHandler;

            // Starts the asynchronous connection with the settings built above; handlers must
            // already be assigned because the result is delivered through them.
            netClient.Connect(connerctionParam);
        }

        /// <summary>
        /// Accumulates call count and elapsed time per RMI. Example: a summary with rmiID 9003
        /// gives index 3, so the list is padded with nulls up to Count 4, a ProfileData named after
        /// the RMI is created on first sight, and each later call adds 1 to count and its
        /// elapsedTime to totalTime.
        /// </summary>
        private void Channel_PacketProfile(AfterRmiSummary summary)
        {
            int iData = (int)summary.rmiID - 9000;
            while (listChannelPacketProfile.Count <= iData)
                listChannelPacketProfile.Add(null);
            if (listChannelPacketProfile[iData] == null)
            {
                listChannelPacketProfile[iData] = new ProfileData() { name = summary.rmiName, id = iData };
            }

            listChannelPacketProfile[iData].count++;
            listChannelPacketProfile[iData].totalTime += summary.elapsedTime;
        }

        private void UpdateChannelProfile()
        {
        }

        /// <summary>
        /// Appends a report to channel_profile.txt in the working directory, opened in append mode,
        /// so earlier reports are kept. Each line holds the RMI name, count and total time
        /// separated by tabs; null slots are skipped and a blank line ends the block.
        /// </summary>
        private void OutputChannelProfile()
        {
            using (StreamWriter w = new StreamWriter("channel_profile.txt", true))
            {
                w.WriteLine("Channel Packet Profile");
                w.WriteLine(DateTime.Now);

                for (int i = 0; i < listChannelPacketProfile.Count; i++)
                {
                    ProfileData data = listChannelPacketProfile[i];
                    if (data == null)
                        continue;

                    w.WriteLine(string.Format("{0}\t{1}\t{2}", data.name, data.count, data.totalTime));
                }
                w.WriteLine();
            }
        }

        /// <summary>
        /// Binds every stub callback to a handler in this class; the parameter shadows the field of
        /// the same name, and the stub passed in is the one attached to the NetClient. Names such
        /// as Not_Acion and Channel_Not_Not_StopMove are used exactly as declared.
        /// </summary>
        private void InitializeChannelStub(ChannelServer_PIDL.Stub m_CSstub)
        {
            m_CSstub.Ack_Login = Ack_Login;
            m_CSstub.Ack_EnterChannel = Channel_Ack_EnterChannel;
            m_CSstub.Ack_LeaveChannel = Channel_Ack_LeaveChannel;

            m_CSstub.Not_toDedicateServer_JoinChannel = Channel_Not_toDedicateServer_JoinChannel;
            m_CSstub.Not_toDedicateServer_JoinChannelAI = Channel_Not_toDedicateServer_JoinChannelAI;
            m_CSstub.Not_toDedicateServer_LeaveChannel = Channel_Not_toDedicateServer_LeaveChannel;
            m_CSstub.Not_JoinChannel = Channel_Not_JoinChannel;
            m_CSstub.Not_LeaveChannel = Channel_Not_LeaveChannel;

            m_CSstub.Not_SpawnEnemy = Channel_Not_SpawnEnemy;
            m_CSstub.Not_Dodge = Channel_Not_Dodge;
            m_CSstub.Not_AttackTarget = Channel_Not_AttackTarget;
            m_CSstub.Not_AttackTargetStart = Channel_Not_AttackTargetStart;
            m_CSstub.Not_Damaged = Channel_Not_Damaged;
            m_CSstub.Not_DamagedReaction = Channel_Not_DamagedReaction;
            m_CSstub.Not_SetTargetingPoint = Channel_Not_SetTargetingPoint;
            m_CSstub.Not_MoveTo = Channel_Not_MoveTo;
            m_CSstub.Not_MoveToTarget = Channel_Not_MoveToTarget;
            m_CSstub.Not_UpdateMovePosition = Channel_Not_UpdateMovePosition;
            m_CSstub.Not_UseItem = Channel_Not_UseItem;
            m_CSstub.Not_Wait = Channel_Not_Wait;
            m_CSstub.Not_StopMove = Channel_Not_Not_StopMove;
            m_CSstub.Not_toDedicate_UpdateItems = Channel_Not_toDedicate_UpdateItems;
            m_CSstub.Not_Attack = Channel_Not_Attack;
            m_CSstub.Not_SocialAction = Channel_Not_SocialAction;
            m_CSstub.Not_Die = Channel_Not_Die;
            m_CSstub.Not_HPMP_Regen = Channel_Not_HPMP_Regen;
            m_CSstub.Not_Chat = Channel_Not_Chat;

            m_CSstub.Not_CreateDamage = Channel_Not_CreateDamage;
            m_CSstub.Not_DestroyDamage = Channel_Not_DestroyDamage;
            m_CSstub.Not_SuccessDamage = Channel_Not_SuccessDamage;

            m_CSstub.Not_LoadFinishChannel = Channel_Not_LoadFinishChannel;
            m_CSstub.Ack_toDedicateServer_LoadFinishChannel = Channel_Ack_LoadFinishChannel;
            m_CSstub.Not_ResetPosition = Channel_Not_ResetPosition;

            m_CSstub.Not_ApplyBuff = Channel_Not_ApplyBuff;
            m_CSstub.Not_RemoveBuff = Channel_Not_RemoveBuff;

            m_CSstub.Not_toDedicateServer_RemoveChannel = Channel_Not_toDedicateServer_RemoveChannel;
            m_CSstub.Ack_toDedicateServer_Started = Channel_Ack_toDedicateServer_Started;
            m_CSstub.Req_toDedicateServer_CreateChannel = Channel_Req_toDedicateServer_CreateChannel;

            m_CSstub.Not_toDedicate_UpdateGroupData = Channel_Not_toDedicate_UpdateGroupData;
            m_CSstub.Not_UpdateCharacterData = Channel_Not_UpdateCharacterData;
            m_CSstub.Not_UpdateItems = Channel_Not_UpdateItems;
            m_CSstub.Not_UpdateStatistic = Channel_Not_UpdateStatistic;
            m_CSstub.Not_ChangeCharacter = Channel_Not_ChangeCharacter;
            m_CSstub.Not_ChangeCharacterPVP = Channel_Not_ChangeCharacterPVP;
            m_CSstub.Not_PowerRankChanged = Channel_Not_PowerRankChanged;

            m_CSstub.Req_toDedicate_ReserveRegion = Req_toDedicate_ReserveRegion;

            m_CSstub.Not_DamagedResult = Not_DamagedResult;
            m_CSstub.Not_UpdateChannelHostID = Not_UpdateChannelHostID;
            m_CSstub.Not_DungeonStageResult = Not_DungeonStageResult;
            m_CSstub.Not_Acion = Not_Action;
        }

        /// <summary>
        /// Passes all batched action lists for one channel to ActionPacketProcessor, which Update
        /// advances each frame; always reports the call as handled.
        /// </summary>
        private bool Not_Action(HostID remote, RmiContext rmiContext, long channeluid, List<Packet.DedicatePacket_CreateDamage> createDamages, List<Packet.DedicatePacket_DamageResult> damageResults, List<Packet.DedicatePacket_DestoryDamage> destoryDamages, List<Packet.DedicatePacket_MoveTo> moveTos, List<Packet.DedicatePacket_AttackTarget> attackTargets, List<Packet.DedicatePacket_StopMove> stopMoves, List<Packet.DedicatePacket_SetTargetingPoint> setTargetingPoints, List<Packet.DedicatePacket_HPMP_Regen> hpmpRegen, List<Packet.DedicatePacket_Die> dies)
        {
            ActionPacketProcessor.OnReceiveData(channeluid, createDamages, damageResults, destoryDamages, moveTos, attackTargets, stopMoves, setTargetingPoints, hpmpRegen, dies);
            return true;
        }

        /// <summary>
        /// Applies a dungeon stage clear/fail result to the instance's play controller and then to
        /// the party dungeon processor; when the instance or its controller is missing, neither is
        /// updated.
        /// </summary>
        private bool Not_DungeonStageResult(HostID remote, RmiContext rmiContext, long channeluid, bool clear, bool fail)
        {
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null || instance.playController == null)
                return true;
            instance.playController.StageResultFromServer(clear, fail);
            GameSaveData.instance.partyDungeonProcessor.StageResult(channeluid, clear, fail);
            return true;
        }

        /// <summary>
        /// Stores the new per-channel host id on the instance; when no instance exists the update
        /// is dropped after FindGamePlayInstance logs it.
        /// </summary>
        private bool Not_UpdateChannelHostID(HostID remote, RmiContext rmiContext, long channeluid, Packet.ChannelHostID channelHostID)
        {
            var instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            instance.channelHostID = channelHostID;
            return true;
        }

        /// <summary>
        /// Applies a server-decided hit to a character. Status values (hp, mp, critical, attribute,
        /// miss) are set first, then the physical reaction with the duration taken from the
        /// reaction packet. When hpForHitCount is false, the damage object is looked up by
        /// damageuid in the target's own play instance and credited with AttackSuccess; when it is
        /// true, that step is skipped.
        /// </summary>
        public bool Process_DamagedResult(long channeluid, long character_uid, int damageuid, Packet.DamagedResult result, Packet.DamagedReaction reaction)
        {
            Character target = FindUnit(channeluid, character_uid) as Character;
            if (target == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            target.status.DoDamaged(result.hp, result.mp, result.critical, result.damageAttribute, result.miss);
            target.DoDamaged(reaction.noDamping, reaction.noFreeze, reaction.down, reaction.isRight, reaction.knockback, reaction.knockbackVector, reaction.blackhole, reaction.blackholeDuration, reaction.blackholePosition);
            // The damage lookup uses target.playInstance rather than the channel uid, so the
            // damage must belong to the same instance as the character.
            if (!result.hpForHitCount)
            {
                GamePlayInstance instance = target.playInstance;
                Damage d = instance.damageManager.FindDamage(damageuid);
                if (d == null)
                {
                    Debug.LogErrorFormat("There is no damage. (damageuid:{0})", damageuid);
                    return true;
                }
                d.AttackSuccess(target, result.damage, result.critical, result.miss);
            }
            return true;
        }

        private bool Not_DamagedResult(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, int damageuid, Packet.DamagedResult result, Packet.DamagedReaction reaction)
        {
            return Process_DamagedResult(channeluid, character_uid, damageuid, result, reaction);
        }

        /// <summary>
        /// Warms assets for one dungeon stage and adds its prefab counts to enemyCount. It skips
        /// null stages, stages that do not use channels and stages with no pattern. The stage's own
        /// background wins over the dungeon's, and its path cache name is derived from it. Example:
        /// "Assets/Maps/Cave.prefab" outside Resources gives "Cave_path"; a path under
        /// "/Resources/" goes through AssetPathToResourcePath and then gets "_path" appended.
        /// </summary>
        void PreloadRegion(Dungeon dungeon, EnemyGroup stage, Dictionary<string, int> enemyCount)
        {
            if (stage == null)
                return;

            if (!stage.useChannel)
                return;

            // 스테이지 정보 없으면 패스
            if (stage.pattern == null)
                return;

            // 배경 프리로드
            string bgPath;
            if (!string.IsNullOrEmpty(stage.backgroundPath))
                bgPath = stage.backgroundPath;
            else
                bgPath = dungeon.enemyPattern.backgroundPath;
            // Requests the background prefab asynchronously with an empty callback, so the load
            // only warms the pool and nothing waits for it.
            ObjectPoolManager.instance.GetPrefabAsync(bgPath, Path.GetFileNameWithoutExtension(bgPath), obj => { });
            if (bgPath.Contains("/Resources/"))
                bgPath = UnityUtil.AssetPathToResourcePath(bgPath) + "_path";
            else
                bgPath = Path.GetFileNameWithoutExtension(bgPath) + "_path";
            // The stage's path cache is keyed by a region id built from the dungeon id and stage
            // id, and gets the same background path chosen above.
            STAstarPath.instance.LoadStageCache(ChannelUID.MakeRegionID(dungeon.dungeonid, stage.stageid), bgPath, !string.IsNullOrEmpty(stage.backgroundPath) ? stage.backgroundPath : dungeon.enemyPattern.backgroundPath);

            // 몬스터 풀에 담기
            stage.pattern.enemys.ForEach(enemy =>
            {
                int count = 0;
                if (!enemyCount.TryGetValue(enemy.prefabPath, out count))
                {
                    enemyCount.Add(enemy.prefabPath, 1);
                }
                else
                {
                    count++;
                    enemyCount[enemy.prefabPath] = count;
                }
            });

            // Doors share the same dictionary, so a prefab used both as an enemy and as a door is
            // counted once for each use.
            stage.pattern.doors.ForEach(door =>
            {
                int count = 0;
                if (!enemyCount.TryGetValue(door.prefabPath, out count))
                {
                    enemyCount.Add(door.prefabPath, 1);
                }
                else
                {
                    count++;
                    enemyCount[door.prefabPath] = count;
                }
            });
        }

        // 데디용 지역 사전 로드
        private bool Req_toDedicate_ReserveRegion(HostID remote, RmiContext rmiContext, List<DungeonAddress> regions)
        {
            // Prefab path to total occurrence count across all preloaded stages; it sets the pool
            // sizes reserved after loading.
            Dictionary<string, int> enemyCount = new Dictionary<string, int>();
            STAstarPath.instance.StartDedicateLoad();

            // 데드모드(실제 서버는 데드가 없음)
            if (regions == null || CommonUtil.IsEmpty(regions))
            {
                // Dungeons, and dungeons without an enemy pattern, are skipped rather than treated
                // as errors.
                DungeonData.instance.dungeons.ForEach(r =>
                {
                    if (r == null) return;
                    if (r.enemyPattern == null) return;

                    r.enemyPattern.stages.ForEach(stage =>
                    {
                        PreloadRegion(r, stage, enemyCount);
                    });
                });
            }
            else
            {
                // 서버 매칭서버용으로 받은 지역 확인
                regions.ForEach(r =>
                {
                    // Each address supplies its own dungeon and stage data, so only those stages
                    // are warmed.
                    PreloadRegion(r.dungeonData, r.stageData, enemyCount);
                });
            }
            STAstarPath.instance.FinishDedicateLoad();

            foreach (var kv in enemyCount)
            {
                // Reserves ten objects per occurrence, capped at 200. Example: a prefab counted 3
                // times reserves 30, and one counted 25 times reserves min(250, 200) = 200.
                ObjectPoolManager.instance.ReservePool(kv.Key, Path.GetFileNameWithoutExtension(kv.Key), Mathf.Min(kv.Value * 10, 200), true);
            }

            // Unused assets are released and a full collection with finalizers runs once, after
            // loading and pooling and before the ack is sent.
            Resources.UnloadUnusedAssets();
            System.GC.Collect();
            System.GC.WaitForPendingFinalizers();

            m_CSproxy.Ack_fromDedicate_ReserveRegion(HostID.HostID_Server, RmiContext.ReliableSend);
            return true;
        }

        /// <summary>
        /// Chat messages go straight to the chat data manager with no channel or mode check.
        /// </summary>
        private bool Channel_Not_Chat(HostID remote, RmiContext rmiContext, Packet.ChatData chatData)
        {
            GameSaveData.instance.chatDataManager.ChatNot(chatData);
            return true;
        }

        /// <summary>
        /// Client-only: rank changes for the local player's own group are ignored. The instance is
        /// fetched directly from the manager, so a missing instance returns quietly without the
        /// error log FindGamePlayInstance would write.
        /// </summary>
        private bool Channel_Not_PowerRankChanged(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, int rankid)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            if (GameSaveData.instance.playerData.groupuid == groupuid)
                return true;

            var instance = GamePlayInstanceManager.instance.GetInstance(channeluid);
            if (instance == null)
                return true;

            instance.playController.UpdatePowerRank(groupuid, rankid);
            return true;
        }

        /// <summary>
        /// Destroys the play instance for the channel; the call is reported as handled whatever the
        /// result.
        /// </summary>
        private bool Channel_Not_toDedicateServer_RemoveChannel(HostID remote, RmiContext rmiContext, long channeluid)
        {
            GamePlayInstanceManager.instance.DestoryInstance(channeluid);
            return true;
        }

        /// <summary>
        /// Creates the play instance with the given address, host id, champion data and
        /// dungeon/stage ids, then always acknowledges with ErrorCode.OK for that channel uid.
        /// </summary>
        private bool Channel_Req_toDedicateServer_CreateChannel(HostID remote, RmiContext rmiContext, long channeluid, DungeonAddress address, Packet.ChannelHostID channelHostID, ChannelChampionMonsterData data, int dungeonid, int stageid)
        {
            GamePlayInstanceManager.instance.CreateInstance(channeluid, address, true, channelHostID, data, dungeonid, stageid);
            m_CSproxy.Ack_fromDedicateServer_CreateChannel(HostID.HostID_Server, RmiContext.ReliableSend, Packet.ErrorCode.OK, channeluid);
            return true;
        }

        /// <summary>
        /// A failed start is only logged; the connection and process keep running.
        /// </summary>
        private bool Channel_Ack_toDedicateServer_Started(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                Debug.LogErrorFormat("dedicate start fail {0}", err);
            }
            return true;
        }

        /// <summary>
        /// Forces the position of remote characters only; the local character's own position is
        /// never overwritten by this message.
        /// </summary>
        private bool Channel_Not_ResetPosition(HostID remote, RmiContext rmiContext, long channeluid, long uid, Vector3 position)
        {
            var character = FindUnit(channeluid, uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no target. (targetuid:{0})", uid);
                return true;
            }
            if (!character.IsLocal)
                character.SetPositionForce(position);
            return true;
        }

        private bool Channel_Ack_LoadFinishChannel(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            return true;
        }

        /// <summary>
        /// Marks a channel as loaded: the dedicated root position is set first, then the controller
        /// is flagged as having its dedicated server ready.
        /// </summary>
        private bool Channel_Not_LoadFinishChannel(HostID remote, RmiContext rmiContext, long channeluid, Vector3 rootPosition)
        {
            // load finish
            var instance = FindGamePlayInstance(channeluid);
            instance.SetDedicateRootPosition(rootPosition);
            instance.playController.IsDedicatedServerReady = true;
            return true;
        }

        /// <summary>
        /// Credits a hit to an existing damage object. A zero target uid is rejected with an error
        /// before any lookup. After that the instance, the damage by uid and the target unit are
        /// resolved in order, and each missing one is logged and the message dropped.
        /// </summary>
        private bool Channel_Not_SuccessDamage(HostID remote, RmiContext rmiContext, long channeluid, int damageuid, long targetuid, float damage, bool critical, bool miss)
        {
            if (targetuid == 0)
            {
                Debug.LogErrorFormat("There is invalid targetuid == 0");
                return true;
            }


            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            Damage d = instance.damageManager.FindDamage(damageuid);
            if (d == null)
            {
                Debug.LogErrorFormat("There is no damage. (damageuid:{0})", damageuid);
                return true;
            }

            Unit target = instance.unitManager.FindUnitByUID(targetuid);
            if (target == null)
            {
                Debug.LogFormat("There is no target. (targetuid:{0})", targetuid);
                return true;
            }

            d.AttackSuccess(target, damage, critical, miss);
            return true;
        }

        /// <summary>
        /// Removes the damage with this uid from the instance's damage manager; when the instance
        /// is missing, nothing is removed.
        /// </summary>
        public bool Process_DestroyDamage(long channeluid, int damageuid)
        {
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            Damage d = instance.damageManager.PopDamage(damageuid);
            if (d != null)
            {
            }
            return true;
        }

        private bool Channel_Not_DestroyDamage(HostID remote, RmiContext rmiContext, long channeluid, int damageuid)
        {
            return Process_DestroyDamage(channeluid, damageuid);
        }

        /// <summary>
        /// Every per-channel lookup funnels through here, so any handler with an unknown channel
        /// uid produces this error log and gets null back.
        /// </summary>
        GamePlayInstance FindGamePlayInstance(long channeluid)
        {
            GamePlayInstance instance = GamePlayInstanceManager.instance.GetInstance(channeluid);
            if (instance == null)
                Debug.LogErrorFormat("There is no playInstance (channeluid:{0})", channeluid);
            return instance;
        }
        /// <summary>
        /// Returns null when the channel's instance is missing or when no unit has that uid;
        /// callers cast the result with as Character, which also gives null for non-character
        /// units.
        /// </summary>
        Unit FindUnit(long channeluid, long uid)
        {
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return null;
            return instance.unitManager.FindUnitByUID(uid);
        }

        /// <summary>
        /// Rebuilds a damage object that another host created. The instance and owner must exist,
        /// or it logs and stops. A target uid of 0 means no target, so null is passed as the
        /// target. The damage uses the given uid, the identity rotation, scale and facing.
        /// </summary>
        public bool Process_CreateDamage(long channeluid, int damageuid, long owneruid, int damageID, float damageStat, float criticalRatio, long targetuid, Vector2 position, Vector2 scale, bool isRight)
        {
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;
            Unit owner = FindUnit(channeluid, owneruid);
            if (owner == null)
            {
                Debug.LogErrorFormat("There is no owner unit for this uid. (character_uid:{0})", owneruid);
                return true;
            }

            Unit target = null;
            // A non-zero target uid that matches no unit also leaves the target null; no error is
            // logged for that case.
            if (targetuid != 0) // 타겟이 있다면 
            {
                target = FindUnit(channeluid, targetuid); // 타겟을 찾습니다
            }

            Vector3 pos = position;
            pos.z = pos.y;

            instance.damageManager.DoCreateDamageWithTarget(damageuid, owner, damageID, damageStat, criticalRatio, target, position, Quaternion.identity, scale, isRight);
            return true;
        }

        /// <summary>
        /// Ignored on the dedicated server; clients rebuild damages through Process_CreateDamage.
        /// </summary>
        private bool Channel_Not_CreateDamage(HostID remote, RmiContext rmiContext, long channeluid, int damageuid, long owneruid, int damageID, float damageStat, float criticalRatio, long targetuid, Vector2 position, Vector2 scale, bool isRight)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            return Process_CreateDamage(channeluid, damageuid, owneruid, damageID, damageStat, criticalRatio, targetuid, position, scale, isRight);
        }

        /// <summary>
        /// Syncs a character's regenerated hp and mp from the server; unknown characters are only
        /// logged.
        /// </summary>
        public bool Process_HPMP_Regen(long channeluid, long character_uid, float hp, float mp)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.status.HPMPRegenSync(hp, mp);

            return true;
        }

        private bool Channel_Not_HPMP_Regen(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, float hp, float mp)
        {
            return Process_HPMP_Regen(channeluid, character_uid, hp, mp);
        }

        /// <summary>
        /// Passes the die state to the character's status; start is forwarded unchanged to DieSync.
        /// </summary>
        public bool Process_Die(long channeluid, long character_uid, bool start)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.status.DieSync(start);
            return true;
        }

        private bool Channel_Not_Die(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, bool start)
        {
            return Process_Die(channeluid, character_uid, start);
        }

        /// <summary>
        /// Plays the named attack trigger on the character through AttackSync.
        /// </summary>
        private bool Channel_Not_Attack(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, string triggerName)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.AttackSync(triggerName);
            return true;
        }

        /// <summary>
        /// Plays social action id on the character; unknown characters are only logged.
        /// </summary>
        private bool Channel_Not_SocialAction(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, int id)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.SocialActionSync(id);
            return true;
        }

        /// <summary>
        /// Dedicated-only: applies item changes for another group, along with its AI group uid, to
        /// the channel's play controller. Changes whose groupuid matches the locally saved player
        /// group are skipped.
        /// </summary>
        private bool Channel_Not_toDedicate_UpdateItems(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, ItemChangeData itemChangeData, long aigroupuid)
        {
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                return true;
            if (GameSaveData.instance.playerData.groupuid == groupuid)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            instance.playController.UpdatePlayData(groupuid, itemChangeData, aigroupuid);
            return true;
        }

        /// <summary>
        /// Client counterpart of the dedicated item update; the local player's own group is
        /// skipped, and 0 is passed as the AI group uid.
        /// </summary>
        private bool Channel_Not_UpdateItems(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, ItemChangeData itemChangeData)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            if (GameSaveData.instance.playerData.groupuid == groupuid)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            instance.playController.UpdatePlayData(groupuid, itemChangeData, 0);
            return true;
        }

        /// <summary>
        /// Client-only: updates another group's statistics; the local group's own statistics are
        /// left as they are.
        /// </summary>
        private bool Channel_Not_UpdateStatistic(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, Statistic statistic)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            if (GameSaveData.instance.playerData.groupuid == groupuid)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            instance.playController.UpdateStatistic(groupuid, statistic);
            return true;
        }

        /// <summary>
        /// Client-only: swaps another group's spawned character data; messages about the local
        /// group are ignored.
        /// </summary>
        private bool Channel_Not_ChangeCharacter(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, SpawnedPlayerData playerData)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            if (GameSaveData.instance.playerData.groupuid == groupuid)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            instance.playController.ChangeCharacter(groupuid, playerData);
            return true;
        }

        /// <summary>
        /// Client-only PVP variant that passes item changes and an AI group uid to
        /// ChangeCharacterPVP; the local group is skipped.
        /// </summary>
        private bool Channel_Not_ChangeCharacterPVP(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, ItemChangeData itemChangeData, long aigroupuid)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            if (GameSaveData.instance.playerData.groupuid == groupuid)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            instance.playController.ChangeCharacterPVP(groupuid, itemChangeData, aigroupuid);
            return true;
        }

        /// <summary>
        /// Snaps the character to the server position before entering the wait state, so the state
        /// starts from the synced spot.
        /// </summary>
        private bool Channel_Not_Wait(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector3 pos)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.SetPositionForce(pos);
            character.WaitSync();
            return true;
        }

        /// <summary>
        /// Snaps the character to the given position, then stops its movement.
        /// </summary>
        public bool Process_StopMove(long channeluid, long character_uid, Vector3 pos)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.SetPositionForce(pos);
            character.StopMoveSync();
            return true;
        }

        private bool Channel_Not_Not_StopMove(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector3 pos)
        {
            return Process_StopMove(channeluid, character_uid, pos);
        }

        /// <summary>
        /// Applies a buff to a group within a channel. The error message shows the groupuid, but
        /// the failed lookup here is by channel uid.
        /// </summary>
        private bool Channel_Not_ApplyBuff(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, BuffInstance buffInstance)
        {
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
            {
                Debug.LogErrorFormat("There is no playinstance for this uid. (groupuid:{0})", groupuid);
                return true;
            }
            instance.playController.ApplyBuff(groupuid, buffInstance);
            return true;
        }

        /// <summary>
        /// Removes a buff from a group; the lookup and logging match ApplyBuff.
        /// </summary>
        private bool Channel_Not_RemoveBuff(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, BuffInstance buffInstance)
        {
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
            {
                Debug.LogErrorFormat("There is no playinstance for this uid. (groupuid:{0})", groupuid);
                return true;
            }
            instance.playController.RemoveBuff(groupuid, buffInstance);

            return true;
        }

        /// <summary>
        /// Dedicated-only: applies a group's dungeon address and character list to the channel's
        /// play controller.
        /// </summary>
        private bool Channel_Not_toDedicate_UpdateGroupData(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, DungeonAddress address, List<CharacterData> characterDatas)
        {
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
            {
                Debug.LogErrorFormat("There is no playinstance for this uid. (groupuid:{0})", groupuid);
                return true;
            }

            instance.playController.ApplyGroupData(groupuid, address, characterDatas);

            return true;
        }

        /// <summary>
        /// Client-only: updates one character's data for a group; unlike the item and statistic
        /// handlers, the local group is not skipped.
        /// </summary>
        private bool Channel_Not_UpdateCharacterData(HostID remote, RmiContext rmiContext, long channeluid, long groupuid, CharacterData characterData)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
            {
                Debug.LogErrorFormat("There is no playinstance for this uid. (groupuid:{0})", groupuid);
                return true;
            }

            instance.playController.UpdateCharacterData(groupuid, characterData);

            return true;
        }

        /// <summary>
        /// Remote item uses are replayed on the play controller with timing, targeting point,
        /// position and facing; uses by the local character are ignored.
        /// </summary>
        private bool Channel_Not_UseItem(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, long item_uid, ItemEffect.ECharacterTiming timing, Vector3 targetingPoint, Vector3 position, bool isRight)
        {
            if (API.Game.IsLocalCharacter(character_uid))
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance != null)
                instance.playController.Channel_Not_UseItem(character_uid, item_uid, timing, targetingPoint, position, isRight);
            return true;
        }

        /// <summary>
        /// Updates the move position of remote characters only; the local character keeps its own
        /// movement.
        /// </summary>
        private bool Channel_Not_UpdateMovePosition(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector3 pos)
        {
            if (API.Game.IsLocalCharacter(character_uid))
                return true;

            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.SetMovePositionSync(pos);
            return true;
        }

        /// <summary>
        /// Starts moving toward a target unit. A target uid of 0 is logged as an error but
        /// processing continues, so MoveToTargetSync may receive null when the target is not found.
        /// Nothing happens when the moving character is unknown.
        /// </summary>
        private bool Channel_Not_MoveToTarget(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, long target_uid)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;

            if (target_uid == 0)
            {
                Debug.LogError("target uid is 0.");
            }
            var t = FindUnit(channeluid, target_uid);
            if (character != null)
            {
                character.MoveToTargetSync(t);
            }
            return true;
        }

        /// <summary>
        /// Moves the character toward a 2D point; toAttackTarget is forwarded unchanged to
        /// MoveToSync.
        /// </summary>
        public bool Process_MoveTo(long channeluid, long character_uid, Vector2 pos, bool toAttackTarget)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.MoveToSync(pos, toAttackTarget);
            return true;
        }

        private bool Channel_Not_MoveTo(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector3 pos, bool toAttackTarget)
        {
            // The Vector3 position is converted to the Vector2 parameter, which drops z; for
            // example (4, 2, 7) becomes (4, 2).
            return Process_MoveTo(channeluid, character_uid, pos, toAttackTarget);
        }

        /// <summary>
        /// Sets the targeting point of remote characters through the WithoutSync setter; the local
        /// character's own point is left alone.
        /// </summary>
        public bool Process_SetTargetingPoint(long channeluid, long character_uid, Vector3 point)
        {
            if (API.Game.IsLocalCharacter(character_uid))
                return true;

            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.SetTargetingPointWithoutSync(point);
            return true;
        }

        private bool Channel_Not_SetTargetingPoint(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector3 point)
        {
            return Process_SetTargetingPoint(channeluid, character_uid, point);
        }

        /// <summary>
        /// Plays a hit reaction on a remote character; the local character is skipped. The
        /// blackhole duration is fixed at 1 here, while Process_DamagedResult takes it from the
        /// packet.
        /// </summary>
        private bool Channel_Not_DamagedReaction(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, bool noDamping, bool noFreeze, bool down, bool isRight, bool knockback, Vector3 knockbackVector, float blackhole, Vector3 blackholePosition)
        {
            if (API.Game.IsLocalCharacter(character_uid))
                return true;

            Character target = FindUnit(channeluid, character_uid) as Character;
            if (target == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            target.DoDamaged(noDamping, noFreeze, down, isRight, knockback, knockbackVector, blackhole, 1, blackholePosition);
            return true;
        }

        /// <summary>
        /// Applies status-only damage (hp, mp, critical, miss, attribute) with no reaction; unlike
        /// the reaction handler, the local character is not skipped.
        /// </summary>
        private bool Channel_Not_Damaged(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, float hp, float mp, bool critical, bool miss, CharacterAttribute damageAttribute)
        {
            Character target = FindUnit(channeluid, character_uid) as Character;
            if (target == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            target.status.DoDamaged(hp, mp, critical, damageAttribute, miss);
            return true;
        }

        /// <summary>
        /// Places the attacker at the given start position, then plays the attack with the given
        /// facing and trigger name.
        /// </summary>
        public bool Process_AttackTarget(long channeluid, long character_uid, Vector2 from, bool isRight, string triggerName)
        {
            Character target = FindUnit(channeluid, character_uid) as Character;
            if (target == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            target.SetPositionForce(from);
            target.DoAttack(isRight, triggerName);
            return true;
        }

        private bool Channel_Not_AttackTarget(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector2 from, bool isRight, string triggerName)
        {
            return Process_AttackTarget(channeluid, character_uid, from, isRight, triggerName);
        }

        /// <summary>
        /// Dedicated-only: starts an auto-attack. The attack target is assigned first, and it
        /// becomes null when its uid finds no Character. Then come the forced position and the
        /// facing flip, and finally AttackTargetSync with the resetDelay flag.
        /// </summary>
        private bool Channel_Not_AttackTargetStart(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector3 from, bool isRight, long attacktarget_uid, bool resetDelay)
        {
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                return true;

            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            Character attack_target = FindUnit(channeluid, attacktarget_uid) as Character;
            character.attack_target = attack_target;
            character.SetPositionForce(from);
            character.FlipToRight(isRight);
            character.AttackTargetSync(resetDelay);
            return true;
        }

        /// <summary>
        /// Snaps the character to the dodge start position before dodging along dir, so every host
        /// starts the dodge from the same point.
        /// </summary>
        private bool Channel_Not_Dodge(HostID remote, RmiContext rmiContext, long channeluid, long character_uid, Vector3 from, Vector3 dir)
        {
            Character character = FindUnit(channeluid, character_uid) as Character;
            if (character == null)
            {
                Debug.LogFormat("There is no unit for this uid. (character_uid:{0})", character_uid);
                return true;
            }

            character.SetPositionForce(from);
            character.DoDodge(dir);
            return true;
        }

        /// <summary>
        /// Client-only: passes spawn data for an enemy to the play controller; the dedicated server
        /// ignores it.
        /// </summary>
        private bool Channel_Not_SpawnEnemy(HostID remote, RmiContext rmiContext, long channeluid, SpawnedEnemyData data)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance != null)
                instance.playController.Not_SpawnEnemy(data);
            return true;
        }

        /// <summary>
        /// Returns true whether err is OK or not; nothing else is done with the result.
        /// </summary>
        private bool Channel_Ack_ConnectStandAloneClient(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                return true;
            }

            return true;
        }

        /// <summary>
        /// Dedicated-only: a player joins a channel. Their group data is copied into a new
        /// PlayerData and joined with AI group uid 0. NPC data and then player data are sent to the
        /// joiner's channel host id. Player data also includes the joiner's own character, as the
        /// inline note says.
        /// </summary>
        private bool Channel_Not_toDedicateServer_JoinChannel(HostID remote, RmiContext rmiContext, long channeluid, ChannelUserData channeluser)
        {
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                return true;
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            PlayerData playerData = new PlayerData();
            playerData.ResetGroupData(channeluser.groupdata);
            instance.playController.JoinGame(playerData, 0, null, null);
            instance.playController.SendNPCDatas(channeluser.channelHostID);
            instance.playController.SendPlayerDatas(channeluser.channelHostID); // 서버에는 자신의 캐릭터가 없으니, 내 캐릭터도 다른 사람이랑 같이 뿌려준다

            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer &&
                playerData.groupuid != GameSaveData.instance.playerData.groupuid)
            {
                var character = GameManager.character;
                if (character != null)
                {
                    m_CSproxy.Not_ResetPosition(channeluser.channelHostID, RmiContext.ReliableSend, channeluid, character.uid, character.position);
                }
            }

            return true;
        }

        /// <summary>
        /// Dedicated-only: joins a player who brings an AI group, passing that group uid and the
        /// raw group data to JoinGame after logging the joining uid and nickname.
        /// </summary>
        private bool Channel_Not_toDedicateServer_JoinChannelAI(HostID remote, RmiContext rmiContext, long channeluid, ChannelUserData channeluser, long aigroupuid)
        {
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                return true;

            Debug.LogFormat("Player join to channel. (uid:{0}, nickname:{1})", channeluser.groupdata.groupuid, channeluser.groupdata.nickname);

            PlayerData playerData = new PlayerData();
            playerData.ResetGroupData(channeluser.groupdata);
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            instance.playController.JoinGame(playerData, aigroupuid, null, channeluser.groupdata);
            return true;
        }

        /// <summary>
        /// Dedicated-only: removes a group from the channel's game when the instance exists.
        /// </summary>
        private bool Channel_Not_toDedicateServer_LeaveChannel(HostID remote, RmiContext rmiContext, long channeluid, long groupuid)
        {
            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                return true;
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance != null)
                instance.playController.LeaveGame(groupuid);
            return true;
        }

        /// <summary>
        /// Client-only: another player joined. Their spawned data and AI group uid go to JoinGame
        /// with a PlayerData built from the group data. A join of the local player's own group is
        /// ignored.
        /// </summary>
        private bool Channel_Not_JoinChannel(HostID remote, RmiContext rmiContext, long channeluid, SpawnedPlayerData playerData, long aigroupuid)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            if (playerData.groupData.groupuid == GameSaveData.instance.playerData.groupuid)
                return true;

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance == null)
                return true;

            PlayerData pd = new PlayerData();
            pd.ResetGroupData(playerData.groupData);
            instance.playController.JoinGame(pd, aigroupuid, playerData, null);
            return true;
        }

        /// <summary>
        /// Client-only: removes another group from the local play instance when it exists.
        /// </summary>
        private bool Channel_Not_LeaveChannel(HostID remote, RmiContext rmiContext, long channeluid, long groupuid)
        {
            if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
                return true;
            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            if (instance != null)
                instance.playController.LeaveGame(groupuid);
            return true;
        }

        /// <summary>
        /// Completes client login. On error the player sees the message and the disconnect flow
        /// runs; on OK the connection is flagged as ready, which in client mode happens only here.
        /// </summary>
        bool Ack_Login(HostID remote, RmiContext rmiContext, Packet.ErrorCode err)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                GameManager.OnDisconnectServer();
                return true;
            }

            custom_connected = true;
            return true;
        }

        /// <summary>
        /// Enters a channel. On error it shows the message and disconnects. Otherwise it refreshes
        /// the local character data, stores the channel host id, and then switches character data
        /// for the mode. PVP backs up the PVE data and resets the cooldown of each character's
        /// item. PVE restores the backup. The local player joins only after this switch.
        /// </summary>
        bool Channel_Ack_EnterChannel(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long channeluid, Packet.ChannelHostID channelHostID, List<CharacterData> characterDatas)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                GameManager.OnDisconnectServer();
                return true;
            }

            GameSaveData.instance.playerData.UpdateCharacterData(characterDatas);

            GamePlayInstance instance = FindGamePlayInstance(channeluid);
            instance.channelHostID = channelHostID;
            if (instance.playController.isPVP)
            {
                GameSaveData.instance.playerData.BackupPVECharacterData();
                // The cooldown reset runs over every character of the local player, keyed by each
                // character item's guid.
                foreach (var kv in GameSaveData.instance.playerData.characters)
                {
                    GameManager.instance.ResetCooltime(kv.Value.characterItem.item_guid);
                }
            }
            else
            {
                GameSaveData.instance.playerData.RestorePVECharacterData();
            }

            instance.playController.JoinGame(GameSaveData.instance.playerData, 0, null, null);
            return true;
        }

        /// <summary>
        /// A failed leave only shows the error message; unlike login or enter, it does not start
        /// the disconnect flow.
        /// </summary>
        bool Channel_Ack_LeaveChannel(HostID remote, RmiContext rmiContext, Packet.ErrorCode err, long channeluid)
        {
            if (err != Packet.ErrorCode.OK)
            {
                ShowErrorMessage(err);
                return true;
            }

            return true;
        }

        void ChannelP2PMemberLeaveHandler(Nettention.Proud.HostID memberHostID, Nettention.Proud.HostID groupHostID, int memberCount)
        {
        }

        void ChannelP2PMemberJoinHandler(Nettention.Proud.HostID memberHostID, Nettention.Proud.HostID groupHostID, int memberCount, Nettention.Proud.ByteArray customField)
        {
        }
    }
}
