/*
 * Asks the server to make a soulstone from an empty stone and a character, both identified by
 * serial; ResponseSoulStoneMake removes both locally when the reply reports success.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestSoulStoneMake(uint guid, ulong emptySoulStoneSerial, ulong characterSerial)
	{
		var packet = P_SOULSTONE_MAKE_REQ.CreateBuilder();

		packet.SetGuid(guid);
		packet.SetEmptySoulStoneSerial(emptySoulStoneSerial);
		packet.SetCharacterSerial(characterSerial);

		var request = packet.Build();
		SendPacket<P_SOULSTONE_MAKE_REQ, P_SOULSTONE_MAKE_REQ.Builder>(request, EPacketID.PID_SOULSTONE_MAKE_REQ, false);
	}
}
