/*
 * Drives the client's startup as a chain of coroutine states: connectivity, platform sign-in,
 * Firebase, remote config and version check, config download, provider authentication, login
 * server, terms, maintenance, patch and game server entry. Most state coroutines record
 * themselves, run EnterState, do their work, call GoNext, wait in ExitState and then start the
 * next state directly. States that never call GoNext themselves wait for outside code to call
 * GoNext or GoState. A lost internet connection forces the chain back to Initialize.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using Starter.Auth;
using Starter.Config;
using Starter.Servers;
using Nettention.Proud;
using SA.Android.Manifest;
using SA.Android.SupportV4.App;
using Starter.API.UI;

[RequireComponent(typeof(InternetReachabilityChecker))]
public class GUI_Intro : MonoBehaviour {
	/// <summary>
	/// Most values share their name with a state coroutine, which GoState starts by that string;
	/// StateInfo entries are looked up by this value.
	/// </summary>
	public enum State {
		Initialize,
		CheckInternet,
		InitializeGooglePlay,
		InitializeFirebase,
		InitializeRemoteConfig,
		StoreUpdateCheck,
		DownloadConfig,
		ProviderCheck,
		SelectProvider,
		Authenticate,
		LoginServerConnect,
		LoginServerConnectRetry,
		AccountChange,
		Login,
		MaintenanceCheck,
		Patch,
		GameServerConnect,
		GameServerConnectRetry,
		RestartGame,
		NeedDownloadFromStore,
		Maintenance,
		WaitGameStart,
		TermsOfService,
		EnterNickname,
		Loading,
		Blocked,
		RetryAuthenticate,
		RequestPermission,
	}

	/// <summary>
	/// Holds the inspector settings for one state. The first entry with a matching state is used,
	/// and a state with no entry skips both its delays and its events.
	/// </summary>
	[Serializable]
	public class StateInfo {
		public State	state;

		public float	EnterDelay;
		public float	ExitDelay;

		public UnityEvent	OnEnterState;
		public UnityEvent	OnExitState;
	}

	delegate IEnumerator Processor();

	public GUI_Patch guiPatch;

	public GUI_Intro() { }

	/// <summary>
	/// Releases the current state's wait in ExitState, then starts the named coroutine once that
	/// state has finished exiting.
	/// </summary>
	public void GoState(string StateName) {
		GoNext();
		StartCoroutine(DelayedCoroutine(StateName));
	}

	/// <summary>
	/// Cancels every running state at once and clears currentState, so the delayed start has
	/// nothing to wait for.
	/// </summary>
	public void GoStateForce(string stateName) {
		StopAllCoroutines();
		currentState = null;
		StartCoroutine(DelayedCoroutine(stateName));
	}

	public void GoNext() {
		next = true;
	}

	#region Internet Reachability checker
	[SerializeField] private InternetReachabilityChecker internetChecker = null;
	void Awake() {
		// RequireComponent keeps an InternetReachabilityChecker on this object, so GetComponent
		// finds it.
		internetChecker = GetComponent<InternetReachabilityChecker>();
		internetChecker.OnChanged.AddListener(OnInternetReachabilityChanged);
	}

	private void OnInternetReachabilityChanged() {
		Debug.LogFormat("InternetReachability state changed to '{0}'!!", internetChecker.networkReachability);

		// A drop to NotReachable restarts the whole sequence from Initialize, whatever state is
		// running.
		if(internetChecker.networkReachability == NetworkReachability.NotReachable) {
			//인터넷 연결이 단절됨
			GoStateForce("Initialize");
		}
	}
	#endregion

	#region State Processer
	public List<StateInfo> stateInfos = new List<StateInfo>();

	/// <summary>
	/// EnterState clears next, GoNext sets it, and ExitState waits on it. currentState is null
	/// between states, which is how DelayedCoroutine knows the previous state has exited.
	/// </summary>
	bool next;
	State? currentState = null;

	void OnEnable() {
		StartCoroutine(Initialize());
	}

	void SetCurrentState(State state, out StateInfo stateInfo) {
		currentState = state;

		stateInfo = stateInfos.Find((r) => { return r.state == state; } );

		Debug.LogFormat("EnterState : {0}", state.ToString());
	}

	IEnumerator DelayedCoroutine(string stateName) {
		float beginDelay = Time.unscaledTime;

		// Waits until the current state has exited, but for at most 3 seconds of unscaled time. It
		// then stops every coroutine, including any state still exiting, before starting the new
		// one.
		yield return new WaitWhile(() => currentState != null && (Time.unscaledTime - beginDelay) < 3.0f);

		StopAllCoroutines();

		StartCoroutine(stateName);
	}

	IEnumerator EnterState(StateInfo info) {
		// Cleared first so that a GoNext left over from the previous state cannot skip this
		// state's exit wait.
		next = false;

		if (info != null) {
			yield return new WaitForSeconds(info.EnterDelay);

			info.OnEnterState.Invoke();
		}
	}

	IEnumerator ExitState(StateInfo info) {
		// Blocks until GoNext, then applies the exit delay and event. Clearing currentState comes
		// last because that is what releases a pending DelayedCoroutine.
		yield return new WaitUntil(() => next);

		if (info != null) {
			yield return new WaitForSeconds(info.ExitDelay);
			info.OnExitState.Invoke();
		}

		Debug.LogFormat("ExitState  : {0}", currentState != null ? currentState.ToString() : "Unknown");
		currentState = null;
	}

	IEnumerator Initialize() {
		StateInfo stateInfo;
		SetCurrentState( State.Initialize, out stateInfo );
		yield return EnterState(stateInfo);

		// Initialize is re-entered after a lost connection, so any message box still open is
		// closed first.
		MessageBox.CloseCurrent();

		authRetryCount = 0;

		//안드로이드에서는 READ_PHONE_STATE권한을 요청
		if( AN_ActivityCompat.CheckSelfPermission( AMM_ManifestPermission.READ_PHONE_STATE ) == AN_ActivityCompat.PERMISSION_DENIED ) {
			// GoState sets next, so the ExitState below returns at once and the chosen state
			// starts after it.
			GoState("RequestPermission");
		} else {
			GoState("CheckInternet");
		}

		yield return ExitState(stateInfo);
	}

	IEnumerator RequestPermission() {
		StateInfo stateInfo;
		SetCurrentState( State.RequestPermission, out stateInfo );
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);

		// Runs only after outside code calls GoNext; Initialize then checks the permission again.
		StartCoroutine(Initialize());
	}

	IEnumerator CheckInternet() {
		StateInfo stateInfo;
		SetCurrentState(State.CheckInternet, out stateInfo);
		yield return EnterState(stateInfo);

		if (internetChecker.networkReachability == NetworkReachability.NotReachable)
		{
			ServerBase.ShowErrorMessage(Packet.ErrorCode.NetworkNotUsable, null);
		}

		// Polls every frame until the network is reachable. The error message is shown once, and
		// only when the network starts out unreachable.
		yield return new WaitWhile(() => { return internetChecker.networkReachability == NetworkReachability.NotReachable; });
		GoNext();

		yield return ExitState(stateInfo);

		StartCoroutine(InitializeGooglePlay());
	}

	IEnumerator InitializeGooglePlay() {
		StateInfo stateInfo;
		SetCurrentState(State.InitializeGooglePlay, out stateInfo);
		yield return EnterState(stateInfo);

		yield return AuthBase<GooglePlay>.instance.LoginProcess();

		GoNext();

		yield return ExitState(stateInfo);

		StartCoroutine(InitializeFirebase());
	}

	IEnumerator InitializeFirebase() {
		StateInfo stateInfo;
		SetCurrentState(State.InitializeFirebase, out stateInfo);
		yield return EnterState(stateInfo);

		yield return FirebaseApp.instance.CoInitialize();

		GoNext();

		yield return ExitState(stateInfo);

		// Without an initialized Firebase app, the sequence goes to RestartGame instead of remote
		// config.
		if (FirebaseApp.IsInitialized) {
			FirebaseAuth.Initialize();
			//파이어베이스가 초기화 됐다면 원격 설정을 불러옴
			StartCoroutine(InitializeRemoteConfig());
		} else {
			StartCoroutine(RestartGame());
		}
	}

	IEnumerator InitializeRemoteConfig() {
		StateInfo stateInfo;
		SetCurrentState(State.InitializeRemoteConfig, out stateInfo);
		yield return EnterState(stateInfo);

		//원격 설정을 불러옴
		yield return RemoteConfig.instance.CoFetch();

		//원격 설정을 불러왔다면 버전 체크를 함
		if(RemoteConfig.IsFetched) {
			// The version info falls back to an empty string when the key is missing.
			VersionManager.Initialize(RemoteConfig.GetString( "version_info", string.Empty ));
		}

		GoNext();
		yield return ExitState(stateInfo);

		if (RemoteConfig.IsFetched) {
			StartCoroutine(StoreUpdateCheck());
		} else {
			//원격 설정을 불러오지 못했다면 게임을 다시 시작한다.
			StartCoroutine(RestartGame());
		}
	}

	// 스토어 업데이트가 필요한지 확인함
	IEnumerator StoreUpdateCheck() {
		StateInfo stateInfo;
		SetCurrentState(State.StoreUpdateCheck, out stateInfo);
		yield return EnterState(stateInfo);

		GoNext();
		yield return ExitState(stateInfo);

		// MustPatch, derived from the fetched version info, sends the player to the store instead
		// of continuing.
		if (VersionManager.MustPatch) {
			StartCoroutine(NeedDownloadFromStore());
		} else {
			StartCoroutine(DownloadConfig());
		}
	}

	//설정을 다운로드 하는 State
	IEnumerator DownloadConfig() {
		StateInfo stateInfo;
		SetCurrentState(State.DownloadConfig, out stateInfo);

		// Checks reachability again, before the enter delay and events run and ahead of the config
		// download.
		yield return internetChecker.ForceCheckState(true);
		yield return EnterState(stateInfo);

		yield return guiPatch.CoDownloadConfig();

		GoNext();
		yield return ExitState(stateInfo);

		StartCoroutine(ProviderCheck());
	}

	IEnumerator ProviderCheck() {
		StateInfo stateInfo;
		SetCurrentState(State.ProviderCheck, out stateInfo);
		yield return EnterState(stateInfo);

		GoNext();
		yield return ExitState(stateInfo);

		// With no saved provider the player has to pick one, and SelectProvider waits for outside
		// code to move on.
		if (GameSaveData.AuthProvider == AuthProviderType.None) {
			StartCoroutine(SelectProvider());
		} else {
			StartCoroutine(Authenticate());
		}
	}

	IEnumerator SelectProvider() {
		StateInfo stateInfo;
		SetCurrentState(State.SelectProvider, out stateInfo);
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);
	}

	int authRetryCount = 0;
	IEnumerator Authenticate() {
		StateInfo stateInfo;
		SetCurrentState(State.Authenticate, out stateInfo);
		yield return EnterState(stateInfo);

		bool LoginSuccess = false;

		yield return internetChecker.ForceCheckState(true);

		switch (GameSaveData.AuthProvider) {
			case AuthProviderType.Guest:
				{
					// Guest sign-in needs no provider call and counts as a success straight away.
					LoginSuccess = true;
				}
				break;
			case AuthProviderType.Google:
				{
					yield return AuthBase<GoogleAuth>.instance.LoginProcess();

					LoginSuccess = AuthBase<GoogleAuth>.instance.IsLoginSuccess;
				}
				break;
			case AuthProviderType.Facebook:
				{
					yield return AuthBase<Starter.Auth.Facebook>.instance.LoginProcess();

					LoginSuccess = AuthBase<Starter.Auth.Facebook>.instance.IsLoginSuccess;
				}
				break;
			case AuthProviderType.GooglePlay:
				{
					yield return AuthBase<GooglePlay>.instance.LoginProcess();

					LoginSuccess = AuthBase<GooglePlay>.instance.IsLoginSuccess;
				}
				break;
			default:
				Debug.LogError("AuthProvider info is not setted.");
				break;
		}

		if (LoginSuccess) {
			yield return FirebaseAuth.SignInWithProviderAsync(GameSaveData.AuthProvider);
		}

		GoNext();

		yield return ExitState(stateInfo);

		// Success needs both the provider login and Firebase authorization. If only the provider
		// succeeded, it is logged out before RetryAuthenticate, which then waits for outside code
		// to choose the next state.
		if (LoginSuccess && FirebaseAuth.IsAuthorized) {
			StartCoroutine(LoginServerConnect());
		} else {
			Debug.LogErrorFormat("Provider: {0}, LoginSuccess: {1}, Firebase Authorized: {2}",
				GameSaveData.AuthProvider, LoginSuccess, FirebaseAuth.IsAuthorized);

			if (LoginSuccess) {
				Starter.API.Auth.LogoutProvider();
			}

			StartCoroutine(RetryAuthenticate());
		}
	}

	IEnumerator RetryAuthenticate() {
		StateInfo stateInfo;
		SetCurrentState(State.RetryAuthenticate, out stateInfo);
		yield return EnterState(stateInfo);

		yield return internetChecker.ForceCheckState(true);
		yield return ExitState(stateInfo);
	}

	IEnumerator LoginServerConnect() {
		StateInfo stateInfo;
		SetCurrentState(State.LoginServerConnect, out stateInfo);
		yield return EnterState(stateInfo);

		// Keeps trying until connected, or until GoNext is called from elsewhere; each failed
		// attempt waits 5 seconds before the next Connect.
		while( !next ) {
			LoginServer.Connect();

			yield return new WaitWhile(() => LoginServer.IsConnecting);

			if( LoginServer.IsConnected ) break;

			//이미 접속 시도 중이거나, 접속 실패 시 5초 간 재접속 시도를 하지 않음
			yield return new WaitForSeconds(5.0f);
		}

		GoNext();

		yield return ExitState(stateInfo);

		StartCoroutine(WaitGameStart());
	}

	//계정 전환이 완료되었을 때 거치는 단계
	IEnumerator AccountChange() {
		StateInfo stateInfo;
		SetCurrentState(State.AccountChange, out stateInfo);
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);
	}

	IEnumerator WaitGameStart() {
		StateInfo stateInfo;
		SetCurrentState(State.WaitGameStart, out stateInfo);
		yield return EnterState(stateInfo);

		// Checks the login server every second while waiting for outside code to continue. On a
		// disconnect it returns to LoginServerConnect through GoState, which also sets next and so
		// ends this state's exit wait.
		while( !next ) {
			if( !LoginServer.IsConnected ) {
				GoState("LoginServerConnect");
				break;
			}

			yield return new WaitForSeconds(1.0f);
		}

		yield return ExitState(stateInfo);
	}

	/// <summary>
	/// No other state here starts Login; GoState or GoStateForce can start it by name.
	/// </summary>
	IEnumerator Login() {
		StateInfo stateInfo;
		SetCurrentState(State.Login, out stateInfo);
		yield return EnterState(stateInfo);

		LoginServer.Login();

		yield return new WaitUntil(() => LoginServer.IsLoginDone);

		GoNext();

		yield return ExitState(stateInfo);

		// 로그인 차단
		if(LoginServer.instance.m_loginBlockData != null) {
			StartCoroutine(Blocked());
		} else if(LoginServer.IsLoginSuccess) {
			//로그인 성공
			if (!GameSaveData.instance.termsOfServiceResult) {
				StartCoroutine(TermsOfService());
			} else {
				StartCoroutine(MaintenanceCheck());
			}
		} else if(LoginServer.LastConnectionError == ErrorType.ProtocolVersionMismatch) {
			//버전 체크 실패
			StartCoroutine(NeedDownloadFromStore());
		} else {
      //로그인 실패
			StartCoroutine(WaitGameStart());
		}
	}

	IEnumerator TermsOfService() {
		StateInfo stateInfo;
		SetCurrentState(State.TermsOfService, out stateInfo);
		yield return EnterState(stateInfo);

		// Waits until termsOfServiceResult becomes true.
		yield return new WaitUntil(() => GameSaveData.instance.termsOfServiceResult);

		GoNext();

		yield return ExitState(stateInfo);

		StartCoroutine(MaintenanceCheck());
	}

	IEnumerator MaintenanceCheck() {
		StateInfo stateInfo;
		SetCurrentState(State.MaintenanceCheck, out stateInfo);
		yield return EnterState(stateInfo);

		GoNext();
		yield return ExitState(stateInfo);

		// Maintenance applies only to Normal login users; other user types go on to Patch.
		if (RemoteConfig.IsMaintenance && Starter.API.Game.loginUserType == LoginUserType.Normal) {
			StartCoroutine(Maintenance());
		} else {
			StartCoroutine(Patch());
		}
	}

	IEnumerator Patch() {
		StateInfo stateInfo;
		SetCurrentState(State.Patch, out stateInfo);
		yield return EnterState(stateInfo);

		yield return guiPatch.CoInit();

		GoNext();

		yield return ExitState(stateInfo);

		StartCoroutine(GameServerConnect());
	}

	IEnumerator Maintenance() {
		StateInfo stateInfo;
		SetCurrentState(State.Maintenance, out stateInfo);
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);
	}

	IEnumerator Blocked() {
		StateInfo stateInfo;
		SetCurrentState(State.Blocked, out stateInfo);
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);
	}

	IEnumerator GameServerConnect() {
		StateInfo stateInfo;
		SetCurrentState(State.GameServerConnect, out stateInfo);
		yield return EnterState(stateInfo);

		// Uses the address, port and token handed out by the login server.
		GameServer.Connect(LoginServer.instance.gameServerAddress, LoginServer.instance.gameServerPort, LoginServer.instance.Token);

		yield return new WaitUntil(() => GameServer.instance.IsLoginDone);

		GoNext();

		yield return ExitState(stateInfo);

		// A failed game login gets one retry in GameServerConnectRetry. A first login goes to
		// nickname entry; otherwise Loading starts once the server reports the game startable,
		// which is waited for after currentState has already been cleared.
		if (!GameServer.instance.IsLoginSuccess) {
			StartCoroutine(GameServerConnectRetry());
		} else {
			if (GameServer.instance.IsFirstLogin) {
				StartCoroutine(EnterNickname());
			} else {
				yield return new WaitUntil(() => GameServer.instance.IsGameStartable);

				StartCoroutine(Loading());
			}
		}
	}

	IEnumerator GameServerConnectRetry() {
		StateInfo stateInfo;
		SetCurrentState( State.GameServerConnectRetry, out stateInfo );
		yield return EnterState(stateInfo);

		// Waits 2 seconds, then tries once more with the same login server details; a second
		// failure restarts the game.
		yield return new WaitForSeconds(2);
		GameServer.Connect(LoginServer.instance.gameServerAddress, LoginServer.instance.gameServerPort, LoginServer.instance.Token);

		yield return new WaitUntil(() => GameServer.instance.IsLoginDone);

		GoNext();

		yield return ExitState(stateInfo);

		// 접속에 실패하면 종료한다. 재시작
		if (!GameServer.instance.IsLoginSuccess) {
			StartCoroutine(RestartGame());
		}
	}

	IEnumerator EnterNickname() {
		StateInfo stateInfo;
		SetCurrentState( State.EnterNickname, out stateInfo );
		yield return EnterState(stateInfo);

		// There is no GoNext here, so after the game becomes startable ExitState still waits for
		// outside code to call GoNext before Loading starts.
		yield return new WaitUntil(() => GameServer.instance.IsGameStartable);

		yield return ExitState(stateInfo);

		StartCoroutine(Loading());
	}

	/// <summary>
	/// Loading, RestartGame, NeedDownloadFromStore, Maintenance and Blocked start no further state.
	/// They fire their enter events and then wait for an outside GoNext.
	/// </summary>
	IEnumerator Loading() {
		StateInfo stateInfo;
		SetCurrentState( State.Loading, out stateInfo );
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);
	}

	IEnumerator RestartGame() {
		StateInfo stateInfo;
		SetCurrentState(State.RestartGame, out stateInfo);
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);
	}

	IEnumerator NeedDownloadFromStore() {
		StateInfo stateInfo;
		SetCurrentState(State.NeedDownloadFromStore, out stateInfo);
		yield return EnterState(stateInfo);

		yield return ExitState(stateInfo);
	}
	#endregion
}
