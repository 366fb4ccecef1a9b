/*
 * Raises IsInvitable or IsNotInvitable on each party data change. Having no party counts as not
 * invitable; otherwise the choice follows API.Party.IsInvitable. Awake only subscribes, so neither
 * event is raised before the first change.
 */
using UnityEngine;
using UnityEngine.Events;
using Starter;
using API = Starter.API;

public class GUIExt_Party_IsInvitable : MonoBehaviour
{
    public GUIData_Party data;

    public UnityEvent IsInvitable;
    public UnityEvent IsNotInvitable;

    // Use this for initialization
    void Awake()
    {
        if (data == null)
        {
            data = GetComponent<GUIData_Party>();
        }

        data.OnChanged += Data_OnChanged;
    }

    void OnDestroy()
    {
        data.OnChanged -= Data_OnChanged;
    }

    private void Data_OnChanged()
    {
        if(API.Party.IsParty == false)
        {
            IsNotInvitable.Invoke();
        }
        else
        {
            if (API.Party.IsInvitable == true)
            {
                IsInvitable.Invoke();
            }
            else
            {
                IsNotInvitable.Invoke();
            }
        }
    }
}
