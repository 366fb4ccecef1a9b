/*
 * A selection element that carries the TextMeshPro label which GUI_DropDown copies into its header
 * when this element is chosen.
 */
using UnityEngine;
using TMPro;


public class GUI_DropDownElement : GUI_SelectionElement {

    public TextMeshProUGUI label;

    void Awake()
    {
        base.Awake();
    }

    protected new void OnDestroy()
    {
        base.OnDestroy();
    }
}
