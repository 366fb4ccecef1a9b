/*
 * Switches UI between allowed and not-allowed states depending on whether a penalty of the chosen
 * type is active. It listens for penalty updates only while enabled and evaluates at once on
 * enable. With an active penalty it invokes NotAllowed and fills the date text from the localized
 * "PenaltyDate" format, where {0} is the begin date and {1} the end date.
 */
using Packet;
using UnityEngine;
using UnityEngine.Events;

public class GUI_PenaltyState : MonoBehaviour
{
    public PenaltyType penalty;
    public UnityEvent Allowed;
    public UnityEvent NotAllowed;
    public TMPro.TextMeshProUGUI dateText;        // 날짜


    private void OnEnable()
    {
        Starter.API.Game.PenaltyUpdated += OnPenaltyUpdated;
        OnPenaltyUpdated();
    }

    private void OnDisable()
    {
        Starter.API.Game.PenaltyUpdated -= OnPenaltyUpdated;
    }

    void OnPenaltyUpdated()
    {
        // A non-null result means the penalty is currently in effect.
        var data = Starter.API.Game.GetPenaltyData(penalty);
        if (data != null)
        {
            NotAllowed.Invoke();

            string format = I2.Loc.ScriptLocalization.Get("PenaltyDate");
            if (dateText != null)
            {
                dateText.text = string.Format(format, data.begindate, data.enddate);
            }
        }
        else
        {
            Allowed.Invoke();
        }
    }
}
