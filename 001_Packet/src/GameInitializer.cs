/*
 * Prepares the game at startup and loads resources for dedicated-server mode. In Awake it records
 * the singleton and logs application info. In play mode only, it then applies the configured
 * language, a 30 fps target with vSync off, and the ETC1 canvas shader. Initialize sets up the
 * object pool. In dedicated-server mode it loads the Play scene from a bundle, then reserves
 * costume pools, initializes the packet sender and connects to the channel server, in that order.
 * PreloadRegion loads a stage's background and path cache and tallies prefab paths into a
 * dictionary owned by the caller.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Collections.Generic;
using Starter;
using Starter.Network;
using DoozyUI;
using System.IO;

using UnityObject = UnityEngine.Object;
using Starter.Servers;

public class GameInitializer : MonoBehaviour
{
    private static GameInitializer _instance;
    public static GameInitializer instance => _instance;

    /// <summary>
    /// Read in Awake, and defaultLanguage must not be null because Trim is called on it.
    /// </summary>
    public GameConfig gameConfig;
    public UnityEngine.Events.UnityEvent dedicateServerEvent;

    void Awake()
    {
        GUI_LogList.Initialize();

        GameManager.LogMemoryUsage("GameInitializer.Awake");
        // The instance is set before the play-mode check, so it also exists outside play mode.
        GameInitializer._instance = this;

        // Outside play mode, Awake stops here, so none of the frame-rate, quality or language
        // settings below are applied.
        if (!Application.isPlaying)
        {
            return;
        }
        Debug.Log("GameInitializer Awake...");

        Debug.LogFormat("CompanyName : {0}", Application.companyName);
        Debug.LogFormat("ProductName : {0}", Application.productName);
        Debug.LogFormat("BuildGUID : {0}", Application.buildGUID);
        Debug.LogFormat("Package : {0}", Application.identifier);
        Debug.LogFormat("Version : {0}", Application.version);
        Debug.LogFormat("Installer : {0}", Application.installerName);
        Debug.LogFormat("Install Move : {0}", Application.installMode);

        Debug.LogFormat("Unity Version : {0}", Application.unityVersion);

        // FPS 성능을 위해 vSyncCount 옵션을 끄거나, TargetFrameRate 변경을 추천합니다.
        // 상하단 화면을 잘라 낼 수는 있지만 성능이 확실하게 개선되어 이것을 버리고 vSyncCount 끔으로 변경하였습니다.

        if (!string.IsNullOrEmpty(gameConfig.defaultLanguage.Trim()))
        {
            I2.Loc.LocalizationManager.CurrentLanguage = gameConfig.defaultLanguage;
        }

        // vSync is turned off because Unity ignores targetFrameRate while vSyncCount is above
        // zero.
        Application.targetFrameRate = 30;
        QualitySettings.vSyncCount = 0;
        GameManager.IsBatchMode = false;

        int qtNumber = QualitySettings.GetQualityLevel();
        Debug.Log("QualityLevel : " + QualitySettings.names[qtNumber]);
        
        // 2D UI付きプロダクトの場合、 ETC1でコンパイルされるように下記内容を入れてください。
        Canvas.GetETC1SupportedCanvasMaterial().shader = Shader.Find("UI/ETC1");
        Debug.Log("Set TargetFrame...");

    }

    /// <summary>
    /// 초기화가 필요한 모듈 초기화
    /// </summary>
    public void Initialize()
    {
        Debug.Log("GameInitializer Start...");
        // The pool must be initialized before the scene-load callback reserves pools in it.
        ObjectPoolManager.instance.Initialize();

        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
        {
            StartCoroutine(GameManager.LoadScene_Bundle("Play", LoadSceneMode.Single, (AsyncOperation obj) =>
            {
                // Inside the load callback, resources are reserved before the sender is
                // initialized and the channel connection is opened.
                LoadAllResource();
                DedicatePacketSender.Initailize();
                ChannelServer.Connect(GameManager.channel_ip, GameManager.channel_port);
            }));
        }

        // This runs right after the coroutine starts, so it runs before the Play scene has
        // finished loading.
        GameManager.InitStatic();
    }

    /// <summary>
    /// Does nothing for a null stage or a stage not using the channel. The background path falls
    /// back to the dungeon pattern's path when the stage has none.
    /// </summary>
    void PreloadRegion(Dungeon dungeon, EnemyGroup stage, Dictionary<string, int> enemyCount)
    {
        if (stage == null)
            return;

        if (stage.useChannel == false)
            return;

        string backgroundPath = string.Empty;

        if (!string.IsNullOrEmpty(stage.backgroundPath))
            backgroundPath = stage.backgroundPath;
        else
            backgroundPath = dungeon.enemyPattern.backgroundPath;

        // The empty callback means this call only loads the background into the pool ahead of
        // time.
        ObjectPoolManager.instance.GetPrefabAsync(backgroundPath, Path.GetFileNameWithoutExtension(backgroundPath), (GameObject obj) =>
        {

        }, true);

        // The path-cache name is the resource path plus "_path" for assets under Resources, and
        // otherwise the file name plus "_path". For example, "Assets/Maps/Cave.prefab" becomes
        // "Cave_path".
        if (backgroundPath.Contains("/Resources/"))
        {
            backgroundPath = UnityUtil.AssetPathToResourcePath(backgroundPath) + "_path";
        }
        else
        {
            backgroundPath = Path.GetFileNameWithoutExtension(backgroundPath) + "_path";
        }

        // The region id combines the dungeon and stage ids. The stage's own backgroundPath is
        // passed unchanged, so it can be empty when the fallback was used.
        STAstarPath.instance.LoadStageCache(ChannelUID.MakeRegionID(dungeon.dungeonid, stage.stageid), backgroundPath, stage.backgroundPath, null);

        // The first time a prefab path appears it is counted as 1, and each repeat adds one. Doors
        // add to the same dictionary, so a path shared by an enemy and a door gets a single
        // combined count.
        stage.pattern.enemys.ForEach((EnemyData enemy) =>
        {
            int count = 0;
            if (enemyCount.TryGetValue(enemy.prefabPath, out count) == false)
            {
                enemyCount.Add(enemy.prefabPath, 1);
            }
            else
            {
                count++;
                enemyCount[enemy.prefabPath] = count;
            }
        });

        stage.pattern.doors.ForEach((DoorData door) =>
        {
            int count = 0;
            if (enemyCount.TryGetValue(door.prefabPath, out count) == false)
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

    /// <summary>
    /// Reserves 50 pooled instances for each costume that has a prefab path, then unloads unused
    /// assets and forces garbage collection.
    /// </summary>
    void LoadAllResource()
    {
        CostumeDataManager.instance.costumeDatas.ForEach((CostumeData r) =>
        {
            if (!string.IsNullOrEmpty(r.prefabPath))
                ObjectPoolManager.instance.ReservePool(r.prefabPath, System.IO.Path.GetFileNameWithoutExtension(r.prefabPath), 50, true);
        });

        Resources.UnloadUnusedAssets();
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }
}
