/*
 * Collects incoming Firebase Dynamic Links in a queue, processes them one at a time on a coroutine
 * once a dungeon stage has started, and builds long and short links plus a shareable friend-invite
 * link. Each incoming URL is enqueued unless it is already waiting. The coroutine peeks at the
 * head, extracts a player id between the start and end markers when the URL contains "AddFriend",
 * and sends a friend request to the game server. It then waits one real-time second and dequeues.
 * SendDynamicLink writes URLs in this same format. The component is a singleton that replaces any
 * earlier instance in Start and survives scene loads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using UnityEngine;
using Firebase;
using Firebase.DynamicLinks;


/// <summary>
/// 다이나믹 링크
/// <br> 동적 방식으로 데이터를 주고잋을 수 있는 링크 </br>
/// <br> 앱 내에서 처리할 이벤트를 발생시킨다. </br>
/// </summary>
public class FirebaseDynamicLinks : MonoBehaviour
{
    /// <summary>
    /// These values are used as indexes into contentNames, so their order must match the Add calls
    /// in Start: AddFriend is 0 and AddPart is 1.
    /// </summary>
    public enum EventType
    {
        AddFriend,
        AddPart,
    }
    /// <summary>
    /// The first dungeon stage start sets this to true, and the processing coroutine waits for it
    /// before it handles any queued link.
    /// </summary>
    public bool firebaseInitialized = false;

    /// <summary>
    /// Marks an unset domain; short-link creation fails early while kDynamicLinksDomain still
    /// equals this value.
    /// </summary>
    private const string kInvalidDynamicLinksDomain = "THIS_IS_AN_INVALID_DOMAIN";
    private const string kDynamicLinksDomainInvalidError =
      "kDynamicLinksDomain is not valid, link shortening will fail.\n" +
      "To resolve this:\n" +
      "* Goto the Firebase console https://firebase.google.com/console/\n" +
      "* Click on the Dynamic Links tab\n" +
      "* Copy the domain e.g x20yz.app.goo.gl\n" +
      "* Replace the value of kDynamicLinksDomain with the copied domain.\n";

    /// <summary>
    /// Assigned in Start, so this is null until the first instance's Start has run.
    /// </summary>
    public static FirebaseDynamicLinks instance => _instance;
    private static FirebaseDynamicLinks _instance;

    /// <summary>
    /// Written only from the dependency-check continuation, and only when the status is Available.
    /// </summary>
    Firebase.DependencyStatus dependencyStatus = Firebase.DependencyStatus.UnavailableOther;
    /// <summary>
    /// Public so it can be set in the Inspector; short links cannot be created until it differs
    /// from the invalid-domain value.
    /// </summary>
    public string kDynamicLinksDomain = kInvalidDynamicLinksDomain;

    // The URL used to seed the construction in all cases.
    public string dynamicLinksURL = "https://links.example/";

    /// <summary>
    /// These markers bracket the player id in a shared link; SendDynamicLink writes them and
    /// CoProcessDynmicLinks searches for them.
    /// </summary>
    private string searchStartString = "DvbLinkStart";
    private string searchEndString = "DvbLinkEnd";

    /// <summary>
    /// Holds links waiting to be handled; the head stays in the queue while it is processed and is
    /// removed only after the one-second pause.
    /// </summary>
    private Queue<string> receiveDynamicLinkURLs = new Queue<string>();

    // Start is called before the first frame update
    void Start()
    {
        // A newer instance destroys the older one's GameObject, so the most recent component
        // becomes the instance.
        if (_instance != null)
            Destroy(_instance.gameObject);

        _instance = this;
        DontDestroyOnLoad(gameObject);

        // This subscription is what eventually starts link processing; OnDestroy removes it.
        GameManager.OnDungeonStageStart += GameManager_OnDungeonStageStart;

        // The link handler is attached right away, without waiting for the dependency check below,
        // so links can queue up before any stage starts.
        InitializeFirebase();



        Firebase.FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task => {

            Firebase.DependencyStatus dependencyStatus = task.Result;
            Debug.Log("task.Result = " + dependencyStatus);
            if (dependencyStatus == Firebase.DependencyStatus.Available)
            {
                Debug.Log("Start InitializeFirebase");
                Debug.Log("End InitializeFirebase");
                // The lambda's local variable shadows the field, so the field has to be written
                // through this.
                this.dependencyStatus = task.Result;
            }
            else
            {
                UnityEngine.Debug.LogError(System.String.Format(
                  "Could not resolve all Firebase dependencies: {0}", dependencyStatus));
                // Firebase Unity SDK is not safe to use here.
            }
        });

        // Fills the names that EventType indexes; the coroutine ends at once if this list is
        // empty.
        contentNames.Clear();
        contentNames.Add("AddFriend");
        contentNames.Add("AddPart");
    }

    List<string> contentNames = new List<string>();


    /// <summary>
    /// Detaches both handlers so a destroyed instance no longer receives links or stage events.
    /// </summary>
    private void OnDestroy()
    {
        DynamicLinks.DynamicLinkReceived -= OnDynamicLink;
        GameManager.OnDungeonStageStart -= GameManager_OnDungeonStageStart;
    }
    // Handle initialization of the necessary firebase modules:
    void InitializeFirebase()
    {
        UnityEngine.Debug.Log("Start adding DynamicLinks.DynamicLinkReceived event");
        DynamicLinks.DynamicLinkReceived += OnDynamicLink;
        UnityEngine.Debug.Log("End adding DynamicLinks.DynamicLinkReceived event");
    }

    /// <summary>
    /// The first stage start launches the processing coroutine; later stage starts reuse it.
    /// </summary>
    private void GameManager_OnDungeonStageStart(DungeonAddress address)
    {
        // This is the flag the coroutine's WaitUntil is polling for.
        firebaseInitialized = true;

        if (processDynamicLinksCoroutine == null)
            processDynamicLinksCoroutine = StartCoroutine(CoProcessDynmicLinks());
    }

    private Coroutine processDynamicLinksCoroutine;

    void OnDynamicLink(object sender, EventArgs args)
    {
        // The original URL string of the received link is what the queue stores and compares.
        ReceivedDynamicLinkEventArgs dynamicLinkEventArgs =
          args as ReceivedDynamicLinkEventArgs;
        UnityEngine.Debug.Log(String.Format(
          "Received dynamic link {0}", dynamicLinkEventArgs.ReceivedDynamicLink.Url.OriginalString));

        // The duplicate check only covers links still in the queue, so a URL that was already
        // dequeued can be queued and processed again.
        if (receiveDynamicLinkURLs.Contains(dynamicLinkEventArgs.ReceivedDynamicLink.Url.OriginalString))
            return;

        receiveDynamicLinkURLs.Enqueue(dynamicLinkEventArgs.ReceivedDynamicLink.Url.OriginalString);
    }

    /// <summary>
    /// Builds components whose target is dynamicLinksURL with link appended, uses the app
    /// identifier as the iOS and Android bundle id, and sets both fallbacks to the store URLs from
    /// VersionManager. For example, link "AddFriendDvbLinkStart42DvbLinkEnd" targets
    /// dynamicLinksURL followed by that text.
    /// </summary>
    DynamicLinkComponents CreateDynamicLinkComponents(string link = "")
    {
        string bundleID = Application.identifier;

        DynamicLinkComponents components = new
          DynamicLinkComponents(
                new System.Uri(dynamicLinksURL + link), kDynamicLinksDomain)
        {
            IOSParameters = new IOSParameters(bundleID)
            {
                FallbackUrl = new System.Uri(VersionManager.iosStoreURL), 
                CustomScheme = "mycustomscheme", 
                MinimumVersion = "1.2.3", 
                IPadBundleId = bundleID, 
                IPadFallbackUrl = new System.Uri(VersionManager.iosStoreURL), 
            },
            AndroidParameters = new AndroidParameters(bundleID)
            {
                FallbackUrl = new System.Uri(VersionManager.adroidStoreURL), 
                MinimumVersion = 12, 
            },
        };

        return components;
    }

    // Generate and 'display' the log entry for a long Dynamic Link.
    public System.Uri CreateAndDisplayLongLink()
    {
        // A long link is assembled locally from the components, with no network call and no domain
        // check.
        var components = CreateDynamicLinkComponents(string.Empty);

        var longLink = components.LongDynamicLink;
        UnityEngine.Debug.Log(System.String.Format(
          "Long dynamic link {0}", longLink));
        return longLink;
    }

    // Generate and 'display' the log entry for a short Dynamic Link.
    public Task<ShortDynamicLink> CreateAndDisplayShortLinkAsync()
    {
        return CreateAndDisplayShortLinkAsync(new DynamicLinkOptions(), string.Empty);
    }

    // Generate and 'display' the log entry for an short unguessable Dynamic Link.
    public Task<ShortDynamicLink> CreateAndDisplayUnguessableShortLinkAsync()
    {
        // Unguessable path length asks the service for a longer short-link path that is hard to
        // guess.
        var options = new DynamicLinkOptions() { PathLength = DynamicLinkPathLength.Unguessable };
        return CreateAndDisplayShortLinkAsync(options, string.Empty);
    }

    // Generate and 'display' the log entry for a short Dynamic Link.
    private Task<ShortDynamicLink> CreateAndDisplayShortLinkAsync(
      DynamicLinkOptions options, string addLink = "")
    {
        // When the domain is unset, this returns a task that has already faulted instead of
        // calling the service.
        if (kDynamicLinksDomain == kInvalidDynamicLinksDomain)
        {
            UnityEngine.Debug.Log(kDynamicLinksDomainInvalidError);
            var tcs = new TaskCompletionSource<ShortDynamicLink>();
            tcs.TrySetException(new Exception(kDynamicLinksDomainInvalidError));
            return tcs.Task;
        }

        DynamicLinkComponents components = CreateDynamicLinkComponents(string.Empty);

        // The continuation logs the outcome and returns task.Result. Reading Result on a canceled
        // or faulted task rethrows, so the returned task also fails in those cases.
        return DynamicLinks.GetShortLinkAsync(components,
          options).ContinueWith(task => {
              if (task.IsCanceled)
              {
                  UnityEngine.Debug.Log("Short link creation canceled");
              }
              else if (task.IsFaulted)
              {
                  UnityEngine.Debug.Log(System.String.Format(
                    "Short link creation failed {0}", task.Exception.ToString()));
              }
              else
              {
                  ShortDynamicLink link = task.Result;
                  UnityEngine.Debug.Log(System.String.Format(
                    "Generated short link {0}", link.Url));
                  // Any warnings returned by the service are logged one per line under a heading.
                  List<string> warnings = new List<string>(link.Warnings);
                  if (warnings.Count > 0)
                  {
                      UnityEngine.Debug.Log("Warnings:");
                      foreach (string warning in warnings)
                      {
                          UnityEngine.Debug.Log("  " + warning);
                      }
                  }
              }
              return task.Result;
          });
    }

    /// <summary>
    /// This is the only consumer of receiveDynamicLinkURLs, and it handles one link per loop pass.
    /// </summary>
    IEnumerator CoProcessDynmicLinks()
    {

        // With no content names, no link is ever processed.
        if (CommonUtil.IsEmpty(contentNames))
            yield break;

        yield return new WaitUntil(() =>
        {
            bool state = true;
            return firebaseInitialized == state;
        });

        while (true)
        {
            // Idles frame by frame until OnDynamicLink queues a URL.
            yield return new WaitWhile(() => {
                return receiveDynamicLinkURLs.Count == 0;
            });

            // Uses Peek rather than Dequeue so the URL stays queued during the pause, and a
            // duplicate that arrives meanwhile is rejected.
            string url = receiveDynamicLinkURLs.Peek();

            int startIndex = url.IndexOf(searchStartString);
            int endIndex = url.IndexOf(searchEndString);

            // Only URLs that contain "AddFriend" and both markers are parsed; any other URL still
            // waits the pause and is then dropped.
            if (url.Contains(contentNames[(int)EventType.AddFriend]) && startIndex >= 0 && endIndex >= 0)
            {
                // Worked example: "DvbLinkStart" is 12 characters. The id starts 12 past
                // startIndex and runs up to endIndex. Non-numeric text or misordered markers are
                // skipped.
                int idStart = startIndex + searchStartString.Length;
                long playerId;
                // This check keeps the Substring length non-negative; when the values are equal
                // the substring is empty and TryParse rejects it.
                if (endIndex >= idStart)
                {
                    string startStr = url.Substring(idStart, endIndex - idStart);

                    // The parsed id is sent to the server host as a reliable remote call. Example:
                    // "...DvbLinkStart12345DvbLinkEnd" yields 12345.
                    if (long.TryParse(startStr, out playerId))
                        Starter.Servers.GameServer.Proxy.Req_DynamicLinkAddToFriend(Nettention.Proud.HostID.HostID_Server, Nettention.Proud.RmiContext.ReliableSend, playerId);
                }
            }

            // Every link, handled or not, waits one real-time second, unaffected by timeScale,
            // before it leaves the queue.
            yield return new WaitForSecondsRealtime(1f);

            receiveDynamicLinkURLs.Dequeue();
        }
    }

    public void SendDynamicLink(int contentNum)
    {
        // Example: groupuid 42 gives "AddFriendDvbLinkStart42DvbLinkEnd", which the receiving
        // device's coroutine parses back to 42.
        string shareLink = $"{contentNames[(int)EventType.AddFriend]}{searchStartString}{GameSaveData.instance.playerData.groupuid}{searchEndString}";

        // Uses the long link, so sharing does not depend on the domain setting or a service call.
        var link = CreateDynamicLinkComponents(shareLink).LongDynamicLink;
        string content = link.OriginalString;
        string subject = "DevilBook";

        var sharingURL = link.OriginalString;
        string appString = sharingURL;
        NativeShare.Share(content, "", appString, subject, "image/png", true, "Select sharing app");
    }

    void GUIDisplayControls()
    {
    }
}
