/*
 * Shows the message for an ErrorCode plus optional extra text through ServerBase.ShowErrorMessage,
 * then continues the flow at once.
 */
using Bolt;
using Ludiq;
using Nettention.Proud;
using Packet;
using Starter.Servers;

[UnitCategory("Starter")]
public class ShowErrorCodeMessageUnit : Bolt.Unit
{
	[DoNotSerialize]
	public ControlInput input;

	[DoNotSerialize]
	public ControlOutput output;


	[DoNotSerialize]
	public ValueInput inputErrorCode;

	[DoNotSerialize]
	public ValueInput inputAdditionalMessage;

	protected override void Definition()
	{
		input = ControlInput("_", Enter);
		output = ControlOutput("__");
		Relation(input, output);


		inputErrorCode = ValueInput<ErrorCode>("ErrorCode");
		// Defaults to null, so no additional text is passed unless the port is set or connected.
		inputAdditionalMessage = ValueInput<string>("Additional Message", null);
	}

	void Enter(Flow flow)
	{
		ServerBase.ShowErrorMessage(inputErrorCode.GetValue<ErrorCode>(), inputAdditionalMessage.GetValue<string>());
		flow.Invoke(output);
	}
}
