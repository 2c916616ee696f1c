/*
 * Applies the server's reply to a soulstone upgrade. On success it removes the source serial
 * DelCount times and adds a default stone for the destination serial AddCount times. It then
 * deducts the price from gold, shows a completion message and refreshes the status window. Each
 * failure code maps to one string-table message, and unlisted codes show the packet id with the
 * raw code.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void ResponseSoulStoneUpgrade(Milerex.Network.Packet packet)
	{
		var ack = ReceivePacket<P_SOULSTONE_UPGRADE_ACK, P_SOULSTONE_UPGRADE_ACK.Builder>(P_SOULSTONE_UPGRADE_ACK.CreateBuilder(), packet);

		switch (ack.Result)
		{
			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_SUCCESS:
				// DelCount and AddCount come from the server and are separate values. For example,
				// DelCount 3 with AddCount 1 removes three units of SrcSoulStoneSerial and adds
				// one unit of DestSoulStoneSerial; a count of 0 skips its loop.
				for (int i = 0; i < ack.DelCount; ++i)
				{
					MonoSingleton<SoulStoneManager>.Instance.RemoveSoulStone(ack.SrcSoulStoneSerial);
				}

				for (int j = 0; j < ack.AddCount; ++j)
				{
					// Each added stone's id comes from GetEmptySoulStoneID on the destination
					// serial, not from a field in ack, and it is looked up again on every pass.
					MonoSingleton<SoulStoneManager>.Instance.AddSoulStone(MonoSingleton<SoulStoneManager>.Instance.GetDefaultSoulStone(ack.DestSoulStoneSerial, MonoSingleton<SoulStoneManager>.Instance.GetEmptySoulStoneID(ack.DestSoulStoneSerial)));
				}

                // Gold is deducted only after the inventory changes and before the message and the
                // window refresh.
                MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GOLD, ack.Price);

                ShowResultWindow(StringTableId.UI_SoulStone_Upgrade_Complete);
                MonoSingleton<UIManager>.Instance.StatusWindow.ResponseSoulStoneUpgrade();
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_INVALID_PACKET:              // invalid format packet
				ShowResultWindow(StringTableId.S_INVALID_PACKET);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:        // database error
				ShowResultWindow(StringTableId.S_DB_ERROR);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:           // not existed account guid
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_OWN_SOULSTONE:				// not existed soulstone information
				ShowResultWindow(StringTableId.S_NOT_OWN_SOULSTONE);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_EXIST_SOULSTONE:			// target soulstone is not exist
				ShowResultWindow(StringTableId.S_NOT_EXIST_SOULSTONE);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_GRADE:							// soulstone grade is invalid
				ShowResultWindow(StringTableId.S_INVALID_SOULSTONE_GRADE);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_GRADE_CANNOT_UPGRADE:			// soulstone grade cannot be upgraded
				ShowResultWindow(StringTableId.S_SOULSTONE_CANNOT_UPGRADE);
				break;
				
			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:				// not enough price
				ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_ENOUGH_SOULSTONE:			// not enough soulstone number
				ShowResultWindow(StringTableId.S_SHORTAGE_SOULSTONE);
				break;

			case AC.P_SOULSTONE_UPGRADE_ACK.Types.EResultCode.RC_SOULSTONE_FULL:				// sooulstone inventory is full
				ShowResultWindow(StringTableId.S_FULL_SOULSTONE);
				break;

			default:
				// Result codes not listed above show the packet id together with the raw numeric
				// code.
				ShowResultWindow(packet.PacketID, (int)ack.Result);
				break;
		}
	}
}
