/*
 * Bolt unit that starts Google login through GoogleAuth.instance and routes the result to Success
 * or Failed. Besides the login-failure event, the cancel and logout events also count as failure.
 * All four events share one set of listeners, which the first callback removes before a new flow
 * runs the chosen output.
 */
using Ludiq;
using Bolt;

using Starter.Auth;
using UnityEngine;

[UnitCategory("Starter/Auth")]
public class GoogleUnit : Bolt.Unit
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
        if (GoogleAuth.instance == null)
        {
            // A missing GoogleAuth component is logged as an error and sent straight to Failed,
            // with no login attempt.
            Debug.LogError("There is no GoogleAuth instance in scene");
            flow.Invoke(co_failed);
            return;
        }
        RegistLoginCallback();

        GoogleAuth.Login();
    }

    void RegistLoginCallback()
    {
        GoogleAuth.instance.OnLoginSuccess.AddListener(OnSuccess);
        GoogleAuth.instance.OnLoginFailed.AddListener(OnFailed);
        // Cancel and logout are also bound to OnFailed, so these events end the wait through the
        // Failed output as well.
        GoogleAuth.instance.OnLoginCanceled.AddListener(OnFailed);
        GoogleAuth.instance.OnLogout.AddListener(OnFailed);
    }

    void UnregistLoginCallback()
    {
        GoogleAuth.instance.OnLoginSuccess.RemoveListener(OnSuccess);
        GoogleAuth.instance.OnLoginFailed.RemoveListener(OnFailed);
        GoogleAuth.instance.OnLoginCanceled.RemoveListener(OnFailed);
        GoogleAuth.instance.OnLogout.RemoveListener(OnFailed);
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
