/*
 * Applies the server's reply to a soulstone make request. On success it removes the consumed
 * character and empty stone locally and adds a new stone built from the returned serial and id.
 * That stone is flagged as new and selected in the inventory, the price is deducted from gold, the
 * status window is updated and a gold-use analytics event is sent. Any other result only shows a
 * message chosen by its code.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void ResponseSoulStoneMake(Milerex.Network.Packet packet)
	{
		var ack = ReceivePacket<P_SOULSTONE_MAKE_ACK, P_SOULSTONE_MAKE_ACK.Builder>(P_SOULSTONE_MAKE_ACK.CreateBuilder(), packet);

		switch (ack.Result)
		{
			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_SUCCESS:   // Make Success
				{
					// The serials removed are the ones the server echoes back in ack, so local
					// state follows what the server reports it consumed.
					MonoSingleton<ActorManager>.Instance.RemoveCharacter(ack.CharacterSerial);
					MonoSingleton<SoulStoneManager>.Instance.RemoveSoulStone(ack.EmptySoulStoneSerial);
					// This single object is both added to the manager and set as the selected
					// inventory object.
					var SoulStone = MonoSingleton<SoulStoneManager>.Instance.GetDefaultSoulStone(ack.MakeSoulStoneSerial, ack.MakeSoulStoneId);
					MonoSingleton<SoulStoneManager>.Instance.AddSoulStone(SoulStone);
					MonoSingleton<SoulStoneManager>.Instance.AddNew(ack.MakeSoulStoneSerial);
					MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedSoulStoneObject = SoulStone;
					// ack.Price is deducted here, and the same value is reported to analytics
					// below.
					MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GOLD, ack.Price);
					// The status window receives the result of a separate GetDefaultSoulStone call
					// with the same serial and id, rather than the SoulStone variable used above.
					MonoSingleton<UIManager>.Instance.StatusWindow.ResponseSoulStoneMake(MonoSingleton<SoulStoneManager>.Instance.GetDefaultSoulStone(ack.MakeSoulStoneSerial, ack.MakeSoulStoneId));
					// Analytics
					MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.SoulStoneCreate, ack.Price);
				}
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_INVALID_PACKET:              // invalid format packet
				ShowResultWindow(StringTableId.S_INVALID_PACKET);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:        // database error
				ShowResultWindow(StringTableId.S_DB_ERROR);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:           // not existed account guid
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_NOT_OWN_CHARACTER:           // not exist character information
				ShowResultWindow(StringTableId.S_NOT_OWN_CHARACTER);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_NOT_OWN_SOULSTONE:			   // not existed soulstone information
				ShowResultWindow(StringTableId.S_NOT_OWN_SOULSTONE);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_NOT_EMPTY_SOULSTONE:				// not empty soulstone cannot be Making
				ShowResultWindow(StringTableId.S_CANNOT_EQUIP_EMPTY_SOULSTONE);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:            // not enough price
				ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_NOT_EXIST_CHARACTER:		 // not exist character info
				ShowResultWindow(StringTableId.S_NONE_CHARACTER);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_GRADE_CONDITION:           // 미니몬의 등급이 성공조건에 맞지 않을 때
				ShowResultWindow(StringTableId.S_NOT_MATCH_GRADE_CONDITION);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_MAKE_FAIL:				// 소울스톤 생성 실패
				ShowResultWindow(StringTableId.S_FAILED_SOULSTONE_MAKE);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_INVALID_ATTRIBUTE:			// 소울스톤의 속성과 캐릭터의 속성이 일치하지 않을 때
				ShowResultWindow(StringTableId.S_INVALID_ATTRIBUTE);
				break;

			case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_INVALID_MAINTYPE:			// 사용중인 미니몬으로 소울스톤을 생성하려 할 때
				ShowResultWindow(StringTableId.UI_AvailableMinimonOnly);
				break;

            case AC.P_SOULSTONE_MAKE_ACK.Types.EResultCode.RC_NOT_ENOUGH_SLOT:             // 인벤토리의 소울스톤 공간이 모자를 때
                ShowResultWindow(StringTableId.UI_NotEnoughSoulInventory);
                break;
        
			default:
				// Result codes not listed above show the packet id together with the raw numeric
				// code.
				ShowResultWindow(packet.PacketID, (int)ack.Result);
				break;
		}
	}
}
