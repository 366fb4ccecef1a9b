/*
 * A portal NPC. On clients only, Start asks the game server to bind this address, then shows the
 * object only if the saved group data holds a valid portal address. Talk sends an enter-portal
 * request when the portal object is active.
 */
using Nettention.Proud;
using Packet;
using Starter.API;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

public class NPC_PortalBinder : Unit
{
	public GameObject portal;
	public Vector3 move_offset = Vector3.zero;

	void Start()
	{
		if (GameSaveData.instance == null)
			return;

        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;

		Binding();

		var opened = true;
		var groupAddressData = GameSaveData.instance.groupAddressData;
		// Any null link or an invalid address hides the binder.
		if (groupAddressData == null || groupAddressData.portalAddress == null || !groupAddressData.portalAddress.IsValid())
		{
			opened = false;
		}

		gameObject.SetActive(opened);
	}

	private void Binding()
	{
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;
        
        Starter.Servers.GameServer.Proxy.Req_BindAddress(HostID.HostID_Server, RmiContext.ReliableSend, address);
	}

	public override void Talk()
	{
        if (GameManager.clientmode == GameManager.ClientMode.DedicateServer)
            return;
        
        // Checks the separate portal object's active state.
        if (portal.activeSelf)
		{
			Starter.Servers.GameServer.Proxy.Req_EnterPortal(HostID.HostID_Server, RmiContext.ReliableSend);
		}
	}
}
