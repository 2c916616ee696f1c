/*
 * Handles the server's reply to a soulstone sell request. On success it removes the sold serial
 * from SoulStoneManager once per sold unit, shows a completion message, credits the earned gold
 * and notifies the status window. Every other result code only shows a matching message.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void ResponseSellSoulStone(Milerex.Network.Packet packet)
	{
		var ack = ReceivePacket<P_SOULSTONE_SELL_ACK, P_SOULSTONE_SELL_ACK.Builder>(P_SOULSTONE_SELL_ACK.CreateBuilder(), packet);

		switch(ack.Result)
		{
			case AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_SUCCESS:
				// The loop count is the server's ack.SellCount, not the count that was requested.
				// For example, 3 makes three RemoveSoulStone calls with the same serial, and 0
				// makes none.
				for(int i = 0; i < ack.SellCount; i++ )
				{
					MonoSingleton<SoulStoneManager>.Instance.RemoveSoulStone(ack.SoulStoneSerial);
				}
				ShowResultWindow(StringTableId.UI_Team_SellComplete);
				// The gold added is ack.GainGold as reported by the server; the client does not
				// compute a sale price here.
				MonoSingleton<AccountManager>.Instance.IncreaseCurrency(WelviVik.EPriceType.EPT_GOLD, ack.GainGold);
				MonoSingleton<UIManager>.Instance.StatusWindow.ResponseSellSoulStone();
				break;

			case AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_INVALID_PACKET:              // invalid format packet
				ShowResultWindow(StringTableId.S_INVALID_PACKET);
				break;

			case AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:        // database error
				ShowResultWindow(StringTableId.S_DB_ERROR);
				break;

			case AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:           // not existed account guid
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
				break;

			case AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_NOT_OWN_SOULSTONE:			   // not existed soulstone information
				ShowResultWindow(StringTableId.S_NOT_OWN_SOULSTONE);
				break;

			case AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_SELL_COUNT:					// not enough number of soulstones on sale
				ShowResultWindow(StringTableId.S_SOULSTONE_CANNOT_SELL);
				break;

			case AC.P_SOULSTONE_SELL_ACK.Types.EResultCode.RC_NOT_EXIST_SOULSTONE:				//  soulstone doesn't exist
				ShowResultWindow(StringTableId.S_NOT_EXIST_SOULSTONE);
				break;

			default:
				// Result codes not listed above show the packet id together with the raw numeric
				// code.
				ShowResultWindow(packet.PacketID, (int)ack.Result);
				break;
		}
	}
}
