using UnityEngine;

using Ludiq;
using Bolt;

/// <summary>
/// Opens this app's store page and continues immediately, without waiting for the store to appear.
/// </summary>
[UnitCategory("Starter")]
public class OpenPlayStoreUnit : Bolt.Unit
{
    [DoNotSerialize]
    public ControlInput input;
    [DoNotSerialize]
    public ControlOutput output;

    protected override void Definition()
    {
        input = ControlInput("_", Enter);
        output = ControlOutput("__");
    }

    void Enter (Flow flow)
    {
        Application.OpenURL("market://details?id=" + Application.identifier);
        flow.Invoke(output);        
    }
}
