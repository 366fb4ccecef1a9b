/*
 * Tracks internet reachability by loading a URL every five seconds while enabled, and raises
 * UnityEvents when the result flips between connected and disconnected. Start seeds the state from
 * the OS setting; the coroutine started in OnEnable drives ForceCheckState, which callers can also
 * run themselves.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;

public class InternetReachabilityChecker : MonoBehaviour
{
    public UnityEvent OnChanged;
    public UnityEvent OnConnected;
    public UnityEvent OnDisconnected;
    public NetworkReachability networkReachability = NetworkReachability.NotReachable;
    public bool IsConnected => networkReachability != NetworkReachability.NotReachable;
    public string checkURL = "http://google.com";
    float Delay { get; set; }
    Coroutine checkStateRoutine;

    void Start()
    {
        networkReachability = Application.internetReachability;
    }

    void OnEnable()
    {
        // A coroutine is started on every enable and is stopped in OnDisable when the component is
        // disabled.
        checkStateRoutine = StartCoroutine(CheckState());
    }

    void OnDisable()
    {
        if (checkStateRoutine != null)
        {
            StopCoroutine(checkStateRoutine);
            checkStateRoutine = null;
        }
    }

    IEnumerator CheckState()
    {
        while (true)
        {
            Delay = 5f;
            // Counts Delay down by frame time, so a Delay reset elsewhere restarts the wait.
            yield return new WaitWhile(() =>
            {
                Delay -= Time.deltaTime;
                return Delay > 0;
            });

            yield return ForceCheckState(true);
        }
    }

    public IEnumerator ForceCheckState(bool invokeEvents = false)
    {
        WWW www = new WWW(checkURL);

        yield return www;

        // Events fire only on a change: an error while marked connected, or a success while marked
        // not reachable.
        if (www.error != null
            && (networkReachability != NetworkReachability.NotReachable))
        {
            networkReachability = NetworkReachability.NotReachable;

            if (invokeEvents)
            {
                OnDisconnected.Invoke();
                OnChanged.Invoke();
            }
        }
        else if (www.error == null
            && (networkReachability == NetworkReachability.NotReachable))
        {
            // If the OS still reports no connection but the request succeeded, carrier data is
            // assumed so that IsConnected becomes true.
            networkReachability = Application.internetReachability == NetworkReachability.NotReachable
                ? NetworkReachability.ReachableViaCarrierDataNetwork
                : Application.internetReachability;

            if (invokeEvents)
            {
                OnConnected.Invoke();
                OnChanged.Invoke();
            }
        }

        // Pushes the next periodic check five seconds past any forced check.
        Delay = 5f;
    }
}
