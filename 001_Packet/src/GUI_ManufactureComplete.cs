/*
 * Handles the server result for RmiID 4099. On success, it opens the completion UI no earlier than
 * completeUIOpenTime seconds after StartProcess and shows the produced item and the proficiency
 * gain. On failure, it invokes manufactureProgressClose. If the result arrives while the object is
 * inactive, ackRecived defers the timer to OnEnable, which then waits the full completeUIOpenTime.
 * While enabled, exp changes on the proficiency item are compared against oldExp to build the
 * message.
 */
using Nettention.Proud;
using Starter.Servers;
using System.Collections;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

public class GUI_ManufactureComplete : MonoBehaviour
{
    public GUIData_Item manufactureItemData;
    public GUIData_Item proficiencyItemData;
    public TextMeshProUGUI proficiency;
    public float completeUIOpenTime = 3.0f;
    public UnityEvent manufactureProgressClose;
    public UnityEvent manufactureCompleteOpen;
    public GUI_ItemList guiItemList;
    /// <summary>
    /// Baseline exp for working out each gain; reset on every enable.
    /// </summary>
    double oldExp;

    Coroutine coManufactureComplete = null;
    ItemSimple addInvenItem = null;
    float processStartTime;

    bool ackRecived = false;
    bool increseSuccess = false;

    private void Awake()
    {
        // Subscribed in Awake rather than OnEnable so results still arrive while the object is
        // inactive.
        GameServer.RmiInvoked[(RmiID)4099] += OnManufactureComplete;
    }

    private void OnDestroy()
    {
        GameServer.RmiInvoked[(RmiID)4099] -= OnManufactureComplete;
    }

    private void OnEnable()
    {
        Debug.Log("Complete ui OnEnable");
        if (proficiencyItemData != null && proficiencyItemData.inventory_item != null)
        {
            proficiencyItemData.inventory_item.OnExpChangedCallback += ProficiencyItemData_OnExpChangedCallback;
            // With a gain of 0, the text changes only if a produced item from an earlier result is
            // still held; otherwise it is left as is.
            NotifyIncreaseePreficiency(proficiencyItemData.ItemInfo.Name, 0);
            oldExp = proficiencyItemData.inventory_item.current_exp;
        }

        if (ackRecived)
        {
            coManufactureComplete = StartCoroutine(CoManufactureComplete(completeUIOpenTime));
        }
        increseSuccess = false;      
    }

    private void OnDisable()
    {
        Debug.Log("Complete ui OnDisable");
        // Cleared so a stale result is not replayed on the next enable.
        ackRecived = false;
        if (coManufactureComplete != null)
        {
            StopCoroutine(coManufactureComplete);
        }
        coManufactureComplete = null;

        if (proficiencyItemData != null && proficiencyItemData.inventory_item != null)
        {
            proficiencyItemData.inventory_item.OnExpChangedCallback -= ProficiencyItemData_OnExpChangedCallback;
        }
        increseSuccess = false;
    }
        
    public void StartProcess()
    {
        // Must be called before the result arrives for the remaining-time calculation to hold.
        // Real time is used, so time scale has no effect.
        processStartTime = Time.realtimeSinceStartup;
    }

    private void ProficiencyItemData_OnExpChangedCallback(InventoryItem item, double currentExp, double MaxExp)
    {
        // Example: oldExp 100 and currentExp 112 give a gain of 12, which marks success and fills
        // the "IncreaseProficiency" text.
        increseSuccess = (currentExp - oldExp) > 0;
        NotifyIncreaseePreficiency(item.iteminfo.Name, (currentExp - oldExp));
        oldExp = item.current_exp;
        if(guiItemList != null && guiItemList.ListRefreshed != null)
        {
            guiItemList.RefreshSort();
        }
    }
    void Inventory_OnAddItem(InventoryItem item, int count)
    {
    }

    void NotifyIncreaseePreficiency(string itemName, double exp)
    {
        if (exp > 0)
        {
            var formatStr = I2.Loc.ScriptLocalization.Get("IncreaseProficiency");
            proficiency.text = string.Format(formatStr, itemName, exp);
        }
        else if(addInvenItem != null)
        {
            var formatStr = I2.Loc.ScriptLocalization.Get("Format_CanNotIncreaseProficiency");
            proficiency.text = string.Format(formatStr, itemName);
        }
    }

    void OnManufactureComplete(Packet.ErrorCode err, object item)
    {
        Debug.LogFormat("Packet Receive {0}", err);
        // A payload of any other type becomes null, so no produced item is shown.
        addInvenItem = item as ItemSimple;
        if (coManufactureComplete != null)
        {
            StopCoroutine(coManufactureComplete);
        }
        coManufactureComplete = null;

        if (err == Packet.ErrorCode.OK)
        {

            if (gameObject.activeInHierarchy == false)
            {
                ackRecived = true;
            }
            else
            {
                // Waits only for what is left of the minimum display time. Example: with
                // completeUIOpenTime 3 and a result 1.2 s after StartProcess, the wait is 1.8 s.
                float addTime =  completeUIOpenTime - (Time.realtimeSinceStartup - processStartTime);
                
                coManufactureComplete = StartCoroutine(CoManufactureComplete(addTime));
            }
        }
        else
        {
            manufactureProgressClose.Invoke();
        }
    }

    IEnumerator CoManufactureComplete(float time)
    {
        yield return new WaitForSeconds(time);
        manufactureCompleteOpen.Invoke();
        if (addInvenItem != null)
        {
            // Prefers the live inventory entry and falls back to the simple item data sent by the
            // server.
            InventoryItem invenItem = GameSaveData.instance.playerData.inventory.GetByItemGuid(addInvenItem.item_guid);
            if (invenItem != null)
            {
                manufactureItemData.SetInventoryItem(invenItem);
            }
            else
            {
                manufactureItemData.SetItemSimple(addInvenItem);
            }
        }
        // If no exp gain was seen while waiting, the "cannot increase proficiency" message is
        // shown.
        if (!increseSuccess && addInvenItem != null)
        {
            NotifyIncreaseePreficiency(addInvenItem.iteminfo.Name, 0);
        }
        coManufactureComplete = null;
    }
}
