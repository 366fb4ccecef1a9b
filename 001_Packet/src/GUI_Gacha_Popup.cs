/*
 * Queues a batch of gacha results from GameManager.OnShowGachaResult and shows them one at a time
 * in itemGetResult. The first OnClickNextItem of a batch opens the GUI_GachaResult window, and
 * each click displays the next result. When the queue is empty it sends the "HidePurchaseComplete"
 * game event, which Skip triggers at once. The subscription lasts from Awake to OnDestroy, so
 * results arrive even while the popup is disabled.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using AssetBundles;
using Starter.API;
using Packet;
using DoozyUI;

public class GUI_Gacha_Popup : MonoBehaviour
{
    public bool gachaItem = false;

    public GUI_Gacha_ItemGetResult itemGetResult;

    bool first = false;

    Queue<ItemGetResult> listBoxItem = new Queue<ItemGetResult>();

    private void Awake()
    {
        GameManager.OnShowGachaResult += GameManager_OnShowGachaResult;
    }

    void OnDestroy()
    {
        GameManager.OnShowGachaResult -= GameManager_OnShowGachaResult;
    }

    void OnEnable()
    {

    }

    void OnDisable()
    {

    }

    public void GameManager_OnShowGachaResult(List<ItemGetResult> buyItems)
    {
        if (buyItems.IsEmpty() == true)
        {
            return;
        }

        // A new batch replaces any results from an earlier batch that were not yet shown.
        listBoxItem.Clear();

        buyItems.ForEach(item => {
            listBoxItem.Enqueue(item);
        });

        first = true;
        OnClickNextItem();
    }

    public void OnClickNextItem()
    {
        if (listBoxItem.Count > 0)
        {
            if (first == true)
                GUISceneManager.instance.OpenWindow("GUI_GachaResult");
            first = false;
        }
        else
        {
            UIManager.SendGameEvent("HidePurchaseComplete");

            return;
        }


        ItemGetResult itemInfo = listBoxItem.Dequeue();
        if (itemInfo == null)
        {
            // A null entry is consumed without changing the display.
            return;
        }

        if (itemGetResult != null)
        {
            itemGetResult.SetData(itemInfo);
            itemGetResult.RestartAnimation();
        }
    }

    public void Skip()
    {
        listBoxItem.Clear();

        OnClickNextItem();
    }
}
