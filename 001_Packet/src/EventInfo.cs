/*
 * Describes one event: its date range and daily time window, its action type, its exp, gold and
 * drop increase values, mail data, and typed sub-entries that each hold two float parameters.
 */
using System;
using System.Collections.Generic;

public class EventInfo
{
    public int eventuid;
    public int eventid;

    public DateTime startdate;
    public DateTime enddate;

    public TimeSpan starttime;
    public TimeSpan endtime;

    public EventActionType eventAction;

    public float incExp;
    public float incGold;
    public float incDrop;

    public Packet.MailData mailData = new Packet.MailData();

    public List<EventSubInfo> eventSubInfos = new List<EventSubInfo>();
}

public class EventSubInfo
{
    public int subType;
    public float param1;
    public float param2;
}
