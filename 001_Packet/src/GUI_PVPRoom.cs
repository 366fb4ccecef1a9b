/*
 * Drives the PVP lobby window. On enable it requests the opponent list if none is cached, may ask
 * the server to charge play count or equip a PVP character, and fills in ticket count, rank data
 * and the two price labels. The ticket label is redrawn whenever play counts change or a ticket
 * item enters the inventory, and each redraw restarts a countdown to the next play-count charge.
 * Update watches the opponent-list renewal timer, and the public On* methods send server requests.
 */
using Starter.Servers;
using System;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


public class GUI_PVPRoom : MonoBehaviour
{
    public GUIData_PVPUser  myPVPPlayerData;
    public TextMeshProUGUI  ticketCount;
    public TextMeshProUGUI  chargeTime;
    [Space]
    public Image            priceIconTochargeTicket;
    public TextMeshProUGUI  priceToChargeTicket;
    public Image            priceIconToUpdateOpponentList;
    public TextMeshProUGUI  priceToUpdateOpponentList;
    [Space]
    public UnityEvent       updataPVPListMessageBox;
    public UnityEvent       showRenwealPVPTimer;
    public UnityEvent       hideRenwealPVPTimer;

    /// <summary>
    /// Running countdown started by UpdateTicketCount, kept so a redraw can stop it before starting
    /// another.
    /// </summary>
    Coroutine   coroutineTimer;

    /// <summary>
    /// Last seen result of the UpdatePVPList timer check. It starts false and is not reset in
    /// OnEnable, so Update raises an event only when the check differs from this cached value.
    /// </summary>
    bool        bTimeOver = false;


    public string format_ticketCount = "{0} / {1}";
    [Tooltip( "{0} Hour, {1} Min , {2} sec" )]
    public string format = "{0:00} : {1:00} : {2:00}";


    void OnEnable()
    {
        // Only an empty cached opponent list triggers a request here, with the CurrentList update
        // type.
        if( CommonUtil.IsEmpty( GameSaveData.instance.pvpPlayerRankDatas ) == true )    // 상대 플레이어 리스트를 요청한다.
        {
            Starter.Servers.GameServer.Proxy.Req_PVPOtherPlayerList( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Packet.CommonEnum.PVPPlayerListUpdateType.CurrentList );
        }

        PlayCountManager.OnChanged += PlayCountManager_OnChanged;
        GameManager.OnAckTimeRankData += GameManager_OnAckTimeRankData;

        CheckFreeCountAndChargeTicket();

        // Subscribed after the first count, which sets up the inventory's count cache: the cache hears of a new
        // ticket before this window redraws its count.
        if( Starter.API.Inventory.inventory != null )
            Starter.API.Inventory.inventory.OnAddItem += Inventory_OnAddItem;

        SetEquipPVPCharacter();

        UpdateTicketCount();

        // Called directly so rank data already cached in GameSaveData shows without waiting for
        // the next rank acknowledgment.
        GameManager_OnAckTimeRankData();

        SetChargeTicketPrice();
        SetUpdateOpponentListPrice();
    }

    private void OnDisable()
    {
        // Same null check as in OnEnable, so the handler is removed only from an inventory it
        // could have been added to.
        if( Starter.API.Inventory.inventory != null )
            Starter.API.Inventory.inventory.OnAddItem -= Inventory_OnAddItem;

        PlayCountManager.OnChanged -= PlayCountManager_OnChanged;
        GameManager.OnAckTimeRankData -= GameManager_OnAckTimeRankData;
    }

    private void Update()
    {
    //============================================================
    // 갱신 버튼 남은 시간 체크.
    //============================================================
        if( bTimeOver == GameSaveData.instance.timerManager.CheckTimer( TimerType.UpdatePVPList ) )
            return;

        bTimeOver = GameSaveData.instance.timerManager.CheckTimer( TimerType.UpdatePVPList );

        if( bTimeOver == true )
        {
            hideRenwealPVPTimer.Invoke();
        }
        else
        {
            showRenwealPVPTimer.Invoke();
        }
    }

    /// <summary>
    /// Shows the ticket's purchase cost from the first price entry of the ticket item: the priced
    /// item's image and the amount. A missing manager, PVP info, item info, price list or price
    /// leaves the labels unchanged.
    /// </summary>
    void SetChargeTicketPrice()
    {
        if( PVPDataManager.instance == null )
            return;

        var pvpInfo = PVPDataManager.instance.GetPVPdInfo();
        if( pvpInfo == null )
            return;

        var itemInfo = ItemManager.instance.GetItemInfoByGuid( PVPDataManager.instance.GetPVPdInfo().ticketItem );
        if( itemInfo == null || itemInfo.prices == null )
            return;

        var price = itemInfo.prices[0];
        if( price == null )
            return;

        if( priceIconTochargeTicket != null )
            priceIconTochargeTicket.sprite = price.iteminfo.image;

        if( priceToChargeTicket != null )
            priceToChargeTicket.text = price.count.ToString();
   }

    /// <summary>
    /// Shows the first opponent-list renewal price; a missing or empty price list leaves the icon
    /// and amount as they were.
    /// </summary>
    void SetUpdateOpponentListPrice()
    {
        if( PVPDataManager.instance == null )
            return;

        var pvpInfo = PVPDataManager.instance.GetPVPdInfo();
        if( pvpInfo == null )
            return;

        if( CommonUtil.IsEmpty( pvpInfo.opponentListRenewalPrices ) == true )
            return;

        if( priceIconToUpdateOpponentList != null )
            priceIconToUpdateOpponentList.sprite = pvpInfo.opponentListRenewalPrices[0].iteminfo.image;

        if( priceToUpdateOpponentList != null )
            priceToUpdateOpponentList.text = pvpInfo.opponentListRenewalPrices[0].count.ToString();
    }


    private void PlayCountManager_OnChanged( PlayCountInfo.Type type, int remainCount )
    {
        UpdateTicketCount();
    }

    private void Inventory_OnAddItem( InventoryItem invenItem, int addedCount )
    {
        if( invenItem == null )
            return;

        if( PVPDataManager.instance == null || PVPDataManager.instance.GetPVPdInfo() == null )
            return;

        if( PVPDataManager.instance.GetPVPdInfo().ticketItem != invenItem.item_guid )
            return;

        UpdateTicketCount();
    }

    /// <summary>
    /// Redraws the ticket label and the charge countdown. The label pairs held tickets with the
    /// maximum play count, so 3 tickets and a max of 5 show "3 / 5".
    /// </summary>
    private void UpdateTicketCount()
    {
        if( PVPDataManager.instance == null || PVPDataManager.instance.GetPVPdInfo() == null )
            return;

        var itemGuid        = PVPDataManager.instance.GetPVPdInfo().ticketItem;

        var itemCount       = GameManager.inventory.GetItemAllCountByGuid( itemGuid );
        var remainPlyCount  = GameSaveData.instance.playCountManager.GetReaminPlayCount( PlayCountInfo.Type.PVP );
        var maxPlayCount    = GameSaveData.instance.playCountManager.GetMaxCount( PlayCountInfo.Type.PVP );

        if( ticketCount != null )
            ticketCount.text = string.Format(format_ticketCount, itemCount, maxPlayCount );

        // Stopping any running countdown first keeps repeated redraws from stacking coroutines.
        if( coroutineTimer != null )
            StopCoroutine( coroutineTimer );
        coroutineTimer = null;

        // With play count full there is nothing to charge, so the clock reads 00 : 00 : 00 and no
        // countdown starts.
        if( remainPlyCount == maxPlayCount )
        {
            DisplayText( 0 );
        }
        else
        {
            coroutineTimer = StartCoroutine( CoTimer() );
        }
    }

    /// <summary>
    /// Counts down using server time: elapsed is now minus the charge start, and the remainder is
    /// shown each frame. With a 600-second period and 150 seconds elapsed it shows 450 seconds, "00
    /// : 07 : 30". Once the period passes it shows zero, clears its handle and calls
    /// CheckFreeCountAndChargeTicket.
    /// </summary>
    IEnumerator CoTimer()
    {
        var playCountUseTime            = GameSaveData.instance.playCountManager.GetChargeRemainTime( PlayCountInfo.Type.PVP );
        var chargePlayCountTime_sec     = GameSaveData.instance.playCountManager.GetChargePlayCountTime_sec( PlayCountInfo.Type.PVP );

        yield return null;
        var remainTime                  = (float)( ServerTime.Time - playCountUseTime ).TotalSeconds;

        while( remainTime < chargePlayCountTime_sec )
        {
            DisplayText( chargePlayCountTime_sec - remainTime );
            yield return null;

            remainTime  = (float)( ServerTime.Time - playCountUseTime ).TotalSeconds;
        }

        DisplayText( 0 );
        coroutineTimer  = null;

        CheckFreeCountAndChargeTicket();
    }

    /// <summary>
    /// Hours come from TotalHours cast to int, so times past a day stay in the hour field: 90000
    /// seconds shows "25 : 00 : 00".
    /// </summary>
    private void DisplayText( float second )
    {
        var ts = TimeSpan.FromSeconds( second );
        chargeTime.text = string.Format( format, (int)ts.TotalHours, ts.Minutes, ts.Seconds );
    }

    /// <summary>
    /// 시작하자마자 플레이횟수가 부족하다면 플레이횟수 충전.
    /// </summary>
    void CheckFreeCountAndChargeTicket()
    {
        var itemCount       = GameManager.inventory.GetItemAllCountByGuid( PVPDataManager.instance.GetPVPdInfo().ticketItem );
        var remainPlyCount  = GameSaveData.instance.playCountManager.GetReaminPlayCount( PlayCountInfo.Type.PVP );

        // A charge is requested only when held tickets are fewer than remaining PVP plays; equal
        // or higher counts send nothing.
        if( itemCount < remainPlyCount )
            OnChargePlayCount();
    }

    /// <summary>
    /// Sends an equip request only when the PVP group's main slot is empty and the current group
    /// level has reached the PVP info's startGroupLevel.
    /// </summary>
    void SetEquipPVPCharacter()
    {
        var equip = GameSaveData.instance.playerData.groupEquipment.GetEquipmentBySlotName("main", CharacterGroup.PVP );
        if( equip != null )
            return;

        if( PVPDataManager.instance == null || Starter.API.Game.CurrentGroupItem.Level < PVPDataManager.instance.GetPVPdInfo().startGroupLevel )
            return;

        Starter.Servers.GameServer.Proxy.Req_EquipPVPCharacter( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend );
    }

    //============================================================
    // 랭킹 정보가 갱신됨.
    //============================================================
    void GameManager_OnAckTimeRankData()
    {
        // With no panel or no cached data, the personal rank panel keeps its previous value.
        if( myPVPPlayerData != null && GameSaveData.instance.rankListData.myPVPRankData != null )
        {
            var data = GameSaveData.instance.rankListData.myPVPRankData;
            myPVPPlayerData.playerPVPRankData   = data;
        }
    }

    public void OnChargePlayCount()
    {
        Starter.Servers.GameServer.Proxy.Req_ChargePVPPlayCount( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend );
    }

    public void OnClickRank()
    {
        Starter.Servers.GameServer.Proxy.Req_SelectPVPRanks( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, RankListType.Top100, 0 );
    }

    public void OnRefreshPlayerList()
    {
        // Once the renewal timer has run out the refresh is free and uses the Time update type;
        // otherwise nothing is sent and updataPVPListMessageBox is raised.
        if( GameSaveData.instance.timerManager.CheckTimer( TimerType.UpdatePVPList ) == true )
        {
            Starter.Servers.GameServer.Proxy.Req_PVPOtherPlayerList( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Packet.CommonEnum.PVPPlayerListUpdateType.Time );
            return;
        }

        updataPVPListMessageBox.Invoke();
    }

    /// <summary>
    /// Sends the refresh with the Price update type whatever the timer state, the paid counterpart
    /// of the Time path.
    /// </summary>
    public void OnUpdatePlayerListAfterPayPrice()
    {
        Starter.Servers.GameServer.Proxy.Req_PVPOtherPlayerList( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, Packet.CommonEnum.PVPPlayerListUpdateType.Price );
    }

}
