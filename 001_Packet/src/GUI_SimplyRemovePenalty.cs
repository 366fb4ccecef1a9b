/*
 * Shows the cost of clearing the revival-penalty buff and sends the request to remove it. In
 * all-character mode it opens on enable and covers every character with the penalty. Otherwise it
 * waits for an inventory selection tagged TagCharRebirthOrPenalty and targets that character. Show
 * subscribes to buff and inventory events and starts a one-second polling coroutine, and each of
 * these calls UpdateUI, which hides the panel once no penalty remains. The static CalcPrice turns
 * a character's level and remaining penalty minutes into a price through RevivalDataManager.
 */
using I2.Loc;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 1-0-8 부활의 페널티를 제거한다. 금액계산은 여기서.
/// </summary>
public class GUI_SimplyRemovePenalty : MonoBehaviour
{
    public TextMeshProUGUI removePenaltyCharNames;

    public Image priceIcon;
    public TextMeshProUGUI penaltyCost;
    public GameObject goldLack;
    public Button reqButton;

    public UnityEvent showMessage;
    public UnityEvent hideMessage;
    public bool allCharacterPenalty;
    /// <summary>
    /// Buff id of the revival penalty, read from RevivalDataManager on each enable.
    /// </summary>
    int buffID;
    /// <summary>
    /// The selected character; 0 means none, and IsPenalty then reports false in single mode.
    /// </summary>
    long targetCharacterUID = 0;

    private Coroutine buffChecker;

    /// <summary>
    /// Blocks a second removal request until Ack_RevivalPenalty arrives.
    /// </summary>
    public SendPacketBlockUntilAck packetLock = new SendPacketBlockUntilAck();

    private void OnEnable()
    {
        buffID = RevivalDataManager.instance.buffID;
        if (allCharacterPenalty)
        {
            Show();
        }
        else
        {
            GUIData_Item.OnSelectInventoryItem += GUIData_Item_OnSelectInventoryItem;
        }
    }

    void Show()
    {
        if (showMessage != null) showMessage.Invoke();

        // Stopping the old poller and unsubscribing first keeps a repeated Show from adding
        // handlers twice.
        if (buffChecker != null)
            StopCoroutine(buffChecker);
        GameManager.OnBuffStart -= GameManager_OnBuffStart;
        GameManager.OnAddBuff -= GameManager_OnAddBuff;
        GameManager.OnRemoveBuff -= GameManager_OnRemoveBuff;
        if (GameManager.inventory != null)
            GameManager.inventory.OnAddItem -= Inventory_OnAddItem;

        GameManager.OnBuffStart += GameManager_OnBuffStart;
        GameManager.OnAddBuff += GameManager_OnAddBuff;
        GameManager.OnRemoveBuff += GameManager_OnRemoveBuff;
        if (GameManager.inventory != null)
            GameManager.inventory.OnAddItem += Inventory_OnAddItem;

        UpdateUI();
        buffChecker = StartCoroutine(CoCheckBuffTime());
    }

    void Hide()
    {
        // Clears the selection, so a new selection is needed before the panel opens again in
        // single mode.
        targetCharacterUID = 0;

        if (buffChecker != null)
            StopCoroutine(buffChecker);

        GameManager.OnBuffStart -= GameManager_OnBuffStart;
        GameManager.OnAddBuff -= GameManager_OnAddBuff;
        GameManager.OnRemoveBuff -= GameManager_OnRemoveBuff;
        if (GameManager.inventory != null)
            GameManager.inventory.OnAddItem -= Inventory_OnAddItem;

        if (hideMessage != null) hideMessage.Invoke();
    }

    private void OnDisable()
    {
        Hide();

        if (!allCharacterPenalty)
        {
            GUIData_Item.OnSelectInventoryItem -= GUIData_Item_OnSelectInventoryItem;
        }
    }

    private void GUIData_Item_OnSelectInventoryItem(long itemuid, string key)
    {
        // Ignores selections from other contexts. A character without an active penalty becomes
        // the target, but nothing opens.
        if (key != "TagCharRebirthOrPenalty")
            return;
        targetCharacterUID = itemuid;
        if (IsPenalty())
        {
            Show();
        }
    }

    private void Inventory_OnAddItem(InventoryItem item, int count)
    {
        // Only additions of the item used in the level-1 penalty price refresh the display.
        if (item.item_guid != RevivalDataManager.instance.GetPenaltyPriceByLevel(1).item_guid)
            return;

        UpdateUI();
    }

    private void GameManager_OnRemoveBuff(BuffInstance buffInstance)
    {
        UpdateUI();
    }

    private void GameManager_OnAddBuff(BuffInstance buffInstance)
    {
        UpdateUI();
    }

    private void GameManager_OnBuffStart(GameObject target, Buff buff)
    {
        // Only the penalty buff is tracked; its end event checks again whether the panel should
        // close.
        if (buff.buffData.buffID != buffID)
            return;

        if (buff != null)
        {
            buff.OnEndBuff += Buff_OnEndBuff;
        }
        UpdateUI();
    }
    /// <summary>
    /// Refreshes once per second of scaled time, so the price drops as minutes pass, and hides the
    /// panel once the penalty is gone.
    /// </summary>
    IEnumerator CoCheckBuffTime()
    {
        while (IsPenalty())
        {
            yield return new WaitForSeconds(1f);

            UpdateUI();
        }

        buffChecker = null;
        Hide();
    }

    bool IsPenalty()
    {
        // In all-character mode, any character with the penalty counts.
        if (allCharacterPenalty)
        {
            return GameSaveData.instance.playerData.IsHaveRevivalPenaltyChar();
        }

        if (targetCharacterUID == 0)
            return false;

        var character = GameSaveData.instance.playerData.GetCharacter(targetCharacterUID);

        if (character == null)
            return false;
        if (character.CurrentHealth <= 0)
            return false;
        BuffInstance buff = GameSaveData.instance.playerData.buffs.Find((BuffInstance r) => r.buffID == buffID && r.characteruid == targetCharacterUID);
        if (buff == null)
            return false;

        // The penalty counts until its end time is past; for example, a 600-second buff started
        // 590 seconds ago still counts.
        return buff.startTime.AddSeconds(buff.duration) >= ServerTime.Time;
    }

    /// <summary>
    /// In all-character mode, the counts are summed into the first character's price object. An
    /// empty list returns null, which UpdateUI treats as nothing to show.
    /// </summary>
    private Price CalcPrice()
    {
        if (allCharacterPenalty)
        {
            List<InventoryItem> list = GameSaveData.instance.playerData.GetHaveRevivalPenaltyChar();
            Price price = null;
            foreach (var item in list)
            {
                Price calc = CalcPrice(item.uid);
                if (price == null)
                    price = calc;
                else
                {
                    price.count += calc.count;
                }
            }
            return price;
        }
        else
        {
            return CalcPrice(targetCharacterUID);
        }
    }

    /// <summary>
    /// Returns the level-1 price with a count of 0 when there is no target, no living character or
    /// no buff. Otherwise the remaining minutes are truncated and passed on with the level and
    /// duration. For example, a 600 s buff started 150 s ago leaves 450 s, which is 7.5 minutes, so
    /// 7 is passed.
    /// </summary>
    public static Price CalcPrice(long targetCharacterUID)
    {
        int buffID = RevivalDataManager.instance.buffID;

        Price singlePrice = RevivalDataManager.instance.GetPenaltyPriceByLevel(1);

        if (targetCharacterUID == 0)
        {
            singlePrice.count = 0;
            return singlePrice;
        }

        var character = GameSaveData.instance.playerData.GetCharacter(targetCharacterUID);

        if (character == null || character.CurrentHealth <= 0)
        {
            singlePrice.count = 0;
            return singlePrice;
        }

        BuffInstance buff = GameSaveData.instance.playerData.buffs.Find((BuffInstance r) => r.buffID == buffID && r.characteruid == targetCharacterUID);

        if (buff == null)
        {
            singlePrice.count = 0;
            return singlePrice;
        }

        var remaintime = ((buff.duration - (ServerTime.Time - buff.startTime).TotalSeconds) / 60d);
        int remainMin = (int)remaintime;
        Price price = RevivalDataManager.instance.CalcPrice(character.characterItem.Level, remainMin, buff.duration);
        return price;
    }

    void UpdateUI()
    {
        if (!IsPenalty())
        {
            Hide();
            return;
        }

        Price targetPrice = CalcPrice();

        if (targetPrice == null || targetPrice.iteminfo == null)
            return;

        // The name stays empty in all-character mode, so the message gets an empty argument.
        string targetCharacterName = string.Empty;

        if (!allCharacterPenalty)
        {
            CharacterSaveData data = GameSaveData.instance.playerData.GetCharacter(targetCharacterUID);
            if (data != null)
            {
                targetCharacterName = data.characterItem.iteminfo.Name;
            }
        }

        if(removePenaltyCharNames != null)
        {
            removePenaltyCharNames.text = string.Format(ScriptLocalization.Get("AreYouWantToRemovePenalty"), targetCharacterName);
        }

        if (priceIcon != null)
        {
            priceIcon.sprite = targetPrice.iteminfo.image;
        }

        if (penaltyCost != null)
        {
            penaltyCost.text = targetPrice.count.ToString();
        }

        if (goldLack != null)
        {
            // Gold below the count shows the shortage marker and disables the button; gold equal
            // to the count is enough.
            goldLack.SetActive((GameManager.Gold < targetPrice.count));
        }

        if(reqButton != null )
        {
            reqButton.interactable = GameManager.Gold >= targetPrice.count;
        }
    }

    private void Buff_OnEndBuff(Buff buff)
    {
        if (!IsPenalty())
        {
            Hide();
        }
    }
    /// <summary>
    /// Sends the uids of all characters with the penalty in all-character mode, or the selected uid
    /// otherwise, and refreshes the UI once the ack arrives. Clicks while an ack is pending do
    /// nothing.
    /// </summary>
    public void RemoveRevivalPenalty()
    {
        if (!IsPenalty())
        {
            Hide();
            return;
        }
        if (packetLock.IsWaiting)
            return;

        List<long> targetList = new List<long>(3);

        if (allCharacterPenalty)
        {
            List<InventoryItem> list = GameSaveData.instance.playerData.GetHaveRevivalPenaltyChar();

            list.ForEach(r =>
            {
                targetList.Add(r.uid);
            });
        }
        else
        {
            targetList.Add(targetCharacterUID);
        }

        Starter.Servers.GameServer.Proxy.Req_RevivalPenalty(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, targetList);

        packetLock.WaitAck(GameServer_S2C.Common.Ack_RevivalPenalty, () =>
        {
            UpdateUI();
        });


    }
}
