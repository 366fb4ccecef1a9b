/*
 * Keeps the offset between the server clock and the local clock, as set by SetServerTime, so Time
 * and the day properties report server time.
 */
using System;

public class ServerTime
{
    private static TimeSpan diffServerTime = new TimeSpan(0,0,0);
    private static TimeSpan nationalTimeZone = new TimeSpan(9, 0, 0);

    public static void SetServerTime(DateTime time)
    {
        diffServerTime = time - DateTime.Now;
    }

    public static DateTime Time
    {
        get
        {
            return DateTime.Now + diffServerTime;
        }
    }

    public static DateTime Today
    {
        get
        {
            return Time.Date;
        }
    }

    public static DateTime NationalTime
    {
        get
        {
            return Time;
        }
    }

    public static DateTime NationalDay
    {
        get
        {
            DateTime serverTime = NationalTime;
            DateTime firstNationTime = new DateTime(serverTime.Year, serverTime.Month, serverTime.Day);

            DateTime test = firstNationTime;
            // Returns midnight of the current day, except at exactly midnight, when the previous
            // day's midnight is returned instead.
            if (test < serverTime)
            {
                return test;
            }
            else
            {
                return test.AddDays(-1);
            }
        }
    }
}
