/*
 * Bolt unit that signs in with Facebook in two stages: it initializes the Facebook component, and
 * starts the login only after the initialize event. Each stage adds its own pair of listeners, and
 * whichever callback fires removes that pair, so the initialize listeners are gone before the
 * login listeners are added. A missing Facebook.instance, or a failure at either stage, leads to
 * Failed. A login success leads to Success.
 */
using Ludiq;
using Bolt;

using Starter.Auth;

[UnitCategory("Starter/Auth")]
public class FacebookUnit : Bolt.Unit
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

        // Declares to the graph that entering can lead to either output.
        Relation(input, co_success);
        Relation(input, co_failed);
    }

    void Enter (Flow flow)
    {
        // With no instance there is nothing to listen to, so Failed runs at once inside the
        // entering flow.
        if (Facebook.instance == null)
        {
            flow.Invoke(co_failed);
            return;
        }
        RegistInitializeCallback();
        Facebook.Initialize();
    }

    void RegistInitializeCallback()
    {
        Facebook.instance.OnInitialize.AddListener(OnInitialized);
        Facebook.instance.OnInitializeFailed.AddListener(OnInitializeFailed);
    }

    void UnregistInitializeCallback()
    {
        Facebook.instance.OnInitialize.RemoveListener(OnInitialized);
        Facebook.instance.OnInitializeFailed.RemoveListener(OnInitializeFailed);
    }
    
    void OnInitializeFailed ()
    {
        UnregistInitializeCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_failed);
    }

    void OnInitialized ()
    {
        UnregistInitializeCallback();
        RegistLoginCallback();

        Facebook.Login();
    }

    void RegistLoginCallback()
    {
        Facebook.instance.OnLoginSuccess.AddListener(OnSuccess);
        Facebook.instance.OnLoginFailed.AddListener(OnFailed);
    }

    void UnregistLoginCallback()
    {
        Facebook.instance.OnLoginSuccess.RemoveListener(OnSuccess);
        Facebook.instance.OnLoginFailed.RemoveListener(OnFailed);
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
