/*
 * Loads dialog data from asset bundles for the scene's DialogManager. Only when a base download
 * URL is set does Start run ReLoadData, which first assigns the DialogData asset and then replaces
 * its dialog and guide lists with every asset found in the Dialogs and Guides bundles. Each step
 * is awaited before the next, because the later callbacks write into the object the first step
 * assigns.
 */
using System.Collections;
using System.Collections.Generic;
using AssetBundles;
using UnityEngine;

public class DialogManager : MonoBehaviour
{
    private static DialogManager _instance;
    [HideInInspector]
    public DialogDataManager dialogDataManager;
    public static DialogManager instance
    {
        get
        {
            // Each FindObjectOfType lookup runs only while its field is null, so later accesses
            // reuse the objects found.
            if (_instance == null)
            {
                _instance = FindObjectOfType<DialogManager>();
            }

            if (_instance.objDialogSystem == null)
            {
                _instance.objDialogSystem = FindObjectOfType<GUI_Dialog>();
            }
            return _instance;
        }
    }

    public GUI_Dialog objDialogSystem;
    void Start()
    {
        _instance = this;
        if(string.IsNullOrEmpty(AssetBundleManager.BaseDownloadingURL) == false)
        {
            StartCoroutine(ReLoadData());
        }        
    }

    public IEnumerator ReLoadData()
    {
        yield return StartCoroutine(GameManager.instance.LoadAssetAndReturnData<DialogDataManager>("DialogData", "Assets/Data/DialogData.asset", (obj) =>
        {
            dialogDataManager = obj;
        }));

        yield return StartCoroutine(GameManager.instance.LoadAssetcompleted("Dialogs", "Assets/Data/GameData/Dialogs", (obj) =>
        {
            dialogDataManager.dialogs.Clear();
            dialogDataManager.dialogs = AssetBundleManager.FindBundlesAndReturnAllAssets<DialogObject>("Dialogs.unity3d".ToLower(), "Assets/Data/GameData/Dialogs");
        }));

        yield return StartCoroutine(GameManager.instance.LoadAssetcompleted("Guides", "Assets/Data/GameData/Guides", (obj) =>
        {
            dialogDataManager.guides.Clear();
            dialogDataManager.guides = AssetBundleManager.FindBundlesAndReturnAllAssets<GuideObject>("Guides.unity3d".ToLower(), "Assets/Data/GameData/Guides");
        }));
    }
}
