using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void ResponseSoulStoneList(Milerex.Network.Packet packet)
	{
		// Returns early when ReceivePacket yields null, so nothing is added to the soul stone
		// inventory from an unreadable reply.
		var acket = ReceivePacket<P_SOULSTONE_LIST_ACK, P_SOULSTONE_LIST_ACK.Builder>(P_SOULSTONE_LIST_ACK.CreateBuilder(), packet);
		if (null == acket)
			return;

		// Sets the list request's cooldown to float.MaxValue once a reply arrives, so later list
		// requests are held back by that cooldown.
		MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_SOULSTONE_LIST_REQ, float.MaxValue);

		for (int i = 0; i < acket.SoulStoneListCount; ++i)
		{
			// Each entry carries a Count, so one serial/id pair is added Count times; an entry
			// with Count 0 adds nothing.
			for (int j = 0; j < acket.SoulStoneListList[i].Count; ++j)
			{
				MonoSingleton<SoulStoneManager>.Instance.AddSoulStone(MonoSingleton<SoulStoneManager>.Instance.GetDefaultSoulStone(acket.SoulStoneListList[i].Serial, acket.SoulStoneListList[i].Id));
			}
		}
	}
}
