/*
 * Shows the remaining and maximum play count for a type and id, and lets the player buy more. The
 * counts are read from the play-count manager and refreshed on enable, on SetData and on change
 * events of the same type. Charge checks the limits and then opens either the charge window or a
 * yes/no box with the first price. ChargeProcess sends the request and keeps the charge button off
 * until the ack arrives.
 */
using System.Collections.Generic;
using Packet;
using UnityEngine;
using UnityEngine.UI;

public class GUI_PlayCount : MonoBehaviour
{
    public PlayCountInfo.Type type;
    public int id;

    public TMPro.TextMeshProUGUI maxCount;
    public TMPro.TextMeshProUGUI currCount;
    public TMPro.TextMeshProUGUI currAndMaxCount;

    public Button buttonCharge;
    public GUIData_Item chargePrice;

    public DoozyUI.UIElement chargeWindow;

    /// <summary>
    /// Prevents a second charge request while the previous one is still waiting for
    /// Ack_ChargePlayCount.
    /// </summary>
    SendPacketBlockUntilAck blockPacket = new SendPacketBlockUntilAck();
    
    public void SetData(PlayCountInfo.Type type, int id)
    {
        this.type = type;
        this.id = id;

        RefreshUI();
    }

    #region Unity
    void OnEnable()
    {
        PlayCountManager.OnChanged += PlayCountManager_OnChanged;
        RefreshUI();
    }

    void OnDisable()
    {
        PlayCountManager.OnChanged -= PlayCountManager_OnChanged;
    }
    #endregion

    void PlayCountManager_OnChanged(PlayCountInfo.Type type, int count)
    {
        // Only the type is compared, so a change for any id of this type triggers a refresh.
        if (type != this.type)
            return;

        RefreshUI();
    }

    void RefreshUI()
    {
        int remaingCount = GameSaveData.instance.playCountManager.GetReaminPlayCount(type, id);
        int maxCount = GameSaveData.instance.playCountManager.GetMaxCount(type, id);

        if (this.maxCount != null)
        {
            this.maxCount.text = maxCount.ToString();
        }

        if (this.currCount != null)
        {
            this.currCount.text = remaingCount.ToString();
        }

        if (this.currAndMaxCount != null)
        {
            // E.g. 3 remaining of 5 shows "3/5".
            this.currAndMaxCount.text = string.Format("{0}/{1}", remaingCount, maxCount);
        }

        if (this.chargePrice != null)
        {
            List<Price> prices = GameSaveData.instance.playCountManager.GetPrices(type, id);

            // Only the first price is shown; with no prices the price item is set to null.
            if (prices.Count != 0)
                this.chargePrice.SetPriceItem(prices.Front());
            else
                this.chargePrice.SetPriceItem(null);
        }
    }

    public void Charge()
    {
        int remaingCount = GameSaveData.instance.playCountManager.GetReaminPlayCount(type, id);
        int maxCount = GameSaveData.instance.playCountManager.GetMaxCount(type, id);

        // When the count is already full, an error is shown and nothing is bought.
        if (remaingCount == maxCount)
        {
            Starter.Servers.ServerBase.ShowErrorMessage(ErrorCode.AlreadyMaxPlayCount);
            return;
        }

        // Also blocks the purchase once the charge limit for this type and id is reached.
        if (!GameSaveData.instance.playCountManager.CheckMaxChargeCount(type, id))
        {
            Starter.Servers.ServerBase.ShowErrorMessage(ErrorCode.AlreadyMaxChargeCount);
            return;
        }

        // With a charge window assigned, that window is shown instead and ChargeProcess is not
        // wired up here.
        if (chargeWindow != null)
        {
            chargeWindow.Show(false);
            return;
        }

        List<Price> prices = GameSaveData.instance.playCountManager.GetPrices(type, id);
        // When Front() yields null, the price is 0 and the item guid is that of the "Jewel" item
        // info.
        int price = prices.Front() != null ? prices.Front().count : 0;
        string itemGuid = prices.Front() != null ? prices.Front().item_guid : ItemManager.instance.GetItemInfo("Jewel").guid;

        string title = I2.Loc.ScriptLocalization.Get("PlayCountCharge_Title");
        string description = I2.Loc.ScriptLocalization.Get("PlayCountCharge_Desc");
        System.Action onYesClick = ChargeProcess;

        ItemSimple priceItem = new ItemSimple(itemGuid, price, 1, 1);

        Starter.API.UI.MessageBox.ShowYesNo(title, description, onYesClick, item: priceItem);
    }

    public void ChargeProcess()
    {
        // Repeated confirmations while waiting are dropped.
        if (blockPacket.IsWaiting)
            return;

        if (buttonCharge != null)
        {
            buttonCharge.interactable = false;
        }

        Starter.Servers.GameServer.Proxy.Req_ChargePlayCount(Const.ServerID, Nettention.Proud.RmiContext.ReliableSend, type, id);

        // The button becomes usable again once the ack arrives.
        blockPacket.WaitAck(GameServer_S2C.Common.Ack_ChargePlayCount, () =>
        {
            if (buttonCharge != null)
            {
                buttonCharge.interactable = true;
            }
        });
    }
}
