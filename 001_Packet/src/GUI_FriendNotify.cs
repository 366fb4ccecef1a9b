/*
 * Invokes activeEvent when any friend in API.Friend.AllMembers has a progress listed in
 * checkProcess, and deactiveEvent otherwise. It checks again on enable and on each friend list
 * change while enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

public class GUI_FriendNotify : MonoBehaviour
{
    public UnityEvent activeEvent;
    public UnityEvent deactiveEvent;
    public List<Packet.FriendData.Progress> checkProcess = new List<Packet.FriendData.Progress>();

    void OnEnable()
    {
        Starter.API.Friend.Event.ListChanged += FriendListChanged;
        FriendListChanged();
    }

    void OnDisable()
    {
        Starter.API.Friend.Event.ListChanged -= FriendListChanged;
    }

    void FriendListChanged()
    {
        if(Starter.API.Friend.AllMembers.Exists(r => checkProcess.Contains(r.progress)))
        {
            activeEvent.Invoke();
        }
        else
        {
            deactiveEvent.Invoke();
        }
    }
}
