/*
 * Bolt unit that signs in with Google Play in two stages. Initialize runs first, and only its
 * success event triggers Login. Each stage has a listener pair that is added before its call and
 * removed in whichever callback fires. An initialize failure or a login failure ends in Failed,
 * and a login success ends in Success, each from a new flow.
 */
using Ludiq;
using Bolt;

using Starter.Auth;

[UnitCategory("Starter/Auth")]
public class GooglePlayUnit : Bolt.Unit
{
    [DoNotSerialize]
    public ControlInput input;
    [DoNotSerialize]
    public ControlOutput co_success;
    [DoNotSerialize]
    public ControlOutput co_failed;

    protected override void Definition()
    {
        input = ControlInput("_", Enter);

        co_success = ControlOutput("Success");
        co_failed = ControlOutput("Failed");

        // Tells the graph that entering may continue through either output.
        Relation(input, co_success);
        Relation(input, co_failed);
    }

    void Enter (Flow flow)
    {
        // No GooglePlay component means no events can arrive, so Failed runs inside the entering
        // flow.
        if (GooglePlay.instance == null)
        {
            flow.Invoke(co_failed);
            return;
        }
        RegistInitializeCallback();

        GooglePlay.Initialize();
    }

    void RegistInitializeCallback()
    {
        GooglePlay.instance.OnInitialize.AddListener(OnInitialized);
        GooglePlay.instance.OnInitializeFailed.AddListener(OnInitializeFailed);
    }

    void UnregistInitializeCallback()
    {
        GooglePlay.instance.OnInitialize.RemoveListener(OnInitialized);
        GooglePlay.instance.OnInitializeFailed.RemoveListener(OnInitializeFailed);
    }
    
    void OnInitializeFailed ()
    {
        UnregistInitializeCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_failed);
    }

    void OnInitialized ()
    {
        // The initialize listeners are removed before the login listeners are added, so later
        // initialize events do not restart the login.
        UnregistInitializeCallback();
        RegistLoginCallback();

        GooglePlay.Login();
    }

    void RegistLoginCallback()
    {
        GooglePlay.instance.OnLoginSuccess.AddListener(OnSuccess);
        GooglePlay.instance.OnLoginFailed.AddListener(OnFailed);
    }

    void UnregistLoginCallback()
    {
        GooglePlay.instance.OnLoginSuccess.RemoveListener(OnSuccess);
        GooglePlay.instance.OnLoginFailed.RemoveListener(OnFailed);
    }

    void OnSuccess ()
    {
        UnregistLoginCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_success);
    }

    void OnFailed ()
    {
        UnregistLoginCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_failed);
    }
}
