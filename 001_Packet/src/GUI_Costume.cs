/*
 * Drives one costume slot: which of three state objects shows, the background tint for the default
 * costume, and a remove button. That button's visibility and interactivity depend on edit mode and
 * on whether the bound inventory costume is equipped. Item changes and player equipment updates
 * both lead into RefreshEquipment, which recomputes the equipped flag and reapplies the stored
 * edit mode through SetEditMode. BuyCostume and RemoveCostume send server requests. A successful
 * buy acknowledgement fires buySuccessEvent, but the acknowledgement is listened to only when that
 * event has persistent listeners set in the inspector.
 */
using I2.Loc;
using Nettention.Proud;
using Starter;
using Starter.API.UI;
using UnityEngine;
using UnityEngine.UI;
using Starter.Servers;
using UnityEngine.Events;

public class GUI_Costume : MonoBehaviour {
    public enum CostumeSlot {
        Exist,
        Add,
        Empty,
    }

    public GUIData_Item itemdata;

    public GameObject existObject;
    public GameObject addCostume;
    public GameObject emptyObject;
    public Button removeButton;
    public Image background;

    public Color defaultCostumeColor;
    public Color nonDefaultCostumeColor;

    public GUIData_Item priceItem;
    public UnityEvent buySuccessEvent;

    /// <summary>
    /// Last edit mode passed to SetEditMode, reapplied whenever the equipped state is recalculated.
    /// </summary>
    bool editMode = false;
    /// <summary>
    /// Set by SetDefaultCostume; while true, the remove button stays hidden in every edit mode.
    /// </summary>
    bool defaultCostume = false;
    /// <summary>
    /// Recomputed by RefreshEquipment; an equipped costume shows the remove button in edit mode,
    /// but disabled.
    /// </summary>
    bool equipped = false;

    void Awake () {
        if (itemdata == null) {
            itemdata = GetComponent<GUIData_Item>();
        }
        if (itemdata != null) {
            itemdata.OnChanged += Itemdata_OnChanged;
        }

        // The subscription depends only on persistent, inspector-assigned listeners, so listeners
        // added at runtime alone are never reached. OnDestroy tests the same condition before
        // unsubscribing.
        if (buySuccessEvent != null && buySuccessEvent.GetPersistentEventCount() > 0) {
            GameServer.RmiInvoked[GameServer_S2C.Common.Ack_BuyCostume] += OnAck_BuyCostume;
        }
    }

    void OnDestroy () {
        if (buySuccessEvent != null && buySuccessEvent.GetPersistentEventCount() > 0) {
            GameServer.RmiInvoked[GameServer_S2C.Common.Ack_BuyCostume] -= OnAck_BuyCostume;
        }

        if (itemdata != null) {
            itemdata.OnChanged -= Itemdata_OnChanged;
        }
    }

    void OnEnable () {
        // for GUIEditor
        if (GameSaveData.instance == null) {
            return;
        }

        GameSaveData.instance.playerData.EquipmentUpdated += PlayerData_EquipmentUpdated;
        RefreshEquipment();

        // The price display is rebuilt on every enable from ItemManager's costume price, passing
        // the price item's guid and count.
        if (priceItem != null) {
            var buyPrice = ItemManager.instance.buyCostumePrice;
            priceItem.SetItemSimple(new ItemSimple(buyPrice.item_guid, buyPrice.count, 1, 1));
        }
    }

    void OnDisable () {
        // for GUIEditor
        if (GameSaveData.instance == null) {
            return;
        }

        GameSaveData.instance.playerData.EquipmentUpdated -= PlayerData_EquipmentUpdated;
    }

    private void PlayerData_EquipmentUpdated (PlayerData arg1, EquipmentContainer arg2) {
        RefreshEquipment();
    }

    void Itemdata_OnChanged (GUIData_Item obj) {
        RefreshEquipment();
    }

    /// <summary>
    /// Only OK raises buySuccessEvent; every other error code is ignored here.
    /// </summary>
    void OnAck_BuyCostume (Packet.ErrorCode errorCode) {
        if (errorCode == Packet.ErrorCode.OK) {
            buySuccessEvent.Invoke();
        }
    }

    /// <summary>
    /// Hides the remove button immediately, and later SetEditMode calls keep it hidden while
    /// defaultCostume is true. The background takes one of the two inspector colors.
    /// </summary>
    public void SetDefaultCostume (bool defaultCostume) {
        this.defaultCostume = defaultCostume;
        if (removeButton != null) {
            removeButton.gameObject.SetActive(false);
        }
        if (background != null) {
            background.color = defaultCostume ? defaultCostumeColor : nonDefaultCostumeColor;
        }
    }

    /// <summary>
    /// After the call only the object for the given state is active; unassigned objects are
    /// skipped.
    /// </summary>
    public void SetSlotType (CostumeSlot slotType) {
        switch (slotType) {
        case CostumeSlot.Exist:
            if (existObject != null) {
                existObject.SetActive(true);
            }
            if (addCostume != null) {
                addCostume.SetActive(false);
            }
            if (emptyObject != null) {
                emptyObject.SetActive(false);
            }
            break;

        case CostumeSlot.Add:
            if (existObject != null) {
                existObject.SetActive(false);
            }
            if (addCostume != null) {
                addCostume.SetActive(true);
            }
            if (emptyObject != null) {
                emptyObject.SetActive(false);
            }
            break;

        case CostumeSlot.Empty:
            if (existObject != null) {
                existObject.SetActive(false);
            }
            if (addCostume != null) {
                addCostume.SetActive(false);
            }
            if (emptyObject != null) {
                emptyObject.SetActive(true);
            }
            break;
        }
    }

    /// <summary>
    /// Starts from not-equipped, so an item without inventory data or without equip slot info
    /// counts as unequipped. Otherwise GameManager.IsEquipByInvenUID is asked with the item's uid,
    /// its slot position and the item data's character group.
    /// </summary>
    void RefreshEquipment () {
        equipped = false;
        if (itemdata != null && itemdata.inventory_item != null) {
            var equipInfo = itemdata.inventory_item.iteminfo.EquipSlotInfo;
            if (equipInfo != null) {
                var pos = itemdata.inventory_item.iteminfo.EquipSlotInfo.position;
                equipped = GameManager.instance.IsEquipByInvenUID(itemdata.inventory_item.uid, pos, itemdata.eCharacterGroupType);
            }
        }
        SetEditMode(editMode);
    }

    /// <summary>
    /// Priority order: a default costume hides the button. Otherwise the button is visible only in
    /// edit mode and interactable only when not equipped. For example, editmode true with equipped
    /// true gives a visible but disabled button.
    /// </summary>
    public void SetEditMode (bool editmode) {
        editMode = editmode;

        if (defaultCostume) {
            if (removeButton != null) {
                removeButton.gameObject.SetActive(false);
            }
            return;
        }

        if (equipped) {
            if (removeButton != null) {
                removeButton.gameObject.SetActive(editmode);
                removeButton.interactable = false;
            }
            return;
        }

        if (removeButton != null) {
            removeButton.gameObject.SetActive(editmode);
            removeButton.interactable = true;
        }
    }

    /// <summary>
    /// The uid is copied into a local before the yes/no box opens, so the delegate sends the uid of
    /// the item shown at the moment of asking, even if itemdata changes before the answer.
    /// </summary>
    public void RemoveCostume () {
        if (itemdata == null || itemdata.inventory_item == null) {
            return;
        }

        long itemuid = itemdata.inventory_item.uid;
        MessageBox.ShowYesNo(ScriptLocalization.Get("Notice"), string.Format(ScriptLocalization.Get("FormatDeleteCostume"), itemdata.ItemInfo.Name), delegate () {
            GameServer.Proxy.Req_RemoveCostume(HostID.HostID_Server, RmiContext.ReliableSend, itemuid);
        });
    }

    /// <summary>
    /// Sends the item's guid rather than an inventory uid, so it works for a slot without an owned
    /// item; the result comes back as Ack_BuyCostume.
    /// </summary>
    public void BuyCostume () {
        if (itemdata == null || itemdata.ItemInfo == null) {
            return;
        }

        string guid = itemdata.ItemInfo.guid;
        GameServer.Proxy.Req_BuyCostume(HostID.HostID_Server, RmiContext.ReliableSend, guid);
    }
}
