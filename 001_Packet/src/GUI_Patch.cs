/*
 * Patches asset bundles at startup and then loads game data. It reads a patch folder URL from
 * patchpath.txt on the server. For each manifest bundle, it compares CRCs saved locally in .crc
 * files with CRCs parsed from the server's .manifest files, then downloads changed or missing
 * bundles into persistentDataPath. Clients call Initialize to fetch config, which raises
 * OnInitialize, and OnStartPatch runs CoInit, then CoDownloadProgress for each manifest, then
 * CoInitData; dedicated servers start from Start instead. Progress lives in the shared fields
 * totalCount, downloadedCount and progressType, which Update renders every frame, and the shared
 * downloadCompleted flag is set by CoFiledownload and checked after each download.
 */
using Starter.API.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using AssetBundles;
using I2.Loc;
using TMPro;
using Starter.Servers;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;

public class GUI_Patch : MonoBehaviour
{
    /// <summary>
    /// Read only by CoInitDedicateServer: true runs the full network patch, false skips networking
    /// and loads the manifests already saved on disk.
    /// </summary>
    public static bool dedicatePatch = true;

    /// <summary>
    /// One pending bundle download built in CoDownloadProgress; size is the Content-Length from a
    /// HEAD request, or 0 if the header is missing or unparseable, and is summed into the byte
    /// total shown to the user.
    /// </summary>
    private class DownloadBundleData
    {
        public string url;
        public string assetname;
        public int size;
    }

    public GameConfig config;
    /// <summary>
    /// Set by CoInitPatchPath; every bundle, manifest and HEAD request is built as URL + name, so
    /// CoInitPatchPath must complete before CoInit starts downloading.
    /// </summary>
    public string URL { get; set; }
    /// <summary>
    /// Root for patchpath.txt, loginserver.txt and language.csv; names are appended with no
    /// separator, so the value must end with one. A non-empty VersionManager.URL wins when a
    /// VersionManager instance exists, otherwise config.patchUrl is used.
    /// </summary>
    public string BaseURL
    {
        get
        {
            if (VersionManager.instance != null && !string.IsNullOrEmpty(VersionManager.URL))
            {
                return VersionManager.URL;
            }
            return config.patchUrl;
        }
    }

    /// <summary>
    /// Chooses how GetProgressString formats the counters: byte sizes while downloading, plain step
    /// numbers while loading data, and an empty string otherwise.
    /// </summary>
    private enum ProgressType
    {
        none, download, dataload,
    }
    private ProgressType progressType;

    /// <summary>
    /// Meaning depends on progressType: bytes during bundle download, step numbers out of 5 during
    /// CoLoadData.
    /// </summary>
    public float totalCount;
    public float downloadedCount;
    public float singleFileSize;
    public float singleDownloadedSize;
    public string singleFileName;
    /// <summary>
    /// Localized status line, such as the current step out of the total, copied into
    /// downloadResourceText every frame.
    /// </summary>
    public string downloadSeparatedResources;
    public TextMeshProUGUI progressText;
    public TextMeshProUGUI downloadResourceText;
    public Image progressGauge;

    /// <summary>
    /// A single 1 MiB buffer handed to every file and manifest download handler; the requests that
    /// use it are awaited one after another in this class.
    /// </summary>
    private byte[] downloadMem = new byte[1024 * 1024];
    private string assetBundleSaveDirectory;

    /// <summary>
    /// Read by FileCopy on a worker thread, so Start must have set it; the local variable of the
    /// same name in CoCopyPackageToBundle does not assign this field.
    /// </summary>
    private string packageBundleDirectory;

    [Space]
    public List<string> assetBundleManifestNames = new List<string>();

    /// <summary>
    /// Local CRCs read from .crc files for the bundles listed in the locally saved manifest;
    /// rebuilt for each manifest and compared with newAssetBundleHashs, so any mismatch schedules a
    /// download.
    /// </summary>
    private Dictionary<string, uint> previousAssetBundleHashs = new Dictionary<string, uint>();
    private Dictionary<string, uint> newAssetBundleHashs = new Dictionary<string, uint>();

    /// <summary>
    /// Static list of manifests gathered by CoDownloadProgress or CoLoadManifest, cleared at the
    /// start of CoInit and consumed by CoAssetBundleInitialize.
    /// </summary>
    private static List<AssetBundleManifest> m_AssetBundleManifests = new List<AssetBundleManifest>();

    public TextMeshProUGUI version;

    public UnityEngine.Events.UnityEvent OnInitialize;
    public UnityEngine.Events.UnityEvent PatchEnd;

    /// <summary>
    /// Both directories sit under a platform-named folder: downloads go to persistentDataPath and
    /// packaged bundles come from StreamingAssets. Dedicated servers start patching here, while
    /// clients wait for Initialize and OnStartPatch.
    /// </summary>
    private void Start()
    {
        if (version != null)
        {
            version.text = Application.version;
        }

        assetBundleSaveDirectory = Application.persistentDataPath + "/" + UnityUtil.GetPlatformName() + "/";
        packageBundleDirectory = Application.streamingAssetsPath + "/" + UnityUtil.GetPlatformName() + "/";
        if (!System.IO.Directory.Exists(assetBundleSaveDirectory))
        {
            System.IO.Directory.CreateDirectory(assetBundleSaveDirectory);
        }

        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
        {
            StartCoroutine(CoInitDedicateServer());
        }
    }

    private void Update()
    {
        if (progressGauge != null)
        {
            // A zero total keeps the gauge at 0 instead of dividing by zero, for example before
            // any sizes are known.
            if (totalCount == 0)
            {
                progressGauge.fillAmount = 0.0f;
            }
            else
            {
                progressGauge.fillAmount = downloadedCount / totalCount;
            }
        }
        if (progressText != null)
        {
            progressText.text = GetProgressString();
        }
        if (downloadResourceText != null)
        {
            downloadResourceText.text = downloadSeparatedResources;
        }
    }

    public void Initialize() 
    {
        StartCoroutine(CoDownloadConfig());
    }

    private IEnumerator CoInitDedicateServer()
    {
        // The non-patching branch passes count 0 and total 1, so the status shows step 1 of 1.
        if (dedicatePatch)
        {
            yield return CoInitPatchPath();
            yield return CoInit();
        }
        else
        { 
            yield return CoLoadManifest();
            yield return CoInitData(0, 1);
        }
    }

    IEnumerator CoInitPatchPath()
    {   
        var patchpathURL = BaseURL + UnityUtil.GetPlatformName() + "/patchpath.txt";
        Debug.LogFormat("PatchPath URL : {0}", patchpathURL);
        UnityWebRequest request = UnityWebRequest.Get(patchpathURL);
        
        yield return request.SendWebRequest();

        // If patchpath.txt cannot be fetched, URL falls back to the platform folder directly under
        // BaseURL.
        if (request.isDone == false || request.isNetworkError || request.isHttpError)
        {
            URL = BaseURL + UnityUtil.GetPlatformName() + "/";
            // 폴더주소 설정 : 없으면 기본 주소를 쓴다.
            Debug.LogError("There is no pathpath.txt in CDN.");
            
        }
        else
        {
            // Only the first line is kept after trimming, so a body of "A\r\nB" yields "A".
            string text = request.downloadHandler.text.Trim();

            // trim end line
            int findPosend = text.IndexOfAny(new char[] { '\r', '\n' });
            if (findPosend != -1)
            {
                text = text.Substring(0, findPosend);
            }
            
            URL = text;
            Debug.LogFormat("PatchPath URL : {0}", URL);
        }
        request.Dispose();
    }

    public IEnumerator CoDownloadConfig()
    {
        // The patch path is resolved here so that URL is set before any later patch run.
        yield return CoInitPatchPath();

        // Login Server
        var loginServerURL = BaseURL + "loginserver.txt";
        Debug.LogFormat("Download loginserver.txt from '{0}'", loginServerURL);
        WWW loginserverip = new WWW(loginServerURL);
        yield return loginserverip;
        // The body is used untrimmed as the login server IP; on failure only an error is logged,
        // and OnInitialize is raised either way.
        if (string.IsNullOrEmpty(loginserverip.error))
        {
            Debug.LogFormat("LoginServer IP : {0}", loginserverip.text);
            LoginServer.instance.LoginServerIP = loginserverip.text;
        }
        else
        {
            Debug.LogError(loginserverip.error);
        }
        loginserverip.Dispose();

        OnInitialize.Invoke();
    }

    public void OnStartPatch()
    {
        StartCoroutine(CoInit());
    }

    #region Data Init
    /// <summary>
    /// 외부 Bundle을 패치 처리.
    /// </summary>
    /// <returns></returns>
    public IEnumerator CoInit()
    {
        // Every loaded bundle and every object loaded from it is released before bundles are
        // re-downloaded and loaded again.
        AssetBundle.UnloadAllAssetBundles(true);

        // language.csv comes from the BaseURL root, and progressGauge is dereferenced here without
        // a null check, so it must be assigned. If the download fails, localization is left
        // unchanged.
        WWW languageDownload = new WWW(BaseURL + "language.csv");
        while (!languageDownload.isDone)
        {
            progressGauge.fillAmount = languageDownload.progress;
            yield return null;
        }
        if (string.IsNullOrEmpty(languageDownload.error))
        {
            // Merge mode adds the downloaded terms to the first localization source.
            LocalizationManager.Sources[0].Import_CSV(null, languageDownload.text, eSpreadsheetUpdateMode.Merge);
        }

        this.progressType = ProgressType.none;
        m_AssetBundleManifests.Clear();

        totalCount = 0f;
        downloadedCount = 0f;

        // total starts at 1 for the final data-load step and gains one per manifest. For example,
        // two manifests give a total of 3: the status shows 1/3 and 2/3 during downloads and 3/3
        // in CoInitData.
        int count = 0;
        int total = 1;

        downloadSeparatedResources = ScriptLocalization.Get("DataAnalyzing");

        // On iOS, packaged bundles and their CRCs are copied into the save directory first, so
        // bundles that have not changed need no download.
        if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            yield return CoCopyPackageToBundle();
        }

        assetBundleManifestNames[0] = UnityUtil.GetPlatformName();
        total += assetBundleManifestNames.Count;

        for (int i = 0; i < assetBundleManifestNames.Count; ++i)
        {
            downloadSeparatedResources = string.Format(ScriptLocalization.Get("Format_ResourceDownloading"), ++count, total);

            // The local manifest is read before the next line overwrites it, so this is the only
            // point where the old CRC list can be captured.
            yield return CoSavePreviousBundleInfo(assetBundleManifestNames[i]);

            string filenameExtension = ".unity3d";
            string filename = assetBundleSaveDirectory + assetBundleManifestNames[i] + filenameExtension;
            // The server stores the manifest bundle with no extension, and it is saved locally
            // with the .unity3d extension.
            yield return CoFiledownload(URL + assetBundleManifestNames[i], filename);
            // Any failure ends the whole patch: CoInitData does not run, and clients have already
            // been shown a message box that returns to title.
            if (downloadCompleted == false)
            {
                yield break;
            }

            yield return CoDownloadProgress(assetBundleManifestNames[i]);
            if (downloadCompleted == false)
            {
                yield break;
            }
        }

        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();

        yield return CoInitData(count, total);
    }

    bool bundleCopyCompleted = false;

    /// <summary>
    /// Copies are gated by version.txt, which holds "V2" followed by the app version, for example
    /// "V21.2" for version 1.2; when it matches, the copy has already been done for this build.
    /// </summary>
    IEnumerator CoCopyPackageToBundle()
    {
        if (!System.IO.Directory.Exists(assetBundleSaveDirectory))
        {
            System.IO.Directory.CreateDirectory(assetBundleSaveDirectory);
        }
        string packageBundleDirectory = Application.streamingAssetsPath + "/" + UnityUtil.GetPlatformName() + "/";
        if (!System.IO.Directory.Exists(packageBundleDirectory))
        {
            Debug.Log("Not Exist Package Bundle");
            yield break;
        }

        string versionText = "V2" + Application.version;
        string versionFilename = assetBundleSaveDirectory + "version.txt";
        System.IO.FileInfo versionFile = new System.IO.FileInfo(versionFilename);
        if (versionFile.Exists)
        {
            string s = System.IO.File.ReadAllText(versionFilename);
            if (s == versionText)
            {
                yield break;
            }
        }

        Debug.Log("Copy... Package Bundle Current Version : " + Application.version);
        yield return null;

        // The copy runs on a worker thread, and the wait also ends if that thread stops without
        // setting bundleCopyCompleted.
        Thread threadCopy = new Thread(FileCopy);
        threadCopy.Start();

        yield return new WaitUntil(
            () =>
            {
                return bundleCopyCompleted || !threadCopy.IsAlive;
            }
        );

        // Update Version file
        if(versionFile.Exists)
        {
            versionFile.Delete();
        }
        System.IO.File.WriteAllText(versionFilename, versionText);
    }

    /// <summary>
    /// Runs off the main thread and uses only System.IO. Files with no extension or with .unity3d
    /// are copied as name.unity3d, overwriting any existing file. A .manifest file is not copied;
    /// instead its CRC is written to name.crc, where GetAssetBundleCurrentCRC reads it later. For
    /// example, "items" and "items.manifest" become items.unity3d and items.crc.
    /// </summary>
    void FileCopy()
    {
        // Copy Bundle File
        var files = System.IO.Directory.GetFiles(packageBundleDirectory);

        foreach(var file in files)
        {
            string extension = System.IO.Path.GetExtension(file);
            // The extension is lower-cased so that ".UNITY3D" matches too.
            extension = extension.ToLower();
            string fileName = System.IO.Path.GetFileNameWithoutExtension(file);

            if (extension == string.Empty ||
                extension == ".unity3d")
            {
                string newPath = assetBundleSaveDirectory + fileName + ".unity3d";
                Debug.LogFormat("Copy {0} => {1}", file, newPath);
                System.IO.File.Copy(file, newPath, true);
            }

            if (extension == ".manifest")
            {
                string s = System.IO.File.ReadAllText(file);
                uint crc = ToManifestCRCDownloadHandler.GetCRCFromManifest(s);

                // crc save
                string crcPath = assetBundleSaveDirectory + fileName + ".crc";
                System.IO.File.WriteAllText(crcPath, crc.ToString());
            }
        }

        // end
        bundleCopyCompleted = true;
    }

    /// <summary>
    /// Offline path that loads only manifests already on disk; it stops at the first missing or
    /// unreadable manifest bundle, so later names in the list are skipped.
    /// </summary>
    IEnumerator CoLoadManifest()
    {
        assetBundleManifestNames[0] = UnityUtil.GetPlatformName();
        foreach (var assetBundleManifestName in assetBundleManifestNames)
        {
            var fileinfo_manifest = new System.IO.FileInfo(assetBundleSaveDirectory + assetBundleManifestName + ".unity3d");
            if (!fileinfo_manifest.Exists)
            {
                // manifest 없으니까 종료.
                break;
            }

            var assetBundle = AssetBundle.LoadFromFileAsync(assetBundleSaveDirectory + assetBundleManifestName + ".unity3d");
            while (assetBundle.isDone == false)
            {
                yield return null;
            }

            if (assetBundle == null || assetBundle.assetBundle == null)
            {
                Debug.LogError(string.Format("'{0}' AssetBundle LoadFromFileAsync failed!", assetBundleManifestName+".unity3d"));
                break;
            }

            var manifest = assetBundle.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
            if (manifest == null)
            {
                break;
            }

            m_AssetBundleManifests.Add(manifest);

            // Unload(false) keeps the manifest object alive for AssetBundleManager while releasing
            // the bundle file.
            assetBundle.assetBundle.Unload(false);
        }
    }


    IEnumerator CoInitData(int count, int total)
    {
        // AssetBundleManager is initialized from the collected manifests before any data is
        // loaded. GameInitializer always runs, and PatchEnd is raised only for clients.
        yield return CoAssetBundleInitialize();

        downloadSeparatedResources = string.Format(ScriptLocalization.Get("Format_LoadingData"), ++count, total);

        yield return CoLoadData();

        GameInitializer.instance.Initialize();
        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
        {
            PatchEnd.Invoke();
        }
    }

    IEnumerator CoLoadData()
    {
        progressType = ProgressType.dataload;
        // Five steps in all; downloadedCount is set before each step, so during the GameManager
        // reload the status reads 3 / 5 (60.0%).
        int index = 0;
        totalCount = 5;

        GameManager.LogMemoryUsage("Patch Load Start");
        downloadedCount = ++index;
        yield return AssetBundleManager.CoLoadAllBundles();
        GameManager.LogMemoryUsage("Finish Load Bundle");

        downloadedCount = ++index;
        // QuestAcceptor is optional, and its step is counted even when it is absent.
        if(QuestAcceptor.instance != null)
        { 
            yield return QuestAcceptor.instance.ReLoadData();
        }
        GameManager.LogMemoryUsage("Finish Load QuestAcceptor");

        downloadedCount = ++index;
        yield return GameManager.instance.ReLoadData();
        // The store's products are the shop items' product ids, known once ItemManager is loaded.
        Purchaser.instance.InitializePurchasing();
        GameManager.LogMemoryUsage("Finish Load GameManager");

        downloadedCount = ++index;
        yield return DialogManager.instance.ReLoadData();
        GameManager.LogMemoryUsage("Finish Load DialogManager");

        downloadedCount = ++index;
        yield return RewardManager.instance.ReLoadData();
        GameManager.LogMemoryUsage("Finish Load RewardManager");

        AudioManager.instance.InitBundlerAudioMixer();
    }
    #endregion

    #region Down Load Resource
    protected IEnumerator CoSavePreviousBundleInfo(string assetBundleManifestName)
    {
        // If no local manifest exists, the map stays empty, every bundle compares 0 against its
        // new CRC, and all bundles are downloaded.
        previousAssetBundleHashs.Clear();

        var fileinfo = new System.IO.FileInfo(assetBundleSaveDirectory + assetBundleManifestName + ".unity3d");
        if (!fileinfo.Exists)
        {
            yield break;
        }

        var assetBundle = AssetBundle.LoadFromFileAsync(assetBundleSaveDirectory + assetBundleManifestName + ".unity3d");
        Debug.Log("loading.... Prev BundleInfo");
        while(assetBundle.isDone == false)
        {
            yield return null;
        }

        if (assetBundle == null || assetBundle.assetBundle == null)
        {
            Debug.LogError(string.Format("'{0}' AssetBundle LoadFromFileAsync failed!", assetBundleManifestName+".unity3d"));
            yield break;
        }

        var manifest = assetBundle.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        if (manifest != null)
        {
            foreach (var bundlename in manifest.GetAllAssetBundles())
            {
                // A bundle name already present in the map is skipped, so the first CRC recorded
                // for it is kept.
                if(previousAssetBundleHashs.ContainsKey(bundlename))
                {
                    continue;
                }

                uint crc = GetAssetBundleCurrentCRC(bundlename);
                // 파일을 읽지 못한 경우 다운로드 대상임.
                if (crc == 0)
                {
                    continue;
                }

                previousAssetBundleHashs.Add(bundlename, crc);
            }
        }

        // Unload(true) also destroys the manifest object, because only the CRCs are needed from
        // the old manifest.
        assetBundle.assetBundle.Unload(true);
    }

    /// <summary>
    /// Returns 0 when the .crc file is missing, empty or not a valid uint, so 0 means "no known
    /// local CRC".
    /// </summary>
    uint GetAssetBundleCurrentCRC(string assetName)
    {
        string fullName = assetBundleSaveDirectory + assetName + ".crc";
        if (System.IO.File.Exists(fullName) == false)
        {
            return 0;
        }

        string s = System.IO.File.ReadAllText(fullName);
        uint ret = 0;
        if(string.IsNullOrEmpty(s) == false)
        {
            uint.TryParse(s, out ret);
        }

        return ret;
    }

    /// <summary>
    /// Makes up to 3 attempts, 0.5 s apart, parsing the CRC from the server's name.manifest text.
    /// After the last failure it adds no entry to newAssetBundleHashs, and clients are shown the
    /// download error box.
    /// </summary>
    IEnumerator CoGetAssetBundleNewCRC(string bundleName)
    {
        string url = URL + bundleName + ".manifest";

        int retryCount = 3;
        ToManifestCRCDownloadHandler downloadHandler = null;
        while(retryCount>0)
        {
            UnityWebRequest request = UnityWebRequest.Get(url);
            request.downloadHandler = downloadHandler = new ToManifestCRCDownloadHandler(downloadMem);
            request.disposeDownloadHandlerOnDispose = true;

            UnityWebRequestAsyncOperation asyncRequest = request.SendWebRequest();
            yield return asyncRequest;

            if (request.isDone == false || request.isNetworkError || request.isHttpError)
            {
                Debug.LogErrorFormat("'{0}' AssetBundle download failed!!\nError : {1}\nPath : {2}", url, request.error, url);
                request.Dispose();
                request = null;
                retryCount--;

                if (retryCount == 0)
                {
                    if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                    {
                        MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("Error_DownloadFailed"), () => { GameManager.ReturnToTitle(); });
                    }
                    yield break;
                }

                yield return new WaitForSeconds(0.5f);
            }
            else
            {
                // The indexer overwrites any CRC stored earlier for the same bundle name.
                newAssetBundleHashs[bundleName] = downloadHandler.GetCRC();

                // 최종 Cash 바뀐 번들 등록.
                request.Dispose();
                break;
            }
        }
    }

    /// <summary>
    /// Registers the freshly downloaded manifest, decides for each listed bundle whether to
    /// download it by comparing CRCs, collects sizes through HEAD requests, asks clients to confirm
    /// the total size, then downloads each bundle and saves its new CRC.
    /// </summary>
    IEnumerator CoDownloadProgress(string assetBundleManifestName)
    {
        var fileinfo_manifest = new System.IO.FileInfo(assetBundleSaveDirectory + assetBundleManifestName + ".unity3d");
        if (!fileinfo_manifest.Exists)
        {
            yield break;
        }

        var assetBundle = AssetBundle.LoadFromFileAsync(assetBundleSaveDirectory + assetBundleManifestName + ".unity3d");
        while(assetBundle.isDone == false)
        {
            yield return null;
        }

        if (assetBundle == null || assetBundle.assetBundle == null)
        {
            Debug.LogError(string.Format("'{0}' AssetBundle LoadFromFileAsync failed!", assetBundleManifestName+".unity3d"));
            yield break;
        }

        var manifest = assetBundle.assetBundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
        if (manifest == null)
        {
            yield break;
        }

        // 매니페스트 등록.
        m_AssetBundleManifests.Add(manifest);
            
        int index = 0;
        List<DownloadBundleData> downloadBundles = new List<DownloadBundleData>();
        foreach (var name in manifest.GetAllAssetBundles())
        {
            // 서버로부터 번들 파일의 새로운 CRC 구한다.
            yield return CoGetAssetBundleNewCRC(name);

            uint oldHash = 0;
            uint newHash = 0;
            newAssetBundleHashs.TryGetValue(name, out newHash);
            previousAssetBundleHashs.TryGetValue(name, out oldHash);

            bool needDownload = false;
            // For example, old 0 (no .crc file) against new 12345 triggers a download; equal CRCs
            // still download if the bundle file itself is missing.
            if (oldHash != newHash)
            {
                needDownload = true;
            }
            else
            {
                //CRC가 동일해도 파일이 없으면 다운로드.
                var fileInfo = new System.IO.FileInfo(assetBundleSaveDirectory + name + ".unity3d");
                if (!fileInfo.Exists)
                {
                    needDownload = true;
                }
            }

            // 파일 다운로드
            if (needDownload)
            {
                int size = 0;
                // The HEAD request makes up to 3 attempts, 1 s apart. A final failure sets
                // downloadCompleted to false so that CoInit stops patching.
                int retry = 3;
                // 서버로부터 번들 파일 사이즈를 구한다.
                while(retry > 0)
                {
                    var request = UnityWebRequest.Head(URL + name);
                    yield return request.SendWebRequest();

                    if (request.isDone == false || request.isNetworkError || request.isHttpError)
                    {
                        Debug.LogErrorFormat("'{0}' AssetBundle Head download failed!!\nError : {1}\nPath : {2}", name , request.error, URL);
                        request.Dispose();
                        request = null;
                        retry--;
                        if (retry == 0)
                        {
                            if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                            {
                                MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("Error_DownloadFailed"), () => { GameManager.ReturnToTitle(); });
                            }
                            downloadCompleted = false;
                            yield break;
                        }
                        yield return new WaitForSeconds(1f);
                    }
                    else
                    {
                        var contentLength = request.GetResponseHeader("Content-Length");
                        // A missing or non-numeric Content-Length leaves size at 0, which only
                        // affects the displayed total.
                        int.TryParse(contentLength, out size);
                        request.Dispose();
                        break;
                    }
                }
                downloadBundles.Add(new DownloadBundleData
                {
                    url = URL + name,
                    assetname = name,
                    size = size
                });
            }
        }

        progressType = ProgressType.download;
        totalCount = 0;
        downloadedCount = 0;

        // 사이즈 보여줌
        downloadBundles.ForEach(r => { totalCount += r.size; });

        // Only clients with a non-zero total are asked to confirm; Cancel quits the application,
        // and dedicated servers download without asking.
        if (GameManager.clientmode != GameManager.ClientMode.DedicateServer &&
            totalCount > 0)
        {
            // 사이즈 보여주고 다운로드
            bool downloadOK = false;
            MessageBox.ShowOKCancel(ScriptLocalization.Get("Notice"), string.Format(ScriptLocalization.Get("AssetBundle_Download"), ByteToString((int)totalCount)),
                () => { downloadOK = true; },
                () =>
                {
                    Application.Quit();
                }
                );

            yield return new WaitUntil(
                () =>
                {
                    return downloadOK;
                }
                );
        }

        // Running sum of finished bundle sizes, so progress is finished bytes plus the current
        // bundle's bytes. With sizes 300 and 500, having 200 bytes of the second gives 500.
        int lastDownloadBundle = 0;
        
        foreach (var bundle in downloadBundles)
        {
            string filenameExtension = ".unity3d";
            string filename = assetBundleSaveDirectory + bundle.assetname + filenameExtension;
            yield return CoFiledownload(bundle.url, filename,
                delegate (int download)
                {
                    downloadedCount = lastDownloadBundle + download;
                }
                );

            // After each bundle, progress snaps to the sum of the HEAD sizes, whatever byte count
            // was actually received.
            lastDownloadBundle += bundle.size;
            downloadedCount = lastDownloadBundle;

            // The .crc file of a failed bundle is not written, so its old CRC still mismatches on
            // the next run and the bundle is fetched again.
            if (downloadCompleted == false)
            {
                break;
            }

            // new crc save
            uint newCRC = 0;
            newAssetBundleHashs.TryGetValue(bundle.assetname, out newCRC);
            // The new CRC is written only after the file has been fully downloaded; with no known
            // server CRC (0), no .crc file is written.
            if (newCRC != 0)
            {
                string crcPath = assetBundleSaveDirectory + bundle.assetname + ".crc";
                System.IO.File.WriteAllText(crcPath, newCRC.ToString());
            }
        }

        // Both CRC maps are kept if any download failed.
        if(downloadCompleted == true)
        {
            previousAssetBundleHashs.Clear();
            newAssetBundleHashs.Clear();
        }

        // Unload(false) keeps the manifest object that was added to m_AssetBundleManifests.
        assetBundle.assetBundle.Unload(false);
    }
    #endregion

    /// <summary>
    /// With 524288 of 1048576 bytes downloaded it reads "512.00KB / 1.00MB(50.0%)", and during data
    /// load it reads "3 / 5(60.0%)". The percent format follows the current culture.
    /// </summary>
    public string GetProgressString()
    {
        switch (progressType)
        {
            case ProgressType.download:
                return string.Format("{0} / {1}({2:P1})", ByteToString((int)downloadedCount), ByteToString((int)totalCount), downloadedCount / totalCount);
            case ProgressType.dataload:
                return string.Format("{0} / {1}({2:P1})", downloadedCount, totalCount, downloadedCount / totalCount);
            default:
                return string.Empty;
        }
    }

    /// <summary>
    /// Picks the largest unit whose whole part is at least 1. For example, 1572864 gives 1.5 MB and
    /// "1.50MB", and 512 gives "512byte".
    /// </summary>
    private string ByteToString(int length)
    {
        float kb = length / 1024f;
        float mb = kb / 1024;
        float gb = mb / 1024f;
        if ((int)gb > 0)
        {
            return string.Format("{0:F2}GB", gb);
        }
        else if ((int)mb > 0)
        {
            return string.Format("{0:F2}MB", mb);
        }
        else if ((int)kb > 0)
        {
            return string.Format("{0:F2}KB", kb);
        }
        else
        {
            return string.Format("{0:D}byte", length);
        }
    }

    #region web request function

    /// <summary>
    /// Held as a field so that a handler left open by an earlier attempt is closed before a new one
    /// opens the same path.
    /// </summary>
    ToFileDownloadHandler tempFileDownload;
    /// <summary>
    /// Reset to false when each CoFiledownload starts and set true only when a request succeeds;
    /// CoDownloadProgress also clears it when a HEAD request fails. Callers check it after
    /// yielding.
    /// </summary>
    bool downloadCompleted;
    /// <summary>
    /// Makes up to 3 attempts, 1 s apart, and reports request.downloadedBytes to downloadByte every
    /// frame while a request is pending. If the target file cannot be opened for writing, it
    /// returns at once with no retry and downloadCompleted left false.
    /// </summary>
    IEnumerator CoFiledownload(string url, string path, System.Action<int> downloadByte = null)
    {
        downloadCompleted = false;

        int retry = 3;
        if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(path)))
        {
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));
        }

        while (retry > 0)
        {
            if(tempFileDownload != null)
            {
                tempFileDownload.Close();
                tempFileDownload = null;
            }

            tempFileDownload = new ToFileDownloadHandler(downloadMem, path);

            if (tempFileDownload.IsEnableWrite() == false)
            {
                Debug.LogError("Failed to create " + path);
                if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                {
                    MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("Error_FailedToSaveFile"), () => { GameManager.ReturnToTitle(); });
                }
                yield break;
            }

            Debug.LogFormat("Web Request : {0}", url);
            UnityWebRequest request = UnityWebRequest.Get(url);
            request.downloadHandler = tempFileDownload;
            request.disposeDownloadHandlerOnDispose = true;

            UnityWebRequestAsyncOperation ayncRequest = request.SendWebRequest();
            while (ayncRequest.isDone == false)
            {
                if(downloadByte != null)
                {
                    downloadByte((int)request.downloadedBytes);
                }
                yield return null;
            }

            if (request.isDone == false || request.isNetworkError || request.isHttpError)
            {
                Debug.LogErrorFormat("'{0}' AssetBundle download failed!!\nError : {1}\nPath : {2}", url, request.error, path);

                // The handler is closed before the next attempt so that it stops writing to the
                // path the new handler will open.
                tempFileDownload.Close();
                tempFileDownload = null;

                request.Dispose();
                request = null;
                retry--;
                if (retry == 0)
                {
                    // 다시 로드리턴
                    if (GameManager.clientmode != GameManager.ClientMode.DedicateServer)
                    {
                        MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("Error_DownloadFailed"), () => { GameManager.ReturnToTitle(); });
                    }
                    yield break;
                }

                yield return new WaitForSeconds(1f);
            }
            else
            {
                tempFileDownload.Close();
                tempFileDownload = null;

                request.Dispose();

                break;
            }
        }

        downloadCompleted = true;
    }
    #endregion

    /// <summary>
    /// Unloads the listed data bundles while keeping objects already loaded from them, then frees
    /// unreferenced assets and runs a full collection.
    /// </summary>
    IEnumerator UnloadDataBundle()
    {
        AssetBundleManager.UnloadAssetBundle("datas.unity3d", false);
        AssetBundleManager.UnloadAssetBundle("attendances.unity3d", false);
        AssetBundleManager.UnloadAssetBundle("dialogs.unity3d", false);
        AssetBundleManager.UnloadAssetBundle("guides.unity3d", false);
        AssetBundleManager.UnloadAssetBundle("iteminfos.unity3d", false);
        AssetBundleManager.UnloadAssetBundle("levelinfos.unity3d", false);
        AssetBundleManager.UnloadAssetBundle("stages.unity3d", false);
        yield return Resources.UnloadUnusedAssets();
        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }

    protected IEnumerator CoAssetBundleInitialize()
    {
        // Bundles are loaded from persistentDataPath, where CoFiledownload and FileCopy save them.
        AssetBundleManager.SetSourceAssetBundleURL(Application.persistentDataPath);
        foreach (var assetbundleManifest in m_AssetBundleManifests)
        {
            // The first pass initializes AssetBundleManager from the manifest bundle named at
            // index 0; later passes assign each manifest object directly. An empty manifest list
            // leaves AssetBundleManager uninitialized here.
            if (AssetBundleManager.GetAssetBundleManifest(0) == null)
            {
                var request = AssetBundleManager.Initialize(assetBundleManifestNames[0]+".unity3d");
                if (request != null)
                    yield return request;
            }
            else
            {
                AssetBundleManager.AssetBundleManifestObject = assetbundleManifest;
            }
        }

        yield return null;

        System.GC.Collect();
        System.GC.WaitForPendingFinalizers();
    }

    public void ShowMessageBox_ClearCache()
    {
        // The Cancel button has no action; only the second button runs ClearCache.
        GUI_MessageBox.CustomButtonData customButtonData = new GUI_MessageBox.CustomButtonData();
        customButtonData.buttonName = ScriptLocalization.Get("Cancel");
        GUI_MessageBox.CustomButtonData customButtonData2 = new GUI_MessageBox.CustomButtonData();
        customButtonData2.buttonName = ScriptLocalization.Get("DownloadAgain");
        customButtonData2.OnAction = new Action(ClearCache);

        GUI_MessageBox.ShowCustom(GUI_MessageBox.Category.Normal, ScriptLocalization.Get("DownloadAgain"), ScriptLocalization.Get("DownloadAgainDesc"), customButtonData, customButtonData2, null, -1, null, GUI_MessageBox.Buttons.Close);
    }

    /// <summary>
    /// Deletes every file in the save directory except version.txt, including all .crc files, so
    /// every bundle compares 0 against its new CRC and is downloaded again. Because version.txt is
    /// kept, the iOS version check still matches, so packaged bundles are not copied again. Unity's
    /// cache is cleared afterwards and the game returns to title.
    /// </summary>
    public void ClearCache()
    {
        if (!System.IO.Directory.Exists(assetBundleSaveDirectory))
        {
            return;
        }
        string[] files = System.IO.Directory.GetFiles(assetBundleSaveDirectory);
        for (int i = 0; i < files.Length; i++)
        {
            if (files[i].Contains("version.txt"))
            {
                continue;
            }
            System.IO.File.Delete(files[i]);
        }
        bool cacheOK = Caching.ClearCache();
        if (cacheOK)
        {
            Debug.Log("Successfully cleaned the cache.");
        }
        else
        {
            Debug.Log("Cache is being used.");
        }
        GameManager.ReturnToTitle();
    }
}
