using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void ResponseSoulStoneEquip(Milerex.Network.Packet packet)
	{
		// Unlike the list handler, there is no null check here, so a null result would throw at
		// ack.Result.
		var ack = ReceivePacket<P_SOULSTONE_EQUIP_ACK, P_SOULSTONE_EQUIP_ACK.Builder>(P_SOULSTONE_EQUIP_ACK.CreateBuilder(), packet);

		switch (ack.Result)
		{
			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_SUCCESS:
				{
					// The stone is looked up before it is removed, because its Id is still needed
					// to set on the character.
					var SoulStone = MonoSingleton<SoulStoneManager>.Instance.GetMySoulStone(ack.SoulStoneSerial);

					// If the stone is not in the local inventory, the handler returns, so the
					// character and the status window are left unchanged.
					if (null == SoulStone)
						return;

					// The equipped stone leaves the inventory list; the character now holds it
					// only as SoulStoneId.
					MonoSingleton<SoulStoneManager>.Instance.RemoveSoulStone(ack.SoulStoneSerial);

					var mChar = MonoSingleton<ActorManager>.Instance.GetCharacterInfo(ack.CharacterSerial);

					if (null != mChar)
						mChar.SoulStoneId = SoulStone.Id;

					// SelectedObject is assigned even when the character was not found, so it can
					// become null.
					MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject = mChar;
					MonoSingleton<UIManager>.Instance.StatusWindow.ResponseSoulStoneEquip();
				}
				break;

			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_INVALID_PACKET:              // invalid format packet
				ShowResultWindow(StringTableId.S_INVALID_PACKET);
				break;

			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:        // database error
				ShowResultWindow(StringTableId.S_DB_ERROR);
				break;

			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:           // not existed account guid
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
				break;

			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_NOT_OWN_CHARACTER:           // not exist character information
				ShowResultWindow(StringTableId.S_NOT_OWN_CHARACTER);
				break;

			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_NOT_OWN_SOULSTONE:           // not existed soulstone information
				ShowResultWindow(StringTableId.S_NOT_OWN_SOULSTONE);
				break;

			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_EMPTY_SOULSTONE:                     // empty soulstone cannot be equiped
				ShowResultWindow(StringTableId.S_CANNOT_EQUIP_EMPTY_SOULSTONE);
				break;
				
			case AC.P_SOULSTONE_EQUIP_ACK.Types.EResultCode.RC_INVALID_ATTRIBUTE:			// 소울스톤의 속성과 캐릭터의 속성이 일치하지 않을 때
				ShowResultWindow(StringTableId.S_INVALID_ATTRIBUTE);
				break;

			default:
				// Result codes with no case of their own are shown by packet id and numeric code.
				ShowResultWindow(packet.PacketID, (int)ack.Result);
				break;
		}
	}
}
