/*
 * Raises IsLeader or IsNotLeader on each party data change. Having no party counts as not leader;
 * otherwise the choice depends on whether the current GroupUID is the party leader. Awake only
 * subscribes, so neither event is raised before the first change.
 */
using UnityEngine;
using UnityEngine.Events;
using Starter;
using API = Starter.API;

public class GUIExt_Party_IsLeader : MonoBehaviour {
    public GUIData_Party data;

    public UnityEvent IsLeader;
    public UnityEvent IsNotLeader;

    // Use this for initialization
    void Awake () {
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
            IsNotLeader.Invoke();
        }
        else
        {
            if(API.Party.IsLeader(API.Game.GroupUID) == true)
            {
                IsLeader.Invoke();
            }
            else
            {
                IsNotLeader.Invoke();
            }
        }
    }
}
