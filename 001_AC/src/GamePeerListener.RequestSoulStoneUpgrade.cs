/*
 * Sends an upgrade request naming a source and a destination soulstone serial;
 * ResponseSoulStoneUpgrade later removes source units and adds destination units in counts set by
 * the server.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestSoulStoneUpgrade(uint guid, ulong srcSoulSerial, ulong destSoulSerial)
	{
		var packet = P_SOULSTONE_UPGRADE_REQ.CreateBuilder();

		packet.SetGuid(guid);
		packet.SetSrcSoulStoneSerial(srcSoulSerial);
		packet.SetDestSoulStoneSerial(destSoulSerial);
		var request = packet.Build();
		SendPacket<P_SOULSTONE_UPGRADE_REQ, P_SOULSTONE_UPGRADE_REQ.Builder>(request, EPacketID.PID_SOULSTONE_UPGRADE_REQ, false);
	}
}
