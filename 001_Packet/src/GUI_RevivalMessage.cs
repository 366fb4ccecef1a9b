/*
 * Shows how many revival items reviving the party would cost and sends revive requests to the game
 * server. FindDieCharacterAll rebuilds charateruids from the character equipment slots before each
 * UI refresh or request, and the list size is the item cost. Revival checks the held item count
 * and asks for an in-place revive, while GoToTown asks for a town revive without that check.
 * OnRevivePacket, subscribed only by Revival, plays the rebirth voice for the controlled
 * character, fires OnReviveDone and clears the list.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Packet;
using I2.Loc;
using Starter.Servers;
using UnityEngine.Events;
using Nettention.Proud;

public class GUI_RevivalMessage : MonoBehaviour
{
    [ItemGuid]
    public string itemGuid;
	[Space]
	public Image priceIcon;
	public TextMeshProUGUI text;
	public GameObject lackOfPrice;
	public Image lackPriceIcon;
    public TextMeshProUGUI lackText;
	public TextMeshProUGUI totalCountText;

	public UnityEvent OnReviveDone;

    /// <summary>
    /// Character uids gathered by FindDieCharacterAll; their count is the number of items needed,
    /// one per character.
    /// </summary>
    List<long> charateruids = new List<long>();
    /// <summary>
    /// Tells OnRevivePacket whether the acknowledgement follows an in-place revive, the only case
    /// that plays the rebirth voice.
    /// </summary>
    bool currentPositionRevival = true;

    void OnEnable()
    {
        UpdateUI();
    }
    void OnRevivePacket(Packet.ErrorCode err)
    {
        if (currentPositionRevival)
        {
            foreach (var item in charateruids)
            {
                if (item == GameManager.character.uid)
                {
                    GameManager.character.PlayVoice(VoiceType.Character_Rebirth);
                }
            }
        }
        
        // OnReviveDone fires whatever error code came back.
        OnReviveDone.Invoke();

        charateruids.Clear();

        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_Revive] -= OnRevivePacket;
    }
    void UpdateUI()
    {
        FindDieCharacterAll();

        var items = ItemManager.instance.GetItemInfoByGuid(itemGuid);

        if (items == null) { return; }

        if(priceIcon != null) { priceIcon.sprite = items.image; }
		// Both cost texts show the same count; for example, three equipped characters give a cost
		// of three.
		if(text != null) { text.text = string.Format(ScriptLocalization.Get("HowManyUseItems"), charateruids.Count); }

		if(lackPriceIcon != null) { lackPriceIcon.sprite = items.image; }
        if (lackText != null) { lackText.text = string.Format(ScriptLocalization.Get("HowManyUseItems"), charateruids.Count); }

		var itemCount = Starter.API.Inventory.inventory.GetItemAllCountByGuid(items.guid);
		// The shortage marker shows when the held count is below the need, for example 2 items for
		// 3 characters.
		if(lackOfPrice != null) lackOfPrice.SetActive(itemCount < charateruids.Count);

		if (totalCountText != null) totalCountText.text = string.Format(ScriptLocalization.Get("CountNum"), itemCount);
    }

    void FindDieCharacterAll()
    {
        charateruids.Clear();

        // Keeps slots whose slotType contains "character", then skips empty slots and uids the
        // player data cannot resolve.
        var equis = GameManager.accountEquipment.Equipments.FindAll(r => r.slotType.Contains("character"));
        foreach (var item in equis)
        {
            if (item == null) { continue; }
            if (item.item == null) { continue; }
            var characterSaveData = GameManager.myPlayerData.GetCharacter(item.item.uid);
            if (characterSaveData == null) { continue; }
            charateruids.Add(item.item.uid);
        }
    }

    public void Revival()
    {
        // The current state is saved with true here and with false in GoToTown, before the request
        // is sent.
        Starter.API.Game.SaveCurrentState(true);
        
        FindDieCharacterAll();

        // With no characters, neither the request nor the subscription happens.
        if (CommonUtil.IsEmpty(charateruids)) { return; }

        var items = ItemManager.instance.GetItemInfoByGuid(itemGuid);
        if (items == null) { return; }

        if (Starter.API.Inventory.inventory.GetItemAllCountByGuid(items.guid) < charateruids.Count)
        {
            Starter.API.UI.MessageBox.ShowOK(ScriptLocalization.Get("Notice"),
                                             string.Format(ScriptLocalization.Get("Error_InsufficientItem"), items.Name),
                                             null);
            return;
        }

		// true asks the server to revive in place, and the flag below marks the acknowledgement
		// for the rebirth voice.
		Starter.Servers.GameServer.Proxy.Req_Revive(HostID.HostID_Server, RmiContext.ReliableSend, charateruids, true);
        currentPositionRevival = true;

		Starter.Analytics.ReviveAll ();
        GameServer.RmiInvoked[GameServer_S2C.Common.Ack_Revive] += OnRevivePacket;
	}

	public void GoToTown()
	{
        FindDieCharacterAll();

        Starter.API.Game.SaveCurrentState(false);
        
        // false asks for a town revive; OnRevivePacket is not subscribed here, so OnReviveDone is
        // not raised from this path.
        Starter.Servers.GameServer.Proxy.Req_Revive(HostID.HostID_Server, RmiContext.ReliableSend, charateruids, false);
        currentPositionRevival = false;

		Starter.Analytics.ReviveInTown ();
	}
}
