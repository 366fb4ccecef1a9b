/*
 * Bolt unit that shows a GUI_MessageBox using the title, message and input-blocking inputs, then
 * continues through the port of the button callback the box calls. The box type chosen in the
 * header decides both which output ports Definition creates and which GUI_MessageBox method Enter
 * calls. For example, YesNo creates the Yes and No ports and calls ShowYesNo with OnYes and OnNo.
 * When the box calls OnNo, a new flow runs output_no.
 */
using UnityEngine;

using Ludiq;
using Bolt;

[UnitCategory("Starter")]
public class MessageBoxUnit : Bolt.Unit
{
    public enum Type
    {
        OkOnly,
        OkCancel,
        YesNo
    }

    #region Ports

    /// <summary>
    /// The property itself is not serialized. Its value is stored through the private field below
    /// under the name category, and it is edited as a header field on the unit.
    /// </summary>
    [DoNotSerialize]
    [Inspectable]
    [UnitHeaderInspectable("Category")]
    public GUI_MessageBox.Category category
    {
        get { return _category; }
        set { _category = value; }
    }
    [SerializeAs("category")]
    GUI_MessageBox.Category _category;

    [DoNotSerialize]
    [Inspectable]
    [UnitHeaderInspectable("Type")]
    public Type boxType
    {
        get { return _boxType; }
        set { _boxType = value; }
    }
    [SerializeAs("boxType")]
    Type _boxType;

    [DoNotSerialize]
    public ValueInput vi_title;

    [DoNotSerialize]
    public ValueInput vi_message;

    [DoNotSerialize]
    public ValueInput vi_blockInput;

    [DoNotSerialize]
    public ControlInput input;

    [DoNotSerialize]
    public ControlOutput output_ok;

    [DoNotSerialize]
    public ControlOutput output_cancel;

    [DoNotSerialize]
    public ControlOutput output_yes;

    [DoNotSerialize]
    public ControlOutput output_no;

    #endregion
    protected override void Definition()
    {
        input = ControlInput("_", Enter);

        vi_title = ValueInput("Title", string.Empty);
        vi_message = ValueInput("Message", string.Empty);
        vi_blockInput = ValueInput("Block Input", true);

        // Only the ports for the chosen type are defined, and the other port fields stay null.
        // Enter therefore passes only the callbacks that match the same type.
        switch (boxType)
        {
            case Type.OkOnly:
                output_ok = ControlOutput("OK");
                break;
            case Type.OkCancel:
                output_ok = ControlOutput("OK");
                output_cancel = ControlOutput("Cancel");
                break;
            case Type.YesNo:
                output_yes = ControlOutput("Yes");
                output_no = ControlOutput("No");
                break;
        }
    }

    void Enter (Flow flow)
    {
        string title = vi_title.GetValue<string>();
        string message = vi_message.GetValue<string>();
        bool block = vi_blockInput.GetValue<bool>();
        
        switch (boxType)
        {
            case Type.OkOnly:
                // The remaining arguments are passed as fixed defaults. Only category, title,
                // message and block come from the unit.
                GUI_MessageBox.ShowOk(category, title, message, OnOK, null, false, null, null, -1, null, null, block);
                break;
            case Type.OkCancel:
                GUI_MessageBox.ShowOKCancel(category, title, message, OnOK, OnCancel, null, false, null, null, -1, null, block);
                break;
            case Type.YesNo:
                GUI_MessageBox.ShowYesNo(category, title, message, OnYes, OnNo, null, false, null, null, -1, null, null, block);
                break;
        }
    }

    void OnOK ()
    {
        Flow flow = Flow.New();
        flow.Invoke(output_ok);
    }

    void OnYes ()
    {
        Flow flow = Flow.New();
        flow.Invoke(output_yes);   
    }

    void OnNo ()
    {
        Flow flow = Flow.New();
        flow.Invoke(output_no);   
    }

    void OnCancel ()
    {
        Flow flow = Flow.New();
        flow.Invoke(output_cancel);   
    }
}
