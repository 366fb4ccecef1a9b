using System;
using UnityEngine;

/// <summary>
/// Waits until the predicate is true, testing it only once every interval seconds.
/// </summary>
public class WaitUntil2 : CustomYieldInstruction
{
    private readonly Func<bool> predicate;
    private readonly float interval;
    private float nextCheck;

    public WaitUntil2(Func<bool> predicate, float interval)
    {
        this.predicate = predicate;
        this.interval = interval;
        nextCheck = Time.time;
    }

    public override bool keepWaiting
    {
        get
        {
            if (Time.time < nextCheck)
                return true;
            nextCheck = Time.time + interval;
            return !predicate();
        }
    }
}
