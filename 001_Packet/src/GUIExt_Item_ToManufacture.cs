/*
 * Fires OnActive or OnDeactive depending on whether the bound item's ItemInfo is a manufacture
 * type, rechecked on every item data change. A null item or a missing ItemInfo counts as inactive.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_Item_ToManufacture : MonoBehaviour {

    public GUIData_Item itemdata;

    /// <summary>
    /// Null until the first check, so the first result always fires an event; later results fire
    /// only when the state flips.
    /// </summary>
    bool? activity;

    public UnityEvent OnActive;
    public UnityEvent OnDeactive;

    void Awake ()
    {
        if (itemdata == null)
        {
            itemdata = GetComponent<GUIData_Item>();
        }
        itemdata.OnChanged += Itemdata_OnChanged;
        Itemdata_OnChanged(itemdata);
    }

    private void OnDestroy()
    {
        itemdata.OnChanged -= Itemdata_OnChanged;
    }

    private void Itemdata_OnChanged(GUIData_Item obj)
    {
        bool isActivate = true;

        if (obj == null
            || obj.ItemInfo == null
            || obj.ItemInfo.IsManufactureType() == false)
        {
            isActivate = false;
        }

        if (activity != null
            && activity == isActivate) {
            return;
        }

        activity = isActivate;
        if (isActivate)
        {
            OnActive.Invoke();
        }
        else
        {
            OnDeactive.Invoke();
        }
    }
}
