/*
 * Shows a revive prompt for a dead character picked from the inventory, and sends a revive request
 * paid for with a revival item. A selection event with the matching key sets the target and calls
 * Show. Show attaches spawn, revive and item-added handlers that each rerun UpdateUI. UpdateUI
 * fills the labels from the revival price and hides the prompt once the target is no longer dead.
 * Showing and hiding go through the showMessage and hideMessage events rather than toggling this
 * object, so the selection handler attached in OnEnable stays live; OnRevival rechecks death,
 * price and item count, then sends one request and waits for its ack before another can go.
 */
using Nettention.Proud;
using Starter.Servers;
using TMPro;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;
using UnityEngine.UI;

public class GUI_SimplyRevival : MonoBehaviour
{
    public TextMeshProUGUI revivalCharacterNames;
    public Image priceIcon;
    public TextMeshProUGUI revivalCost;
    public TextMeshProUGUI revivalTotalItemCount;
    public GameObject revivalStoneLack;
    public Button revivalButton;

    public UnityEngine.Events.UnityEvent showMessage;
    public UnityEngine.Events.UnityEvent hideMessage;

    /// <summary>
    /// Character uid set by the selection handler; 0 means no target, and IsTargetDead treats it as
    /// not dead.
    /// </summary>
    private long targetCharacterUID;

    /// <summary>
    /// While an ack is pending, IsWaiting stops SendPacketAfterCheckingPrice from sending a second
    /// request.
    /// </summary>
    public SendPacketBlockUntilAck blockSendPacket = new SendPacketBlockUntilAck();

    void OnEnable()
    {
        // Only this handler lives for the whole enabled lifetime; the others are attached in Show
        // and removed in Hide or OnDisable.
        GUIData_Item.OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;
    }

    void Show()
    {
        GameManager.OnLocalPlayerSpawn += GameManager_OnLocalPlayerSpawn;
        GameManager.OnRevive += GameManager_OnRevive;

        // Show may run several times without Hide removing this handler, so it is detached before
        // each attach and in OnDisable.
        if(GameManager.inventory != null)
        {
            GameManager.inventory.OnAddItem -= Inventory_OnAddItem;
            GameManager.inventory.OnAddItem += Inventory_OnAddItem;
        }
        
        if(showMessage!= null)
            showMessage.Invoke();

        UpdateUI();
    }

    void Hide()
    {
        if(hideMessage!= null)
            hideMessage.Invoke();

        GameManager.OnLocalPlayerSpawn -= GameManager_OnLocalPlayerSpawn;
        GameManager.OnRevive -= GameManager_OnRevive;
    }

    private void GUIData_Item_OnSelectInventoryItem(long itemuid, string key)
    {
        // Inventory selections made with other keys are ignored here.
        if (key != "TagCharRebirthOrPenalty")
            return;

        if (!IsEnableRevival())
            return;

        // The uid is stored before the death check, so picking a living character still replaces
        // the previous target even though the prompt is not shown.
        targetCharacterUID = itemuid;
        
        if(IsTargetDead() == true)
            Show();
    }

    private bool IsEnableRevival()
    {
        var instance = GamePlayInstanceManager.instance.GetLocalInstance();
        if (instance == null)
            return false;

        return instance.playController.IsEnableRevival();
    }

    void OnDisable()
    {
        Hide();
        
        if(GameManager.inventory != null)
            GameManager.inventory.OnAddItem -= Inventory_OnAddItem;

        GUIData_Item.OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;
    }

    void Inventory_OnAddItem(InventoryItem item, int count)
    {
        if (item.item_guid != RevivalDataManager.instance.revivalItemPrice.item_guid)
            return;

        UpdateUI();
    }

    void GameManager_OnLocalPlayerSpawn(Character character)
    {
        UpdateUI();
    }

    void GameManager_OnRevive()
    {
        UpdateUI();
    }
    

    void UpdateUI()
    {
        // A target revived or respawned elsewhere closes the prompt on the next refresh.
        if (IsTargetDead() == false)
        {
            Hide();
            return;
        }

        var price = RevivalDataManager.instance.revivalItemPrice;
        if (price == null)
            return;

        var chardata = GameSaveData.instance.playerData.GetCharacter(targetCharacterUID);

        if (revivalCharacterNames != null)
            revivalCharacterNames.text = $"[{chardata.characterItem.iteminfo.Name}] {I2.Loc.ScriptLocalization.Get("Rebirth")}";

        if(priceIcon != null)
            priceIcon.sprite = price.iteminfo.image;

        if (revivalCost != null)
            revivalCost.text = string.Format(I2.Loc.ScriptLocalization.Get("HowManyUseItems"), price.count);

        int curCount = Starter.API.Inventory.inventory.GetItemAllCountByGuid(price.item_guid);

        // E.g. a price of 3 with 2 in the inventory shows the shortage marker and disables the
        // button; with 3 or more the marker hides and the button is enabled.
        bool enoughItem = curCount >= price.count;

        if (revivalStoneLack != null)
            revivalStoneLack.SetActive(enoughItem == false);

        if (revivalButton != null)
            revivalButton.interactable = (enoughItem == true);

        if (revivalTotalItemCount != null)
            revivalTotalItemCount.text = $"({string.Format(I2.Loc.ScriptLocalization.Get("HowManyHaveItems"), curCount)})";
    }


    bool IsTargetDead()
    {
        // Health at or below zero counts as dead; a zero uid or an unknown character counts as not
        // dead.
        if (targetCharacterUID == 0)
            return false;

        var character = GameSaveData.instance.playerData.GetCharacter(targetCharacterUID);
        if (character == null)
            return false;

        if (character.CurrentHealth > 0)
            return false;

        return true;
    }

    void SendPacketAfterCheckingPrice()
    {
        if (IsTargetDead() == false)
        {
            Hide();
            return;
        }

        var price = RevivalDataManager.instance.revivalItemPrice;
        if (price == null || price.iteminfo == null)
            return;

        if (Starter.API.Inventory.inventory.GetItemAllCountByGuid(price.item_guid) < price.count)
        {
            Starter.API.UI.MessageBox.ShowOK(I2.Loc.ScriptLocalization.Get("Notice"), 
                string.Format(I2.Loc.ScriptLocalization.Get("Error_InsufficientItem"), 
                price.iteminfo.Name));
            return;
        }

        // Pressing again while the previous request awaits its ack does nothing.
        if (blockSendPacket.IsWaiting)
            return;


        // The request takes a list of uids; here it always holds the single target.
        var list = new System.Collections.Generic.List<long>() { targetCharacterUID };

        Starter.Servers.GameServer.Proxy.Req_Revive(HostID.HostID_Server, RmiContext.ReliableSend, list, true);

        var chardata = GameSaveData.instance.playerData.GetCharacter(targetCharacterUID);
        Starter.Analytics.ReviveCharacter(chardata);

        // The button stays disabled until the ack callback reruns UpdateUI, which enables it again
        // only if the target is still dead and enough items remain.
        if(revivalButton != null)
            revivalButton.interactable = false;

        // On the ack, the character's rebirth voice plays at the origin and UpdateUI runs, which
        // hides the prompt once the character's health is above zero.
        blockSendPacket.WaitAck((RmiID)4036, () =>
        {
            if (chardata != null && chardata.characterItem != null)
            {
                string voicePath = VoiceManager.instance.GetCharacterVoicePath(chardata.characterItem.item_guid, VoiceType.Character_Rebirth);
                GameManager.instance.PlayWithFilePath(voicePath, Vector3.zero, AudioCategory.Voice);
            }
            UpdateUI();
        });
    }

    public void OnRevival()
    {
        SendPacketAfterCheckingPrice();
    }
}
