/*
 * Fires designer-assigned UnityEvents each time the component is enabled. Init always runs first,
 * then exactly one event chosen by the weekday of ServerTime.NationalTime, so a panel can change
 * its look by day without code.
 */
using System;
using UnityEngine;
using UnityEngine.Events;

public class GUI_DayOfWeekEvent : MonoBehaviour
{
    public UnityEvent Init;
    public UnityEvent Monday;
    public UnityEvent Tuesday;
    public UnityEvent Wednesday;
    public UnityEvent Thursday;
    public UnityEvent Friday;
    public UnityEvent Saturday;
    public UnityEvent Sunday;

    private void OnEnable()
    {
        // Init is invoked before the weekday event, so a day's handler can override whatever Init
        // set up.
        if (Init != null)
            Init.Invoke();

        // The weekday comes from ServerTime.NationalTime rather than the local DateTime.Now, so
        // every client picks the same event for the same moment.
        DateTime cur = ServerTime.NationalTime;
        switch (cur.DayOfWeek)
        {
            case System.DayOfWeek.Monday:
                if (Monday != null)
                    Monday.Invoke();
                break;
            case System.DayOfWeek.Tuesday:
                if (Tuesday != null)
                    Tuesday.Invoke();
                break;
            case System.DayOfWeek.Wednesday:
                if (Wednesday != null)
                    Wednesday.Invoke();
                break;
            case System.DayOfWeek.Thursday:
                if (Thursday != null)
                    Thursday.Invoke();
                break;
            case System.DayOfWeek.Friday:
                if (Friday != null)
                    Friday.Invoke();
                break;
            case System.DayOfWeek.Saturday:
                if (Saturday != null)
                    Saturday.Invoke();
                break;
            case System.DayOfWeek.Sunday:
                if (Sunday != null)
                    Sunday.Invoke();
                break;
        }
    }
}
