/*
 * Sends the attendance reward request for an account guid and handles the server's reply to it.
 * The request carries only the guid. The reply is decoded by ReceivePacket, and its result code
 * picks the string-table message that ShowResultWindow displays. On success the account's
 * LogInReward flag is set and one of two attendance windows is opened before the receive message
 * is shown.
 */
using UnityEngine;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
	//---------------------------------------------------------------
	public void RequestAttendanceReward(uint guid)
	{
		var packet = P_ACCOUNT_ATTENDANCE_REWARD_REQ.CreateBuilder();

		packet.SetGuid(guid);

		var request = packet.Build();

		SendPacket<P_ACCOUNT_ATTENDANCE_REWARD_REQ, P_ACCOUNT_ATTENDANCE_REWARD_REQ.Builder>(request, EPacketID.PID_ACCOUNT_ATTENDANCE_REWARD_REQ, false);
	}

	//---------------------------------------------------------------
	public void ResponseAttendanceReward(Milerex.Network.Packet packet)
	{
		var ack = ReceivePacket<P_ACCOUNT_ATTENDANCE_REWARD_ACK, P_ACCOUNT_ATTENDANCE_REWARD_ACK.Builder>(P_ACCOUNT_ATTENDANCE_REWARD_ACK.CreateBuilder(), packet);

		switch (ack.Result)
		{
			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_SUCCESS:
				// LogInReward is set before either window opens, so it is already true by the time
				// Open runs.
				MonoSingleton<AccountManager>.Instance.LogInReward = true;
				// The window depends on AttendanceCount: a count of 1 or more opens
				// AttendanceWindow, and a count of 0 opens AttendanceEventWindow instead.
				if ( MonoSingleton<SettingManager>.Instance.AttendanceCount > 0 )
					MonoSingleton<UIManager>.Instance.AttendanceWindow.Open(true);
				else
					MonoSingleton<UIManager>.Instance.AttendanceEventWindow.Open(true);
				// The success message is shown after the window is opened, for both window
				// choices.
				ShowResultWindow(StringTableId.UI_Attendance_Reward_Receive);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_INVALID_PACKET:          // invalid format packet
				ShowResultWindow(StringTableId.S_INVALID_PACKET);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:    // database error
				ShowResultWindow(StringTableId.S_DB_ERROR);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:       // not existed account guid
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_EXCEED_GOLD:				// gold exceeds the gold limitation
				ShowResultWindow(StringTableId.S_EXCEED_GOLD);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_EXCEED_GEM:				// gem exceeds the gem limitation
				ShowResultWindow(StringTableId.S_EXCEED_GEM);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_EXCEED_FRIEND_POINT:		// friend point exceeds the friend-point limitation
				ShowResultWindow(StringTableId.S_EXCEED_FRIENDSHIP_POINT);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_EXCEED_STAMINA:			// stamina exceeds the stamina limitation
				// A stamina-limit failure is shown with the S_EXCEED_HOLYWATER string.
				ShowResultWindow(StringTableId.S_EXCEED_HOLYWATER);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_EXCEED_TICKET:			// ticket exceeds the ticket limitation
				ShowResultWindow(StringTableId.S_EXCEED_LIMIT_REQUIRELOGIN);
				break;
			
			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_NOT_EXIST_LEVEL:         // not existed legion level
				ShowResultWindow(StringTableId.S_NO_LEVEL_INFORMATION);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_NOT_EXIST_REWARD:        // not existed reward information
				ShowResultWindow(StringTableId.S_NOT_DEFINE_REWARD);
				break;

			case AC.P_ACCOUNT_ATTENDANCE_REWARD_ACK.Types.EResultCode.RC_ALREADY_RECV_REWARD:     // already get reward
				ShowResultWindow(StringTableId.S_ALREADY_GET_REWARD);
				break;

			default:
				// Any result code not listed above is shown as the packet id together with the
				// code cast to int, so every reply still produces a message.
				ShowResultWindow(packet.PacketID, (int)ack.Result);
				break;
		}
	}
}
