/*
 * Fills SoulStoneManager from the server's soulstone list, adding one default stone per unit of
 * each entry's Count. It also sets the list request's packet cool to float.MaxValue.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void ResponseSoulStoneList(Milerex.Network.Packet packet)
	{
		var ack = ReceivePacket<P_SOULSTONE_LIST_ACK, P_SOULSTONE_LIST_ACK.Builder>(P_SOULSTONE_LIST_ACK.CreateBuilder(), packet);
		if (null == ack)
			return;

		MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_SOULSTONE_LIST_REQ, float.MaxValue);

		for (int i = 0; i < ack.SoulStoneListCount; ++i)
		{
			// An entry with Count 2 adds two stones built from the same Serial and Id; an entry
			// with Count 0 adds none.
			for (int j = 0; j < ack.SoulStoneListList[i].Count; ++j)
			{
				MonoSingleton<SoulStoneManager>.Instance.AddSoulStone(MonoSingleton<SoulStoneManager>.Instance.GetDefaultSoulStone(ack.SoulStoneListList[i].Serial, ack.SoulStoneListList[i].Id));
			}
		}
	}
}
