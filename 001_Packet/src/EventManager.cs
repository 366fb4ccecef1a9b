using System;
using System.Collections.Generic;

/// <summary>
/// The events the game server says are running; OnChange fires when it sends a new list.
/// </summary>
public class EventManager
{
    public static event Action OnChange;

    List<EventInfo> m_events = new List<EventInfo>();

    public List<EventInfo> Events { get { return m_events; } }

    public void SetEvents(List<EventInfo> events)
    {
        m_events = events != null ? events : new List<EventInfo>();
        if (OnChange != null)
            OnChange();
    }
}
