// Stand-in for the game's scene files (stubs/, not the engine's scenes): the root objects of each
// scene with the components and inspector values the code reads. The window scenes GUISceneManager
// opens are built by their areas' files (Scenes.<Area>.cs), each registering its scenes with Window.
using System;
using System.Collections.Generic;
using System.Linq;
using Starter.Auth;
using Starter.Messaging;
using Starter.Servers;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The window scenes by name, each with what builds its roots; set by the areas' static fields.</summary>
    static Dictionary<string, Action> s_Windows;

    /// <summary>The window scenes loaded with the game (GUISceneData.defaultActive): the screens always on.</summary>
    static HashSet<string> s_DefaultActive;

    /// <summary>Lists a window scene for GUISceneManager (the Menu scene's sceneList) with what builds its roots.</summary>
    static bool Window(string sceneName, Action build, bool defaultActive = false)
    {
        if (s_Windows == null)
        {
            s_Windows = new Dictionary<string, Action>();
            s_DefaultActive = new HashSet<string>();
        }
        s_Windows[sceneName] = build;
        if (defaultActive)
            s_DefaultActive.Add(sceneName);
        return true;
    }

    public static void Build(Scene scene)
    {
        Action window;
        switch (scene.name)
        {
            case "Logo": new GameObject("Logo", typeof(Logo)); break;
            case "Menu": BuildMenu(); break;
            // The field's objects are made by the code as it enters the field (GamePlayInstanceManager).
            case "Play": BuildPlay(); break;
            default:
                if (s_Windows != null && s_Windows.TryGetValue(scene.name, out window))
                    window();
                else
                    Debug.LogWarningFormat("Scene '{0}' has no root objects here.", scene.name);
                break;
        }
    }

    /// <summary>
    /// The Play scene's camera and path finder, and the stages' prefabs the data tables name (Resources/Data/EnemyPatterns):
    /// a fixed background with a blank floor (its walkable grid is Resources/Prefabs/Background/Town_path).
    /// </summary>
    static void BuildPlay()
    {
        new GameObject("Main Camera", typeof(Camera), typeof(AudioListener)).tag = "MainCamera";
        Root<STAstarPath>("A*");
        var background = EngineLoop.CreatePrefab("Town", typeof(Background)).GetComponent<Background>();
        background.HeightScaleToFit = false;
        background.batchType = Background.BatchType.Fixed;
        // Its one floor piece (its field, as the dedicated server reads it from the prefab), a blank sprite as wide and high as the walkable grid (8 by 2 units around the origin).
        var floor = new GameObject("Floor", typeof(SpriteRenderer)).GetComponent<SpriteRenderer>();
        floor.transform.SetParent(background.transform, false);
        floor.sprite = Resources.Load<Sprite>("Prefabs/Background/Town_floor");
        floor.transform.localScale = new Vector3(8f / floor.sprite.bounds.size.x, 2f / floor.sprite.bounds.size.y, 1f);
        background.fields.Add(floor.gameObject);
        Resources.Register("Prefabs/Background/Town", background.gameObject);

        // The characters' prefabs the data tables name (Resources/Data/CharacterDataManager): a body with its
        // status, controllers, a melee attack (Resources/Data/DamageDataManager) and a blank sprite whose animator
        // has the states the code triggers, their state scripts (the move state walks the path), and the attack
        // and die clips' events handed to the character (SendAnimEventToCharacter -> OnAttackEvent, OnDieEvent).
        var controller = new RuntimeAnimatorController();
        foreach (string trigger in new[] { "move", "arrive", "wait", "attack", "die" })
            controller.parameters.Add(new AnimatorControllerParameter { name = trigger, type = AnimatorControllerParameterType.Trigger });
        controller.animationClips = new[] { new AnimationClip { name = "Wait", isLooping = true }, new AnimationClip { name = "move", isLooping = true },
            new AnimationClip { name = "attack", length = 0.5f,
                events = new[] { new AnimationEvent { time = 0.2f, functionName = "SendEvent", stringParameter = "OnAttackEvent", floatParameter = 1f } } },
            new AnimationClip { name = "die", length = 0.5f, events = new[] { new AnimationEvent { time = 0.5f, functionName = "SendEvent", stringParameter = "OnDieEvent" } } } };
        controller.behaviours["Wait"] = new List<StateMachineBehaviour> { ScriptableObject.CreateInstance<CharacterWaitBehaviour>() };
        controller.behaviours["move"] = new List<StateMachineBehaviour> { ScriptableObject.CreateInstance<CharacterMoveBehaviour>() };
        controller.behaviours["attack"] = new List<StateMachineBehaviour> { ScriptableObject.CreateInstance<CharacterAttackBehaviour>() };
        controller.transitions["arrive"] = "Wait";
        controller.transitions["wait"] = "Wait";
        var hero = EngineLoop.CreatePrefab("Hero", typeof(Status), typeof(Character), typeof(MeleeAttack), typeof(Controller_AI), typeof(Controller_User));
        var slime = EngineLoop.CreatePrefab("Slime", typeof(Status), typeof(Character), typeof(MeleeAttack), typeof(Controller_AI));
        slime.layer = LayerMask.NameToLayer("Enemy");
        slime.GetComponent<Controller_AI>().AI_Type = Controller_AI.Type.NoFirstAttack;
        foreach (var body in new[] { hero, slime })
        {
            body.GetComponent<MeleeAttack>().damageID = 1;
            var sprite = new GameObject("Sprite", typeof(SpriteRenderer), typeof(Animator), typeof(SendAnimEventToCharacter));
            sprite.transform.SetParent(body.transform, false);
            sprite.GetComponent<Animator>().runtimeAnimatorController = controller;
        }
        Resources.Register("Prefabs/Character/Hero", hero);
        Resources.Register("Prefabs/Character/Slime", slime);
        var portal = EngineLoop.CreatePrefab("Portal", typeof(NPC_Door));
        portal.layer = LayerMask.NameToLayer("Door");
        Resources.Register("Prefabs/Door/Portal", portal);

        // The numbers a hit, a heal or a reward shows above a character: plain text popups.
        var popup = EngineLoop.CreatePrefab("DamageText", typeof(RectTransform));
        Ui<TextMeshProUGUI>("Text", popup.transform);
        Root<DamagePopup>("DamagePopup").normalDamage = popup;

        // The name and health bar a character is given as it spawns (PlayController.SetAboveHeadInfo).
        var aboveHead = EngineLoop.CreatePrefab("AboveHeadInfo", typeof(RectTransform), typeof(GUI_InfoAboveHead)).GetComponent<GUI_InfoAboveHead>();
        var characterInfo = Ui<RectTransform>("Character", aboveHead.transform);
        aboveHead.characterObject = new ObjectInfo { rootObject = characterInfo.gameObject,
            name = Ui<TextMeshProUGUI>("Name", characterInfo), hpGauge = Ui<Image>("HP", characterInfo) };
        aboveHead.enemyObject = new ObjectInfo();
        aboveHead.npcObject = new ObjectInfo();
        aboveHead.doorObject = new ObjectInfo();
        Resources.Register("Prefab/ETC/AboveHeadInfo", aboveHead.gameObject);
        // The bridge from game, inventory and quest callbacks to UI game events, and the notifications' order its quest events wait for.
        Root<DoozyEventSender>("DoozyEventSender");
        Root<GUI_NotificationDisplayOrder>("GUI_NotificationDisplayOrder");
        BuildPlayCombat();
        BuildPlayDungeons();
        BuildPlayQuests();
    }

    static T Root<T>(string name) where T : Component
    {
        return new GameObject(name, typeof(T)).GetComponent<T>();
    }

    static T Ui<T>(string name, Transform parent) where T : Component
    {
        var go = new GameObject(name, typeof(RectTransform), typeof(T));
        go.transform.SetParent(parent, false);
        return go.GetComponent<T>();
    }

    static void BuildMenu()
    {
        // Patch settings: the download server is the served folder (addresses relative to it).
        var config = ScriptableObject.CreateInstance<GameConfig>();
        config.patchUrl = string.Empty;
        config.defaultLanguage = string.Empty;

        var servers = ScriptableObject.CreateInstance<ServersConfig>();
        servers.m_prefabs.Add(EngineLoop.CreatePrefab("LoginServer", typeof(LoginServer), typeof(DontDestroyObject)));
        servers.m_prefabs.Add(EngineLoop.CreatePrefab("GameServer", typeof(GameServer), typeof(DontDestroyObject)));
        servers.m_prefabs.Add(EngineLoop.CreatePrefab("ChannelServer", typeof(ChannelServer), typeof(DontDestroyObject)));
        servers.m_prefabs.Add(EngineLoop.CreatePrefab("GuildServer", typeof(GuildServer), typeof(DontDestroyObject)));
        servers.m_prefabs.Add(EngineLoop.CreatePrefab("MessengerServer", typeof(MessengerServer), typeof(DontDestroyObject)));

        var gameManager = Root<GameManager>("GameManager");
        gameManager.serverConfig = servers;
        Root<LoginServer>("LoginServer");
        // The pool's damage object (ObjectPoolManager.Initialize): what an attack's hit is made of.
        Resources.Register("Prefab/ETC/DamagePrefab", EngineLoop.CreatePrefab("DamagePrefab", typeof(Damage), typeof(AudioSource)));
        Resources.Register("Prefab/ETC/BuffPrefab", EngineLoop.CreatePrefab("BuffPrefab", typeof(Buff)));
        Root<ObjectPoolManager>("ObjectPoolManager");
        Root<AudioManager>("AudioManager");
        var quests = Root<QuestAcceptor>("QuestAcceptor");
        quests.questUnitMarkPath = "Assets/Prefabs/Quest/QuestUnitMark.prefab";
        quests.acceptableMarkPath = "Assets/Prefabs/Quest/AcceptableMark.prefab";
        quests.cantCompleteMarkPath = "Assets/Prefabs/Quest/CantCompleteMark.prefab";
        quests.completableMarkPath = "Assets/Prefabs/Quest/CompletableMark.prefab";
        quests.boardMarkPath = "Assets/Prefabs/Quest/BoardMark.prefab";
        quests.lockMarkPath = "Assets/Prefabs/Quest/LockMark.prefab";
        DialogBox(gameManager.transform);
        Root<RewardManager>("RewardManager");
        Root<Purchaser>("Purchaser");
        new GameObject("SlangFilter", typeof(GameManager).Assembly.GetType("SlangFilter"));
        Root<GameInitializer>("GameInitializer").gameConfig = config;
        var windows = Root<GUISceneManager>("GUISceneManager");
        windows.sceneList = (s_Windows != null ? s_Windows.Keys : Enumerable.Empty<string>()).Select(r => new GUISceneData { sceneName = r, defaultActive = s_DefaultActive.Contains(r) }).ToList();
        // The message boxes live with the scene manager, which outlives the Menu scene (one of each category).
        MessageBox("MessageBox", GUI_MessageBox.Category.Normal, windows.transform);
        MessageBox("TopDownMessageBox", GUI_MessageBox.Category.TopDown, windows.transform);
        Root<GoogleAuth>("GoogleAuth").gameConfig = config;
        Root<GooglePlay>("GooglePlay");
        Root<Starter.Auth.Facebook>("Facebook");
        Root<FirebaseAuth>("FirebaseAuth");
        Root<FirebaseMessaging>("FirebaseMessaging");
        Root<FirebaseDynamicLinks>("FirebaseDynamicLinks").kDynamicLinksDomain = "https://links.example";
        new GameObject("Main Camera", typeof(Camera), typeof(AudioListener));

        var canvas = new GameObject("Canvas", typeof(RectTransform)).transform;

        var patch = Ui<GUI_Patch>("GUI_Patch", canvas);
        patch.config = config;
        patch.assetBundleManifestNames = new List<string> { "Android" };
        patch.progressGauge = Ui<Image>("Gauge", patch.transform);
        patch.progressText = Ui<TextMeshProUGUI>("Progress", patch.transform);

        var introObject = new GameObject("GUI_Intro", typeof(RectTransform), typeof(InternetReachabilityChecker), typeof(GUI_Intro));
        introObject.transform.SetParent(canvas, false);
        introObject.GetComponent<InternetReachabilityChecker>().checkURL = "loginserver.txt";
        var intro = introObject.GetComponent<GUI_Intro>();
        intro.guiPatch = patch;

        // The provider buttons: a choice goes on to sign-in.
        var selectProvider = Ui<GUI_SelectProvider>("GUI_SelectProvider", canvas);
        selectProvider.OnSelected.AddPersistentListener(new UnityAction(() => intro.GoState("Authenticate")));

        // The login's cases: the terms of service to accept, the notice of a blocked account (shown in the Blocked
        // state), the account change by ID and code (after the nickname, the first input field).
        var terms = Ui<GUI_TermsOfService>("GUI_TermsOfService", canvas);
        terms.termsOfService = Ui<Toggle>("Terms", terms.transform);
        terms.personalInformationProtectionPolicy = Ui<Toggle>("Privacy", terms.transform);
        var blocked = Ui<GUI_LoginBlockNotify>("GUI_LoginBlockNotify", canvas);
        blocked.m_textLarge = Ui<TextMeshProUGUI>("Date", blocked.transform);
        blocked.m_textComment = Ui<TextMeshProUGUI>("Comment", blocked.transform);
        blocked.gameObject.SetActive(false);
        var blockedState = new GUI_Intro.StateInfo { state = GUI_Intro.State.Blocked, OnEnterState = new UnityEvent(), OnExitState = new UnityEvent() };
        blockedState.OnEnterState.AddPersistentListener(new UnityAction(() =>
        {
            blocked.m_loginserver = LoginServer.instance;
            blocked.gameObject.SetActive(true);
            Debug.LogFormat("[GUI_LoginBlockNotify] {0} {1}", blocked.m_textLarge.text, blocked.m_textComment.text);
        }));
        intro.stateInfos.Add(blockedState);
        var nickname = Ui<GUI_CreateGroupNickname>("GUI_CreateGroupNickname", canvas);
        nickname.textNickname = Ui<TMP_InputField>("Nickname", nickname.transform);
        nickname.buttonCreate = Ui<Button>("Create", nickname.transform);
        var accountChange = Ui<GUI_AccountChange>("GUI_AccountChange", canvas);
        accountChange.input_ID = Ui<TMP_InputField>("ID", accountChange.transform);
        accountChange.input_Code = Ui<TMP_InputField>("Code", accountChange.transform);

        // The loading screen starts the game when the intro reaches its Loading state.
        var loading = Ui<GUI_Loading>("GUI_Loading", canvas);
        loading.ImageGuide = Ui<Image>("Guide", loading.transform);
        loading.arrImageGuide = new[] { Resources.Load<Sprite>("LoadingGuide") };
        loading.imageProgress = Ui<Image>("Progress", loading.transform);
        loading.effect = Ui<Image>("Effect", loading.transform).rectTransform;
        loading.progressPercent = Ui<TextMeshProUGUI>("Percent", loading.transform);
        var loadingState = new GUI_Intro.StateInfo { state = GUI_Intro.State.Loading, OnEnterState = new UnityEvent(), OnExitState = new UnityEvent() };
        loadingState.OnEnterState.AddPersistentListener(new UnityAction(loading.StartGame));
        intro.stateInfos.Add(loadingState);
    }

    /// <summary>
    /// A message box of one category with its texts and buttons; the typed `call GUI_MessageBox.Yes` (No, OK, Cancel,
    /// Close, Custom_Red ...) presses one. Drawn as a log line: its title, message and the buttons it shows.
    /// </summary>
    static void MessageBox(string name, GUI_MessageBox.Category category, Transform parent)
    {
        var box = Ui<GUI_MessageBox>(name, parent);
        box.m_category = category;
        box.textTitle = Ui<TextMeshProUGUI>("Title", box.transform);
        box.textMessage = Ui<TextMeshProUGUI>("Message", box.transform);
        box.buttonOK = Ui<Button>("OK", box.transform).gameObject;
        box.buttonYes = Ui<Button>("Yes", box.transform).gameObject;
        box.buttonNo = Ui<Button>("No", box.transform).gameObject;
        box.buttonCancel = Ui<Button>("Cancel", box.transform).gameObject;
        box.buttonClose = Ui<Button>("Close", box.transform).gameObject;
        box.buttonCustomRed = Ui<Button>("Custom_Red", box.transform).gameObject;
        box.textButtonCustomRed = Ui<TextMeshProUGUI>("Text", box.buttonCustomRed.transform);
        box.buttonCustomBlue = Ui<Button>("Custom_Blue", box.transform).gameObject;
        box.textButtonCustomBlue = Ui<TextMeshProUGUI>("Text", box.buttonCustomBlue.transform);
        box.buttonCustomYellow = Ui<Button>("Custom_Yellow", box.transform).gameObject;
        box.textButtonCustomYellow = Ui<TextMeshProUGUI>("Text", box.buttonCustomYellow.transform);
        box.OnShow = new UnityEvent();
        box.OnHide = new UnityEvent();
        box.OnShow.AddPersistentListener(new UnityAction(() => Debug.LogFormat("[{0}] {1}: {2} [{3}]", name, box.textTitle.text, box.textMessage.text,
            string.Join(" ", new[] { box.buttonOK, box.buttonYes, box.buttonNo, box.buttonCancel, box.buttonClose, box.buttonCustomRed, box.buttonCustomBlue, box.buttonCustomYellow }
                .Where(r => r.activeSelf).Select(r => r.name)))));
    }
}
