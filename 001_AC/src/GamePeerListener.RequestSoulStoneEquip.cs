/*
 * Asks the server to equip the soulstone with the given serial onto the character with the given
 * serial, for the account identified by guid.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestSoulStoneEquip(uint guid, ulong stoneSerial, ulong characterSerial)
	{
		var packet = P_SOULSTONE_EQUIP_REQ.CreateBuilder();

		packet.SetGuid(guid);
		packet.SetSoulStoneSerial(stoneSerial);
		packet.SetCharacterSerial(characterSerial);

		var request = packet.Build();
		SendPacket<P_SOULSTONE_EQUIP_REQ, P_SOULSTONE_EQUIP_REQ.Builder>(request, EPacketID.PID_SOULSTONE_EQUIP_REQ, false);
	}
}
