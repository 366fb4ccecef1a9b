/*
 * Requires a Button on the same object and holds a request and an acknowledgement RmiID.
 */
using UnityEngine;
using Starter.API;
using Nettention.Proud;
using UnityEngine.UI;
using Packet;
using Packet.Item;
using Packet.Upgrade;
using Packet.Character;
using Packet.Role;

[RequireComponent(typeof(Button))]
public class GUI_PacketButton : MonoBehaviour
{
	RmiID ReqPacket;
	RmiID AckPacket;

	void OnEnable()
	{
	}

	void OnDisable()
	{
	}

	void OnPacketSend()
	{
	}
}
