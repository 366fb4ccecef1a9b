/*
 * Drives one guild dialog in one of four modes, picked by essageBoxType: gold donation, item
 * donation for experience, guild level-up, or changing the join level limit. Enabling the
 * component and each OnValueChanged call run Refresh. Refresh hands off to a per-mode method that
 * reads the player's guild from GameSaveData and the level table from GuildDataManager. That
 * method then fills the labels, the two fill gauges and the lock button. The donation refreshers
 * also rewrite the typed amount so the guild total stops at its cap, and the OnClick handlers
 * repeat the checks before sending the matching guild server request.
 */
using I2.Loc;
using Packet;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Starter;

public class GUIData_GuildDonationAndLevelUp : MonoBehaviour
{
    /// <summary>
    /// Chooses which branch Refresh runs; each dialog instance is set to one mode.
    /// </summary>
    public enum MessageBoxType
    {
        GoldDonation,
        itemDonation,
        LevelUp,
        ChangeJointLevelLimit,
    }

    public MessageBoxType essageBoxType;

    /// <summary>
    /// Item looked up by GetDonationPrice and OnClick_Donation; in itemDonation mode Refresh
    /// replaces it with the guild's increasedExpWithItem whenever that is non-empty.
    /// </summary>
    [ItemGuid]
    public string itemGuid;
    public TextMeshProUGUI gaugeValue;
    /// <summary>
    /// {0} is the stored amount plus the typed input, held at the cap, and {1} is the cap, e.g.
    /// "1000 / 1000".
    /// </summary>
    public string formatGauge = "{0} / {1}";
    /// <summary>
    /// Fill ratio of the stored amount only, while afterGauge shows the ratio once the typed input
    /// is added.
    /// </summary>
    public Image currentGauge;
    public Image afterGauge;
    public InputField inputDonationValue;
    [Space]
    public TextMeshProUGUI currentLevel;
    public TextMeshProUGUI nextLevel;
    /// <summary>
    /// Used for both level labels, e.g. level 3 gives "LV.3" and "LV.4".
    /// </summary>
    public string stringFormat = "LV.{0}";

    public Image priceIcon;
    public TextMeshProUGUI priceValue;
    /// <summary>
    /// Shown once the stored amount has reached the cap for the current mode.
    /// </summary>
    public GameObject lockButton;

    // Start is called before the first frame update
    void Start()
    {
    }

    private void OnEnable()
    {
        // Runs on every enable, so a reopened dialog reflects the latest guild data.
        Refresh();
    }

    private void OnDisable()
    {
    }

    // Update is called once per frame
    void Update()
    {
    }

    void Refresh()
    {
        switch (essageBoxType)
        {
            case MessageBoxType.GoldDonation:
                Refresh_Gold();
                break;
            case MessageBoxType.itemDonation:
                // If the guild info or its item id is missing, the inspector value of itemGuid
                // stays in use.
                if (GuildDataManager.instance.guildInfo() != null)
                {
                    if (!string.IsNullOrEmpty(GuildDataManager.instance.guildInfo().increasedExpWithItem))
                    {
                        itemGuid = GuildDataManager.instance.guildInfo().increasedExpWithItem;
                    }
                }
                Refresh_Exp();
                break;
            case MessageBoxType.LevelUp:
                Refresh_LevelUp();
                break;
            case MessageBoxType.ChangeJointLevelLimit:
                Refresh_ChangeJointLevelLimit();
                break;
        }
    }

    void Refresh_ChangeJointLevelLimit()
    {
        inputDonationValue.text = string.Empty;
    }

    void Refresh_LevelUp()
    {
        Packet.GuildData data = GameSaveData.instance.GetMyGuildData();
        if (data == null)
        {
            return;
        }

        // Looks up the entry for the next level; only its first price is displayed, so a missing
        // prices[0] leaves the labels unchanged.
        GuildLevelUpInfo levelupdata = GuildDataManager.instance.GetLevelUpInfo(data.guildLevel + 1);
        if (levelupdata == null || levelupdata.prices[0] == null)
        {
            return;
        }

        string current = string.Format(stringFormat, data.guildLevel);
        string next = string.Format(stringFormat, data.guildLevel + 1);

        if (currentLevel != null)
        {
            currentLevel.text = current.ToString();
        }
        if (nextLevel != null)
        {
            nextLevel.text = next.ToString();
        }

        if (priceIcon != null)
        {
            priceIcon.sprite = levelupdata.prices[0].iteminfo.image;
        }

        if (priceValue != null)
        {
            priceValue.text = levelupdata.prices[0].count.ToString();
        }
    }

    void Refresh_Exp()
    {
        Packet.GuildData data = GameSaveData.instance.GetMyGuildData();
        if (data == null)
        {
            return;
        }

        // The experience target is the next level's needExperience, whereas the gold cap comes
        // from the current level's entry.
        GuildLevelUpInfo levelupdata = GuildDataManager.instance.GetLevelUpInfo(data.guildLevel + 1);
        if (levelupdata == null)
        {
            return;
        }

        if (inputDonationValue == null)
        {
            return;
        }

        string expMax = levelupdata.needExperience.ToString();
        double inputValue = 0;
        // A failed parse leaves inputValue at 0, so empty or non-numeric text shows just the
        // stored experience.
        double.TryParse(inputDonationValue.text, out inputValue);

        double finalValue = data.guildExp + inputValue;
        // Example: exp 800, input 500, need 1000 gives finalValue 1300 and the label shows "1000 /
        // 1000".
        string current = ((double)finalValue > levelupdata.needExperience) ? levelupdata.needExperience.ToString() : finalValue.ToString();

        if (gaugeValue != null)
        {
            gaugeValue.text = string.Format(formatGauge, current, expMax);                        
        }

        double temp = data.guildExp - GuildDataManager.instance.GetExpSum(data.guildLevel);

        if (currentGauge != null)
        {            
            // With the numbers above this gives 0.8, and afterGauge is given 1300 / 1000 = 1.3.
            currentGauge.fillAmount = (float)(data.guildExp) / (float)(levelupdata.needExperience);
        }
        if (afterGauge != null)
        {            
            afterGauge.fillAmount = (float)finalValue / (float)levelupdata.needExperience;
        }

        if(lockButton != null)
        {
            lockButton.SetActive((data.guildExp >= levelupdata.needExperience));
        }

        // Rewrites the input to the amount still missing, 1000 - 800 = 200 in the example, so the
        // next refresh sees a value that exactly reaches the cap.
        if (finalValue > levelupdata.needExperience)
        {
            inputDonationValue.text = (levelupdata.needExperience - data.guildExp).ToString();        
        }        
    }

    void Refresh_Gold()
    {
        Packet.GuildData data = GameSaveData.instance.GetMyGuildData();
        if (data == null)
        {
            return;
        }        

        // The gold cap is the current level's depositMaximumMoney.
        GuildLevelUpInfo levelupdata = GuildDataManager.instance.GetLevelUpInfo(data.guildLevel);
        if (levelupdata == null)
        {
            return;
        }

        if (inputDonationValue == null)
        {
            return;
        }

        string expMax = levelupdata.depositMaximumMoney.ToString();
        long inputValue = 0;
        if (inputDonationValue != null)
        {
            // Parsed as long here, unlike the int parse in OnClick_Donation.
            long.TryParse(inputDonationValue.text, out inputValue);
        }

        // Example: money 3000, input 4000, cap 5000 shows "5000 / 5000" and rewrites the input to
        // 2000.
        long finalValue = data.money + inputValue;
        string current = ((double)finalValue > levelupdata.depositMaximumMoney) ? levelupdata.depositMaximumMoney.ToString() : finalValue.ToString();

		if(gaugeValue != null)
		{
            gaugeValue.text = string.Format(formatGauge, current, expMax);
          
        }

        if (currentGauge != null)
        {
            currentGauge.fillAmount = (float)(data.money) / (float)(levelupdata.depositMaximumMoney);
        }
        if (afterGauge != null)
        {
            afterGauge.fillAmount = (float)finalValue / (float)levelupdata.depositMaximumMoney;
        }

        lockButton.SetActive((data.money >= levelupdata.depositMaximumMoney));
      
        if (finalValue > levelupdata.depositMaximumMoney)
        {
            inputDonationValue.text = (levelupdata.depositMaximumMoney - data.money).ToString();
        }       

    }

    public void OnValueChanged()
    {
        // GetDonationPrice runs first because it may reset the text to the owned item count, and
        // Refresh then redraws with that value.
        GetDonationPrice();
        Refresh();
    }

    public void OnClick_LevelUp()
    {
        Packet.GuildData data = GameSaveData.instance.GetMyGuildData();
        if (data == null)
        {
            return;
        }

        // Sends a request only when guildExp has reached the needExperience of the entry that
        // GeNextLevelUpInfo returns.
        GuildLevelUpInfo levelupdata = GuildDataManager.instance.GeNextLevelUpInfo(data.guildLevel);
        if (levelupdata == null)
        {
            return;
        }

        if (data.guildExp < levelupdata.needExperience)
        {
            return;
        }
        Starter.Servers.GuildServer.Proxy.Req_GuildLevelUp(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.guilduid, GameSaveData.instance.playerData.groupuid);
    }

    public void OnClick_ChangeJoinLevelLimit()
    {
        Packet.GuildData data = GameSaveData.instance.GetMyGuildData();
        if (data == null)
        {
            return;
        }

        int inputtedValue = 0;
        // Non-numeric text or a limit equal to the current one sends nothing.
        bool resultValue = int.TryParse(inputDonationValue.text, out inputtedValue);
        
        if(resultValue == false)
        {
            return;
        }

        if(inputtedValue == data.joinLevelLimit)
        {
            return;
        }

        Starter.Servers.GuildServer.Proxy.Req_ChangeJoinLevelLimit(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.guilduid, GameSaveData.instance.playerData.groupuid, inputtedValue);
    }

    public void OnClick_Donation()
    {
        Packet.GuildData data = GameSaveData.instance.GetMyGuildData();
        if (data == null)
        {
            return;
        }

        GuildLevelUpInfo levelupdata = GuildDataManager.instance.GetLevelUpInfo(data.guildLevel);
        if (levelupdata == null)
        {
            return;
        }

        // Stops once the guild's money has reached the current level's cap.
        if (levelupdata.depositMaximumMoney <= data.money)
        {
            return;
        }

        if (inputDonationValue == null)
        {
            return;
        }

        int temp = 0;
        // Parsed as int, so amounts outside the int range are rejected here.
        if (int.TryParse(inputDonationValue.text, out temp) == false)
        {
            return;
        }

        // Clamps the text to the remaining room, e.g. cap 5000, money 3000, typed 4000 becomes
        // "2000".
        if (levelupdata.depositMaximumMoney < (data.money + temp))
        {
            inputDonationValue.text = (levelupdata.depositMaximumMoney - data.money).ToString();
        }

        InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(itemGuid);
        if (item == null)
        {
            return;
        }
        // GetDonationPrice can rewrite the text again, to the owned item count.
        Price price = GetDonationPrice();

        if(GetDonationPrice() == null)
        {
            return;
        }

        // Re-reads the text, so the amount sent is the last value written by the clamping steps
        // above, along with the uid of the item found by itemGuid.
        Starter.Servers.GuildServer.Proxy.Req_DonateMoneyToGuild(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.guilduid, GameSaveData.instance.playerData.groupuid, item.uid, int.Parse(inputDonationValue.text));
    }

    public void OnClick_DonationItem()
    {
        Packet.GuildData data = GameSaveData.instance.GetMyGuildData();
        if (data == null)
        {
            Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("ThereIsNoGuild"));
            return;
        }       

        // Finds the item by the guild's increasedExpWithItem, without reading itemGuid.
        InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(GuildDataManager.instance.guildInfo().increasedExpWithItem);
        if (item == null)
        {
            Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"), ScriptLocalization.Get("NotEnoughItemCount"));
            return;
        }

        Price price = GetDonationPrice();        
        if (price == null)
        {
            return;
        }

        // The request takes a list of prices; this sends one entry.
        List<Price> prices = new List<Price>();
        prices.Add(price);

        Starter.Servers.GuildServer.Proxy.Req_IncreasedExpWithItem(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, data.guilduid, GameSaveData.instance.playerData.groupuid, prices);
    }

    /// <summary>
    /// Builds a Price from itemGuid and the typed count, returning null when the input field is
    /// missing, the item is not in the inventory or the text is not an int.
    /// </summary>
    private Price GetDonationPrice()
    {
        if(inputDonationValue == null)
        {
            return null;
        }

        InventoryItem item = Starter.API.Inventory.inventory.GetByItemGuid(itemGuid);
        if (item == null)
        {
            return null;
        }

        Price price = new Price();
        price.item_guid = item.item_guid;
        // The text is parsed straight into price.count.
        if (int.TryParse(inputDonationValue.text, out price.count) == false)
        {
            return null;
        }

        // When CheckPrice rejects the price, the field is reset to the owned count, e.g. typing 8
        // while holding 5 leaves "5" in the field.
        if (Starter.API.Game.CheckPrice(price, 1) == false)
        {
            inputDonationValue.text = item.Count.ToString();
        }

        return price;
    }
}
