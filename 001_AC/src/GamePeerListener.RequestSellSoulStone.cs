/*
 * Builds a soulstone sell request from the account guid, the stone's serial and a sell count that
 * defaults to one, then sends it; ResponseSellSoulStone handles the reply.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestSellSoulStone(uint guid, ulong stoneSerial, uint iCount = 1)
	{
		var packet = P_SOULSTONE_SELL_REQ.CreateBuilder();

		packet.SetGuid(guid);
		packet.SetSoulStoneSerial(stoneSerial);
		packet.SetSellCount(iCount);

		var request = packet.Build();
		SendPacket<P_SOULSTONE_SELL_REQ, P_SOULSTONE_SELL_REQ.Builder>(request, EPacketID.PID_SOULSTONE_SELL_REQ, false);
	}
}
