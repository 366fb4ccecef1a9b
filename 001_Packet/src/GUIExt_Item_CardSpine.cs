/*
 * Shows the Spine prefab configured for the displayed item's card under the position transform. On
 * each data change the card entry is matched by the item info guid. The prefab is loaded
 * synchronously from Resources when its path contains "/Resources/", and otherwise through an
 * asset-bundle coroutine on GameManager. loadRequest is bumped on every new load or clear, so a
 * bundle callback that completes after a newer request is ignored. currPrefabPath skips reloading
 * when the same graphic is already shown.
 */
using System;
using System.IO;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Item_CardSpine : MonoBehaviour {

    public GUIData_Item itemdata;
    public Transform position;
    string currPrefabPath;
    int loadRequest;
    public float scale = 1f;

    void Awake()
    {
        if(itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        if(CardDataManager.instance == null)
        {
            Debug.LogError("There is no CardDataManager instance.");
            // Returning here leaves OnChanged unsubscribed, so the component never shows a card.
            return;
        }

        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        if(position == null)
        {
            return;
        }

        if(obj.ItemInfo == null)
        {
            ClearSpine();
            return;
        }

        var carddata = CardDataManager.instance.carddatas.Find(r => {
            return r.guid == obj.ItemInfo.guid;
        });
        
        if(carddata == null)
        {
            Debug.LogErrorFormat("there is no carddata for this item. (itemname:{0})", obj.ItemInfo.itemName);
            ClearSpine();
            return;
        }

        //같은 카드 그래픽이면 추가 동작을 하지않는다
        if(currPrefabPath == carddata.spinePrefabPath)
        {
            return;
        }

        // Destroy is deferred to the end of the frame, so childCount stays constant while this
        // loop runs.
        for(int i=0;i<position.childCount;++i)
        {
            Destroy(position.GetChild(i).gameObject);
        }

        currPrefabPath = carddata.spinePrefabPath;
        ++loadRequest;
        if(currPrefabPath.Contains("/Resources/"))
        {
            var prefab = Resources.Load<GameObject>(currPrefabPath.AssetPathToResourcePath());

            SetSpine(prefab, carddata.spineScale);
        }
        else
        {
            var fileFirstName = Path.GetFileNameWithoutExtension(currPrefabPath).ToLower();
            // Bundle name is the prefab's directory plus its lower-cased file name without
            // extension, e.g. a prefab at Cards/Hero.prefab gives Cards/hero.
            var bundleFullPath = Path.GetDirectoryName(currPrefabPath) + "/" + fileFirstName;
            var request = loadRequest;
            StartCoroutine(GameManager.instance.LoadAssetAndReturnData < GameObject >(
                bundleFullPath,
                currPrefabPath,
                (prefab) => {
                    // Runs when the coroutine finishes, so a later item change can already have
                    // started another load; only the latest request is added under position.
                    if (request != loadRequest)
                    {
                        return;
                    }
                    SetSpine(prefab, carddata.spineScale);
                }
            ));
        }
    }

    private void ClearSpine()
    {
        for(int i=0;i<position.childCount;++i)
        {
            Destroy(position.GetChild(i).gameObject);
        }
        // Clearing the path lets the same card load again next time, and the counter bump drops
        // any bundle load still in flight.
        currPrefabPath = null;
        ++loadRequest;
    }

    void SetSpine(GameObject prefab, float spineScale)
    {
        if (prefab == null)
        {
            return;
        }

        var ob = Instantiate(prefab, Vector3.zero, Quaternion.identity, position);
        var rt = ob.GetComponent<RectTransform>();
        // Both factors multiply: scale 2 with a card spineScale of 0.5 gives unit scale.
        rt.localScale = Vector3.one * scale * spineScale;
        rt.localPosition = Vector3.zero;
        rt.localRotation = Quaternion.identity;
        rt.pivot = Vector2.one * 0.5f;

        var spineGraphic = ob.GetComponent<SkeletonGraphic>();
        if (spineGraphic != null)
        {
            // Makes the instantiated skeleton start on a looping "wait" animation.
            spineGraphic.startingAnimation = "wait";
            spineGraphic.startingLoop = true;
        }
    }
}
