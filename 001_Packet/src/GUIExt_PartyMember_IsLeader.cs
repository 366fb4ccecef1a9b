/*
 * Fires OnLeader or OnNotLeader from the party member's IsLeader flag. Awake only subscribes to
 * data changes, so OnEnable runs the check. Every enable and every change fires one of the two
 * events, even when the flag is unchanged.
 */
using UnityEngine;
using UnityEngine.Events;

public class GUIExt_PartyMember_IsLeader : MonoBehaviour
{
    public GUIData_PartyMember data;

    [Space]
    public UnityEvent OnLeader;
    public UnityEvent OnNotLeader;

    private void Awake()
    {
        if (data == null)
        {
            data = GetComponent<GUIData_PartyMember>();
        }
        data.OnDataChanged += GuiData_PartyMember_OnDataChanged;
    }

    private void OnEnable()
    {
        GuiData_PartyMember_OnDataChanged();
    }

    private void OnDestroy()
    {
        data.OnDataChanged -= GuiData_PartyMember_OnDataChanged;
    }

    private void GuiData_PartyMember_OnDataChanged()
    {
        if (data.IsLeader)
        {
            OnLeader.Invoke();
        }
        else
        {
            OnNotLeader.Invoke();
        }
    }
}
