/*
 * Fires typeEvent when the item's type shares any flag with itemType and nontypeEvent otherwise,
 * in both cases only when the match result changes. For example, itemType Socket|Equipment against
 * an Equipment item fires typeEvent. A null item fires nontypeEvent only right after a match.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.Events;
using I2.Loc;

public class GUIExt_Item_EventByType : GUIExt_Item_Base
{
    [SerializeField]
    [EnumFlags]
    public ItemInfo.ItemType itemType;

    [SerializeField]
    public UnityEvent typeEvent;
    [SerializeField]
    public UnityEvent nontypeEvent;

    /// <summary>
    /// Null until the first item is seen, so the first item fires one event either way.
    /// </summary>
    bool? lastTypeMatch = null;
    protected override void RefreshUI()
    {
        if (itemInfo == null)
		{
            if (lastTypeMatch != null && lastTypeMatch == true)
            {
                nontypeEvent.Invoke();
                lastTypeMatch = false;
            }
			return;
		}

        if ((this.itemType & itemInfo.type) != 0)
        {
            if (lastTypeMatch == null || lastTypeMatch == false)
            {
                typeEvent.Invoke();
                lastTypeMatch = true;
            }
        }
        else
        {
            if (lastTypeMatch == null || lastTypeMatch == true)
            {
                nontypeEvent.Invoke();
                lastTypeMatch = false;
            }
        }
    }
}
