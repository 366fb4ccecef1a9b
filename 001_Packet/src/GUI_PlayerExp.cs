/*
 * Shows the exp gain of the current group item. On enable it binds to that item, remembers its exp
 * and displays it. On each exp change the gain over the remembered value is shown with expFormat
 * and activeEvent fires. Example: remembered 100, new 130 shows "+30exp".
 */
using UnityEngine;
using UnityEngine.Events;

public class GUI_PlayerExp : MonoBehaviour
{
    public GUIData_Item guiData_Item;
    public UnityEvent activeEvent;
    public TMPro.TextMeshProUGUI exp;
    public string expFormat = "+{0}exp";

    private InventoryItem inventoryItem = null;
    private double currentExp = 0f;

    #region Unity
    private void OnEnable()
    {
        inventoryItem = Starter.API.Game.CurrentGroupItem;

        if (inventoryItem != null)
        {
            inventoryItem.OnExpChangedCallback += ShowChangeEffect;
            // Baseline for the next gain; without a group item it keeps its previous value.
            currentExp = inventoryItem.current_exp;
        }

        if (guiData_Item != null)
            guiData_Item.SetInventoryItem(inventoryItem, false);
    }

    private void OnDisable()
    {
        if (inventoryItem != null)
        {
            inventoryItem.OnExpChangedCallback -= ShowChangeEffect;
        }
    }
    #endregion

    private void ShowChangeEffect(InventoryItem item, double currValue, double changeValue)
    {
        if (activeEvent == null)
            return;

        double expDiff = currValue - currentExp;
        // Zero or negative changes show nothing and keep the old baseline.
        if (expDiff > 0)
        {
            exp.text = string.Format(expFormat, expDiff);
            activeEvent.Invoke();

            // The baseline is taken from the item's current_exp, not from currValue.
            currentExp = inventoryItem.current_exp;
        }
    }
}
