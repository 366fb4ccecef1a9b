/*
 * Bolt unit that initializes RemoteConfig and starts a fetch. It continues through Success on the
 * fetched event or through Failed on the fetch-failed event. It proceeds only when
 * FirebaseAuth.instance exists; otherwise Failed runs immediately. Listeners are added on
 * RemoteConfig.instance before Initialize and Fetch, and the callback that fires removes both
 * before starting a new flow on its output.
 */
using UnityEngine;

using Ludiq;
using Bolt;

using Starter.Auth;
using Starter.Config;

[UnitCategory("Starter")]
public class RemoteConfigInitialize : Bolt.Unit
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
        if (FirebaseAuth.instance == null)
        {
            flow.Invoke(co_failed);
        }
        else
        {
            RegistCallback();
            RemoteConfig.Initialize();
            // Fetch follows Initialize within the same call, and only the fetch outcome is
            // listened for.
            RemoteConfig.Fetch();
        }
    }

    void RegistCallback()
    {
        RemoteConfig.instance.OnFetched.AddListener(OnSuccess);
        RemoteConfig.instance.OnFetchFailed.AddListener(OnFailed);
    }

    void UnregistCallback()
    {
        RemoteConfig.instance.OnFetched.RemoveListener(OnSuccess);
        RemoteConfig.instance.OnFetchFailed.RemoveListener(OnFailed);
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
