/*
 * Bolt unit that starts Firebase guest sign-in as a coroutine on FirebaseAuth.instance and
 * continues through Success or Failed. The exit is chosen by the sign-in event raised afterwards.
 * Each callback removes both listeners first, so one Enter yields at most one exit, and it then
 * drives that exit from a new flow.
 */
using Ludiq;
using Bolt;

using Starter.Auth;

[UnitCategory("Starter/Auth")]
public class FirebaseGuestAuthUnit : Bolt.Unit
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

        Relation(input, co_success);
        Relation(input, co_failed);
    }

    void Enter (Flow flow)
    {
        // If there is no FirebaseAuth component, Failed runs immediately and no listeners are
        // added.
        if (FirebaseAuth.instance == null)
        {
            flow.Invoke(co_failed);
        }
        else
        {
            RegistCallback();
            FirebaseAuth.instance.StartCoroutine(FirebaseAuth.SignInWithGuestAsync());
        }
    }

    void RegistCallback()
    {
        FirebaseAuth.instance.OnSignInSuccess.AddListener(OnSuccess);
        FirebaseAuth.instance.OnSignInFailed.AddListener(OnFailed);
    }

    void UnregistCallback()
    {
        FirebaseAuth.instance.OnSignInSuccess.RemoveListener(OnSuccess);
        FirebaseAuth.instance.OnSignInFailed.RemoveListener(OnFailed);
    }

    void OnSuccess ()
    {
        UnregistCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_success);
    }

    void OnFailed ()
    {
        UnregistCallback();
        Flow flow = Flow.New();
        flow.Invoke(co_failed);
    }
}
