/*
 * Shows the MP ratio of the character tied to the item in the panel as a fill gauge and percentage
 * text. It hides rootObject when there is no item or no matching character. Awake subscribes to
 * item changes and revive events, and each of them calls UpdateUI. While MP is below full,
 * UpdateUI schedules one coroutine that calls it again five seconds later, so the display polls
 * until MP reaches 1. OnDisable stops that loop and OnEnable restarts it.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class GUIExt_Item_MP : MonoBehaviour
{
    public GUIData_Item itemdata;
    public Image gauge;
    public GameObject rootObject;
    public TextMeshProUGUI percentText;
    /// <summary>
    /// The MP ratio is scaled to 0–100, so a value of 0.5 reads as 50.00%.
    /// </summary>
    public string format = "{0:N2}%";

    /// <summary>
    /// Item copied from itemdata on every change; its uid selects the character in the player data.
    /// </summary>
    InventoryItem inventory_item;

    /// <summary>
    /// Non-null only while a refresh is scheduled, which keeps UpdateUI from starting a second
    /// polling loop.
    /// </summary>
    Coroutine coRefresh;

    private void Awake()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }

        GameManager.OnRevive += GameManager_OnRevive;

        itemdata.OnChanged += Itemdata_OnChanged;

        Itemdata_OnChanged(itemdata);
    }

    private void OnEnable()
    {
        if (itemdata == null)
        {
            return;
        }

        UpdateUI();
    }

    private void OnDisable()
    {
        if (coRefresh != null)
        {
            StopCoroutine(coRefresh);
            coRefresh = null;
        }
    }

    void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;

        GameManager.OnRevive -= GameManager_OnRevive;
    }

    void Itemdata_OnChanged(GUIData_Item obj)
    {
        this.inventory_item = obj.inventory_item;

        UpdateUI();
    }

    void GameManager_OnRevive()
    {
        this.UpdateUI();
    }

    void UpdateUI()
    {
        // The display is reset to zero first so that stale values don't remain when the method
        // returns early below.
        float current = 0;

        if(gauge != null)
            gauge.fillAmount = current;

        if(percentText != null)
            percentText.text = string.Format(format, current);

        if (this.inventory_item == null)
        {
            if (this.rootObject != null)
            {
                this.rootObject.SetActive(false);
            }

            return;
        }

        var character = GameManager.myPlayerData.GetCharacter(this.inventory_item.uid);
        if (character == null)
        {
            if (this.rootObject != null)
            {
                this.rootObject.SetActive(false);
            }

            return;
        }

        if (this.rootObject != null)
        {
            this.rootObject.SetActive(true);
        }
        
        // CurrentMP is read as a 0–1 ratio: 0.5 fills half the gauge and, scaled by 100, formats
        // as 50.00%.
        var charHP = character.CurrentMP;
        current = charHP;

        if(gauge != null)
            gauge.fillAmount = current;

        if (percentText != null)
            percentText.text = string.Format(format, current * 100f);
        
        if (coRefresh == null && current < 1)
        {
            coRefresh = StartCoroutine(CoRefreshUI());
        }
    }

    IEnumerator CoRefreshUI()
    {
        yield return new WaitForSeconds(5);

        // Cleared before UpdateUI so that the call can schedule the next refresh if MP is still
        // below 1.
        this.coRefresh = null;

        UpdateUI();
    }
}
