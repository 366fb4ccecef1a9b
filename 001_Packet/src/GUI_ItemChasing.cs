/*
 * Tracks a material-collecting goal raised by GameManager: it keeps a clone of the AutoPlayData,
 * shows the item to make and the material it needs, and switches between chasing and complete
 * views as the held count reaches collectCount. Start and stop buttons follow whether the saved
 * auto play is of Manufacture type. OpenUI jumps to the inventory or making screen for the goal
 * item.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class GUI_ItemChasing : MonoBehaviour
{
    public GUIData_Item targetItem;
    public GUI_PriceElement materialItem;

    int itemCount;
    int materialCount;

    /// <summary>
    /// Null means no goal, and the root is hidden.
    /// </summary>
    AutoPlayData chasingAutoPlayData;

    public Button startButton;
    public GameObject rootObject;

    public GameObject completeObject;
    public GameObject chasingObject;
    public Button stopButton;

    private void Awake() {
        // Hooked in Awake rather than OnEnable so a goal raised while this object is disabled is
        // still kept.
        GameManager.OnMaterialChasing += GameManager_OnMaterialChasing;
    }

    void OnDestroy() {
        GameManager.OnMaterialChasing -= GameManager_OnMaterialChasing;
    }

    private void OnEnable() {
        GameManager.OnAutoPlaying += GameManager_OnAutoPlaying;
        GameSaveData.instance.playerData.inventory.Changed+= Inventory_Changed;

        // With no goal the panel stays hidden and no refresh runs; the event hooks are still
        // added.
        if(chasingAutoPlayData == null) {
            if (rootObject != null)
                rootObject.SetActive(false);
            return;
        }
        this.RefreshAutoPlay();
        this.RefreshState();
    }
    private void OnDisable() {
        GameManager.OnAutoPlaying -= GameManager_OnAutoPlaying;
        if (GameSaveData.instance != null)
            GameSaveData.instance.playerData.inventory.Changed -= Inventory_Changed;
    }
    private void GameManager_OnAutoPlaying(bool arg1, AutoPlayType arg2, string arg3) {
        this.RefreshAutoPlay();
    }
    private void Inventory_Changed() {
        if (chasingAutoPlayData == null)
            return;

        this.RefreshState();
    }
    private void GameManager_OnMaterialChasing(AutoPlayData playData) {
        // A null clone hides the panel and ends here.
        chasingAutoPlayData = playData.Clone();
        if (chasingAutoPlayData == null) {
            if (rootObject != null)
                rootObject.SetActive(false);
            return;
        }
        if (rootObject != null)
            rootObject.SetActive(true);

        if (targetItem != null) {
            targetItem.SetItemInfo(ItemManager.instance.GetItemInfoByGuid(playData.makeItemguid));
        }
        if (materialItem != null) {
            // One Price serves as both the single price and the full list for the material view.
            Price price = new Price() { item_guid = playData.collectItemguid, count = playData.collectCount };
            this.materialItem.SetPrice(price,new List<Price>() {price });
        }
        RefreshAutoPlay();
        this.RefreshState();
    }

    void RefreshState() {
        if (chasingAutoPlayData == null)
            return;

        AutoPlayData autoPlayData = chasingAutoPlayData;

        // Complete when the held count reaches the target: collectCount 5 with 5 held shows
        // complete, with 4 held shows chasing.
        if (autoPlayData.collectCount <= GameSaveData.instance.playerData.inventory.GetItemAllCountByGuid(autoPlayData.collectItemguid)) {
            if(chasingObject != null)chasingObject.SetActive(false);
            if (completeObject != null) completeObject.SetActive(true);

        } else {
            if (chasingObject != null) chasingObject.SetActive(true);
            if (completeObject != null) completeObject.SetActive(false);
        }
    }

    void RefreshAutoPlay() {
        if (chasingAutoPlayData == null)
            return;

        // The stop button shows while the saved auto play is of Manufacture type, otherwise the
        // start button.
        if (GameSaveData.instance.playerData.autoPlayData != null && GameSaveData.instance.playerData.autoPlayData.type == AutoPlayType.Manufacture) {
            if (startButton != null) startButton.gameObject.SetActive(false);
            if (stopButton != null) stopButton.gameObject.SetActive(true);
        } else {
            if (startButton != null) startButton.gameObject.SetActive(true);
            if (stopButton != null) stopButton.gameObject.SetActive(false);
        }
    }



    /// <summary>
    /// Needs a goal. When the goal is met, the panel closes and stops auto hunting, and the goal is
    /// cleared, but navigation still uses the local copy. A nonzero itemuid opens that item in the
    /// inventory screen; otherwise the making screen opens.
    /// </summary>
    public void OpenUI() {
        AutoPlayData autoPlayData = chasingAutoPlayData;
        if (autoPlayData.collectCount <= GameSaveData.instance.playerData.inventory.GetItemAllCountByGuid(autoPlayData.collectItemguid)) {
            this.Close();
            chasingAutoPlayData = null;
        }

        GUI_CommandData commandData = new GUI_CommandData {
            count = autoPlayData.makeCount,
        };

        if (autoPlayData.itemuid != 0) {
            commandData.uid = autoPlayData.itemuid;
            commandData.sceneName = "GUI_Inventory";
            commandData.guid = autoPlayData.makeItemguid;
        } else {
            commandData.uid = 0;
            commandData.sceneName = "GUI_Making";
            commandData.guid = autoPlayData.makeItemguid;
        }

        GUISceneManager.instance.StartCommand(commandData);
    }

    public void Close() {
        this.StopChase();
        if (rootObject != null)
            rootObject.SetActive(false);
    }

    public void StartChase() {
        // The saved auto play gets its own clone, and the character then reloads it.
        GameSaveData.instance.playerData.autoPlayData = chasingAutoPlayData.Clone();
        GameManager.character.RefreshAutoPlay();
    }

    public void  StopChase() {
        GameManager.instance.StopHuntAuto();
    }
}
