/*
 * Event-style Bolt unit that marks itself as a control root and has only a Changed output.
 * OnChanged starts a new flow from that output.
 */
using UnityEngine;

using Ludiq;
using Bolt;

[UnitCategory("Starter")]
class InternetReachabilityChanged : Bolt.Unit
{
    [DoNotSerialize]
    public ControlOutput output;

    protected override void Definition()
    {
        isControlRoot = true;
        output = ControlOutput("Changed");
    }

    void OnChanged ()
    {
        Flow flow = Flow.New();
        flow.Invoke(output);
    }
}
