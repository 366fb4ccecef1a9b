/*
 * Serializable timer record with a uid, type, parameter, guid and last update time.
 */
using System;

[Serializable]
public class TimerData
{
    public long uid;

    public TimerType type;
    public int param;

    public string guid;

    public DateTime lastupdatedate;
}
