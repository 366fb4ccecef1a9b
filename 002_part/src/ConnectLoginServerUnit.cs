/*
 * Bolt graph unit that connects to the login server and continues the graph on Success or Failed
 * once the result is known. Enter keeps a new flow in m_flow, subscribes to the LoginServer
 * connect events and starts a connection unless one already exists. Whichever callback runs first
 * removes both listeners, invokes its port on the kept flow and disposes it.
 */
using UnityEngine;
using Bolt;
using Ludiq;
using UnityEngine.Events;
using Starter.Servers;
using Nettention.Proud;

[UnitCategory("Starter/Server")]
public class ConnectLoginServerUnit : Bolt.Unit
{
	[DoNotSerialize]
	public ControlInput input;

	[DoNotSerialize]
	public ControlOutput out_success;

	[DoNotSerialize]
	public ControlOutput out_failed;


	[DoNotSerialize]
	public ValueOutput out_errorcode;

	Flow m_flow;
	UnityEngine.Events.UnityAction connectAction;
	UnityEngine.Events.UnityAction connectFailedAction;


	public ConnectLoginServerUnit()
	{

	}

	protected override void Definition()
	{
		input = ControlInput("_", Enter);
		// Read from LoginServer.LastConnectionError when pulled, not captured when the connection
		// failed.
		out_errorcode = ValueOutput<ErrorType>("ErrorType", func => { return GetLimit(); });
		out_success = ControlOutput("Success");
		out_failed = ControlOutput("Failed");


		// Made once so RemoveListener gets the same delegate instances that AddListener added.
		connectAction = new UnityAction(OnConnected);
		connectFailedAction = new UnityAction(OnConnectFailed);

	}

	void Enter(Flow flow)
	{
		// The incoming flow ends with Enter, so the later callback needs a flow of its own built
		// from the stack reference.
		m_flow = Flow.New(flow.stack.ToReference());

		// In the already-connected case, OnConnected removes these listeners again straight away.
		RegistListener();
		if (LoginServer.IsConnected)
		{
			OnConnected();
		}
		else
		{
			LoginServer.Connect();
		}
	}


	void OnConnected()
	{
		// Removed before invoking so a later connect event does not run this unit's ports again.
		UnregistListener();
		var flow = m_flow;
		flow.Invoke(out_success);
		flow.Dispose();
	}

	void OnConnectFailed()
	{
		UnregistListener();
		var flow = m_flow;
		flow.Invoke(out_failed);
		flow.Dispose();
	}

	void RegistListener()
	{
		LoginServer.instance.OnConnected.AddListener(connectAction);
		LoginServer.instance.OnConnectFailed.AddListener(connectFailedAction);
	}
	void UnregistListener()
	{
		LoginServer.instance.OnConnectFailed.RemoveListener(connectFailedAction);
		LoginServer.instance.OnConnected.RemoveListener(connectAction);
	}

	ErrorType GetLimit()
	{
		return LoginServer.LastConnectionError;
	}
}
