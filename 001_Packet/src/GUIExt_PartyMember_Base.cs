/*
 * Base for party member UI parts: Awake binds to GUIData_PartyMember.OnDataChanged and calls the
 * virtual hook once, so subclasses only need to override GuiPartyData_OnChanged.
 */
using UnityEngine;

public class GUIExt_PartyMember_Base : MonoBehaviour
{
    public GUIData_PartyMember data;

    private void Awake()
    {
        if (data == null)
        {
            data = GetComponent<GUIData_PartyMember>();
        }
        data.OnDataChanged += GuiPartyData_OnChanged;
        GuiPartyData_OnChanged();
    }

    private void OnDestroy()
    {
        data.OnDataChanged -= GuiPartyData_OnChanged;
    }

    protected virtual void GuiPartyData_OnChanged()
    {
    }
}
