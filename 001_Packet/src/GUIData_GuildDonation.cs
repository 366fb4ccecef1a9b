/*
 * Previews and sends guild donations typed into an input field. Each value change first validates
 * the amount as a price in the configured item. It then redraws the guild's current experience
 * gauge and a second gauge for the experience after donating. The two buttons send either a money
 * donation with the amount or an item price list to the guild server.
 */
using System.Collections.Generic;
using Packet;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 길드 정보를 보여주는 핸들링
/// </summary>
public class GUIData_GuildDonation : MonoBehaviour
{
    [ItemGuid]
    public string itemGuid;

    public Image guildCurrentExpGauge;
    public Image donationExpGauge;

    public TextMeshProUGUI guildCurrentExpGValue;
    public TextMeshProUGUI donationExpValue;

    public InputField donationExp;

    void Start()
    {
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    void Update()
    {
    }

    private void Refresh()
    {
        GuildData data = GameSaveData.instance.GetMyGuildData();

        if ( data == null ) return;

        guildCurrentExpGValue.text = data.guildExp.ToString( );

        // An empty field counts as zero, so the gauge math below has a number to parse.
        if ( donationExp.text == string.Empty )
        {
            donationExpValue.text = "0";
        }
        else
        {
            donationExpValue.text = donationExp.text;
        }

        // Level capacity is taken as 10000 times the guild level. At level 2 with 5000 exp, the
        // current gauge is 5000/20000 = 0.25, and typing 3000 puts the donation gauge at
        // 8000/20000 = 0.4.
        guildCurrentExpGauge.fillAmount = (float)data.guildExp / ( 10000f * data.guildLevel );
        donationExpGauge.fillAmount = (float)(data.guildExp + float.Parse( donationExpValue.text )) / ( 10000f * data.guildLevel );

    }

    public void OnValueChanged()
    {
        // Validation runs first because it may rewrite the input, so Refresh reads the corrected
        // amount.
        GetDonationPrice( );
        Refresh( );
    }

    public void OnClick_Donation()
    {
        GuildData data = GameSaveData.instance.GetMyGuildData();

        if ( data == null ) return;

        var invenItem = Starter.API.Inventory.inventory.GetByItemGuid( itemGuid );

        if ( invenItem == null ) return;

        Price price = GetDonationPrice( );

        if ( GetDonationPrice() == null ) return;

        Starter.Servers.GuildServer.Proxy.Req_DonateMoneyToGuild( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.guilduid, GameSaveData.instance.playerData.groupuid, invenItem.uid, int.Parse( donationExp.text ) );
    }

    public void OnClick_DonationItem()
    {
        GuildData data = GameSaveData.instance.GetMyGuildData();

        if ( data == null ) return;

        var invenItem = Starter.API.Inventory.inventory.GetByItemGuid( itemGuid );

        if ( invenItem == null ) return;

        Price price = GetDonationPrice();

        if ( GetDonationPrice() == null ) return;

        List<Price> prices = new List<Price>();
        prices.Add( price );

        Starter.Servers.GuildServer.Proxy.Req_IncreasedExpWithItem( Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.guilduid, GameSaveData.instance.playerData.groupuid, prices );
    }

    private Price GetDonationPrice()
    {
        var invenItem = Starter.API.Inventory.inventory.GetByItemGuid( itemGuid );

        if ( invenItem == null ) return null;

        Price price = new Price( );

        price.item_guid = invenItem.item_guid;

        // Text that is not a whole number gives a null price, which both buttons treat as nothing
        // to send.
        bool success = int.TryParse( donationExp.text, out price.count );

        if ( !success ) return null;

        bool validPrice = Starter.API.Game.CheckPrice( price, 1 );

        // An amount the player cannot pay resets the field to the owned count of the item.
        if( !validPrice ) {
            donationExp.text = invenItem.Count.ToString ( );
        }

        return price;
    }
}
