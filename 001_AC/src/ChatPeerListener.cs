/*
 * Client side of the chat connection. Request methods build protocol-buffer messages and send them
 * through SendPacket. ProcessPacket routes each incoming packet by ID to a Response handler. Each
 * handler decodes the packet with ReceivePacket and then updates NetworkManager, adds text to the
 * chat or announcement window, or shows an error popup. On connect it asks NetworkManager to join
 * the current chat channel and, if the player has a guild, the guild chat. m_GuildChannelJoined is
 * set by join replies and cleared by a guild-leave reply or a disconnect, and it stops repeated
 * guild join requests.
 */
using System;

using UnityEngine;

using Milerex.Network;

using AC;
using System.Linq;
using WelviVik;

public class ChatPeerListener : UnityPeerListener
{
    /// <summary>
    /// Becomes true when the server confirms a join that carries a nonzero guild GUID, from either
    /// a channel-join or a guild-join reply. While it is set, RequestGuildJoin sends nothing.
    /// </summary>
    private bool m_GuildChannelJoined = false;
    
    /// <summary>
    /// Acts only while the status is Disconnect. It calls m_ClientPeer.Reconnect directly, not this
    /// class's Reconnect override, which has an empty body.
    /// </summary>
    public void CheckAndConnect() {
        if (m_NetworkStatus == NetworkStatus.Disconnect) {
            m_ClientPeer.Reconnect();
        }
    }
    public override void Reconnect() {
    }
  
    /// <summary>
    /// The channel join is requested with 0 as its second argument, and guild chat is requested
    /// separately below.
    /// </summary>
    protected override void ChangeConnectStatus()
    {
        // The base marks the peer connected, unlocks the send list and fires the connect callback.
        base.ChangeConnectStatus();
		// 연결 후 같이 요청을 해놓자.
        MonoSingleton<NetworkManager>.Instance.RequestChannelChatJoin(MonoSingleton<NetworkManager>.Instance.ChannelID, 0);
		// The guild chat join is skipped when GuildManager does not exist or its GUID is 0.
		// RequestGuildJoin also treats 0 as no guild.
		if (MonoSingleton<GuildManager>.Instance != null && MonoSingleton<GuildManager>.Instance.GuildGuid != 0) {
			MonoSingleton<NetworkManager>.Instance.RequestGuildChatJoin(MonoSingleton<GuildManager>.Instance.GuildGuid);
		}
    }
  
    protected override void ChangeDisconnectStatus()
    {
        base.ChangeDisconnectStatus();
        
        // Clearing the flag lets the next session's guild join pass the check in RequestGuildJoin.
        m_GuildChannelJoined = false;
    
        // Nothing is shown when there is no chat window. Otherwise the window is closed if open,
        // and the disconnect notice is appended to both the Normal and Guild tabs.
        if(MonoSingleton<UIManager>.Instance.ChatWindow != null)
        {
            if (MonoSingleton<UIManager>.Instance.ChatWindow.IsOpen())
            {
                MonoSingleton<UIManager>.Instance.ChatWindow.Close();
            }
            MonoSingleton<UIManager>.Instance.ChatWindow.AddText(ChatWindow.TabType.Normal, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Chat_Disconnect, Constants.Language.Count), true);
            MonoSingleton<UIManager>.Instance.ChatWindow.AddText(ChatWindow.TabType.Guild, MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Chat_Disconnect, Constants.Language.Count), false);
        }
    }
    
    /// <summary>
    /// IDs without a case reach no handler but are still destroyed below.
    /// </summary>
    protected override void ProcessPacket(Packet packet)
    {
        switch((EPacketID)packet.PacketID)
        {
            case EPacketID.PID_CHAT_CHANNEL_JOIN_ACK   : ResponseChannelJoin(packet); break;
            case EPacketID.PID_CHAT_CHANNEL_CHANGE_ACK : ResponseChannelChange(packet); break;
            case EPacketID.PID_CHAT_GUILD_JOIN_ACK     : ResponseGuildJoin(packet); break;
            case EPacketID.PID_CHAT_GUILD_LEAVE_ACK    : ResponseGuildLeave(packet); break;
            case EPacketID.PID_CHAT_NORMAL             : ResponseChatNormal(packet); break;
            case EPacketID.PID_CHAT_GUILD              : ResponseChatGuild(packet); break;
            case EPacketID.PID_CHAT_GAIN               : ResponseChatGain(packet); break;
            case EPacketID.PID_CHAT_NOTICE             : ResponseAnnouncementNotice(packet); break;
        }

        // Every packet is destroyed here after its handler returns. Handlers must take what they
        // need through ReceivePacket and must not keep the Packet.
        Packet.Destroy(packet);
    }

    // ----------------------------------------------------------------------------
    // 채널 채팅 접속 요청 및 응답 처리
    // ----------------------------------------------------------------------------
    public void RequestChannelJoin(uint channelID, uint guildGuid)
    {
        // An invalid channel ID is dropped silently. The request is sent only while the status is
        // Connect; otherwise nothing is sent or queued here.
        if (MonoSingleton<NetworkManager>.Instance.IsValidChannelID(channelID) == false) return;
		
		if (m_NetworkStatus == NetworkStatus.Connect) {
	        P_CHAT_CHANNEL_JOIN_REQ.Builder builder = P_CHAT_CHANNEL_JOIN_REQ.CreateBuilder();
	        builder.SetChatChannelId(channelID);
			builder.SetGuildGuid(guildGuid);
	
	        P_CHAT_CHANNEL_JOIN_REQ request = builder.Build();
	        SendPacket<P_CHAT_CHANNEL_JOIN_REQ, P_CHAT_CHANNEL_JOIN_REQ.Builder>(request, EPacketID.PID_CHAT_CHANNEL_JOIN_REQ, false);
		}
    }

    private void ResponseChannelJoin(Packet packet)
    {
        P_CHAT_CHANNEL_JOIN_ACK response = this.ReceivePacket<P_CHAT_CHANNEL_JOIN_ACK, P_CHAT_CHANNEL_JOIN_ACK.Builder>(P_CHAT_CHANNEL_JOIN_ACK.CreateBuilder(), packet);

        switch (response.Result)
        {
            case P_CHAT_CHANNEL_JOIN_ACK.Types.EResultCode.RC_SUCCESS:
                // On success the peer is marked logged in, and a nonzero guild GUID in the reply
                // records the guild join. The channel ID is taken from the reply rather than from
                // the request. Only this branch resets m_HeartbeatSendTime.
                IsLogin = true;
				if (response.GuildGuid != 0) {
					m_GuildChannelJoined = true;
				}
                MonoSingleton<NetworkManager>.Instance.ChannelID = response.ChatChannelId;
                
                m_HeartbeatSendTime = MonoSingleton<TimeManager>.Instance.GetRealTime() + Constants.HearbeatSendTime;
                
                if(MonoSingleton<UIManager>.Instance.ChatWindow != null)
                {
                    MonoSingleton<UIManager>.Instance.ChatWindow.ChangeChannelID(MonoSingleton<NetworkManager>.Instance.ChannelIDInLanguage);
                }
                break;
            
            case P_CHAT_CHANNEL_JOIN_ACK.Types.EResultCode.RC_INVALID_PACKET:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_INVALID_PACKET, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
            case P_CHAT_CHANNEL_JOIN_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_DB_ERROR, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
            case P_CHAT_CHANNEL_JOIN_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_NOT_EXIST_ACCOUNT, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
            // A full channel makes a new join request for the channel
            // NetworkManager.ComputeChannelID returns, with the current guild GUID. The popup
            // appears only if IsLogin is already true, so during the first join the retry happens
            // without a message. Each further full reply sends another request.
            case P_CHAT_CHANNEL_JOIN_ACK.Types.EResultCode.RC_FULL_CHANNEL:
                if (IsLogin) {
                    MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_FULL_CHANNEL, Constants.Language.Count), PopupWindow.PopupType.OK,
                            null, null, null, null, "symbol_system");
                }
                MonoSingleton<NetworkManager>.Instance.RequestChannelChatJoin(MonoSingleton<NetworkManager>.Instance.ComputeChannelID(), MonoSingleton<GuildManager>.Instance.GuildGuid);
                break;
            case P_CHAT_CHANNEL_JOIN_ACK.Types.EResultCode.RC_INVALID_CHANNEL_ID:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_INVALID_CHANNEL_ID, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
            // A code without its own case shows a raw popup naming the packet ID and the result
            // code.
            default:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(string.Format("NetworkError - packet:{0}, code:{1}", (AC.EPacketID)packet.PacketID, response.Result), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
        }
    }
    

    // ----------------------------------------------------------------------------
    // 채널 변경 요청 및 응답 처리
    // ----------------------------------------------------------------------------
    public void RequestChannelChange(uint oldChannelID, uint newChannelID)
    {
        // Unlike RequestChannelJoin, there is no connection-status check. Only the new channel ID
        // is validated, and the old ID is sent as given.
        if (MonoSingleton<NetworkManager>.Instance.IsValidChannelID(newChannelID) == false) return;

        P_CHAT_CHANNEL_CHANGE_REQ.Builder builder = P_CHAT_CHANNEL_CHANGE_REQ.CreateBuilder();
        builder.SetOldChannelId(oldChannelID);
        builder.SetNewChannelId(newChannelID);

        P_CHAT_CHANNEL_CHANGE_REQ request = builder.Build();
        SendPacket<P_CHAT_CHANNEL_CHANGE_REQ, P_CHAT_CHANNEL_CHANGE_REQ.Builder>(request, EPacketID.PID_CHAT_CHANNEL_CHANGE_REQ, false);
    }

    private void ResponseChannelChange(Packet packet)
    {
        P_CHAT_CHANNEL_CHANGE_ACK response = this.ReceivePacket<P_CHAT_CHANNEL_CHANGE_ACK, P_CHAT_CHANNEL_CHANGE_ACK.Builder>(P_CHAT_CHANNEL_CHANGE_ACK.CreateBuilder(), packet);
		// Only success changes NetworkManager.ChannelID, so after any failure the client keeps its
		// current channel. Unlike in ResponseChannelJoin, codes without a case are ignored with no
		// popup.
		switch (response.Result) {
        	case P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode.RC_SUCCESS:
				MonoSingleton<NetworkManager>.Instance.ChannelID = response.NewChannelId;
				
                if(MonoSingleton<UIManager>.Instance.ChatWindow != null)
                {
                    MonoSingleton<UIManager>.Instance.ChatWindow.ChangeChannelID(MonoSingleton<NetworkManager>.Instance.ChannelIDInLanguage);
                }
        		break;
			
        	case P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode.RC_INVALID_PACKET:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_INVALID_PACKET, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
        	case P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_DB_ERROR, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
			case P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_NOT_EXIST_ACCOUNT, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
			case P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode.RC_FULL_CHANNEL:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_FULL_CHANNEL, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
			case P_CHAT_CHANNEL_CHANGE_ACK.Types.EResultCode.RC_INVALID_CHANNEL_ID:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_INVALID_CHANNEL_ID, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
        }
    }
	

    // ----------------------------------------------------------------------------
    // 길드채팅 접속 요청 및 응답 처리
    // ----------------------------------------------------------------------------
    public void RequestGuildJoin(uint guildGuid)
    {
		// Sends nothing when a guild chat join is already recorded or the GUID is 0. Repeated
		// calls after a success stay silent until a leave or a disconnect clears the flag.
		if (m_GuildChannelJoined || guildGuid == 0) return;

        P_CHAT_GUILD_JOIN_REQ.Builder builder = P_CHAT_GUILD_JOIN_REQ.CreateBuilder();
        builder.SetGuildGuid(guildGuid);

        P_CHAT_GUILD_JOIN_REQ request = builder.Build();
        SendPacket<P_CHAT_GUILD_JOIN_REQ, P_CHAT_GUILD_JOIN_REQ.Builder>(request, EPacketID.PID_CHAT_GUILD_JOIN_REQ, false);
    }

    private void ResponseGuildJoin(Packet packet)
    {
        P_CHAT_GUILD_JOIN_ACK response = this.ReceivePacket<P_CHAT_GUILD_JOIN_ACK, P_CHAT_GUILD_JOIN_ACK.Builder>(P_CHAT_GUILD_JOIN_ACK.CreateBuilder(), packet);

        switch (response.Result)
        {
        	case P_CHAT_GUILD_JOIN_ACK.Types.EResultCode.RC_SUCCESS:
				// A success reply with GUID 0 leaves the flag false, so a later RequestGuildJoin
				// may send again. Result codes without a case are ignored.
				if (response.GuildGuid != 0) {
					m_GuildChannelJoined = true;
				}
        		break;
			
        	case P_CHAT_GUILD_JOIN_ACK.Types.EResultCode.RC_INVALID_PACKET:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_INVALID_PACKET, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
        	case P_CHAT_GUILD_JOIN_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_DB_ERROR, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
			case P_CHAT_GUILD_JOIN_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_NOT_EXIST_ACCOUNT, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
        }
    }
    
    
    // ----------------------------------------------------------------------------
    // 길드채팅 이탈 요청 및 응답 처리
    // ----------------------------------------------------------------------------
    public void RequestGuildLeave()
    {
        // The request has no fields. The local flag is cleared only when the success reply
        // arrives, not when the request is sent.
        P_CHAT_GUILD_LEAVE_REQ.Builder builder = P_CHAT_GUILD_LEAVE_REQ.CreateBuilder();

        P_CHAT_GUILD_LEAVE_REQ request = builder.Build();
        SendPacket<P_CHAT_GUILD_LEAVE_REQ, P_CHAT_GUILD_LEAVE_REQ.Builder>(request, EPacketID.PID_CHAT_GUILD_LEAVE_REQ, false);
    }

    private void ResponseGuildLeave(Packet packet)
    {
        P_CHAT_GUILD_LEAVE_ACK response = this.ReceivePacket<P_CHAT_GUILD_LEAVE_ACK, P_CHAT_GUILD_LEAVE_ACK.Builder>(P_CHAT_GUILD_LEAVE_ACK.CreateBuilder(), packet);

        switch (response.Result)
        {
        	case P_CHAT_GUILD_LEAVE_ACK.Types.EResultCode.RC_SUCCESS:
				m_GuildChannelJoined = false;
        		break;
			
        	case P_CHAT_GUILD_LEAVE_ACK.Types.EResultCode.RC_INVALID_PACKET:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_INVALID_PACKET, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
        	case P_CHAT_GUILD_LEAVE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_DB_ERROR, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
                break;
			case P_CHAT_GUILD_LEAVE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.S_NOT_EXIST_ACCOUNT, Constants.Language.Count), PopupWindow.PopupType.OK,
                        null, null, null, null, "symbol_system");
        		break;
        }
    }


    // ----------------------------------------------------------------------------
    // 일반채팅 요청 및 응답 처리
    // ----------------------------------------------------------------------------
    public void RequestChatNormal(uint channelID, string nick, string message)
    {
        // Channel ID, nick and message are sent as given, with no checks here. Incoming packets of
        // the same message type are handled by ResponseChatNormal.
        P_CHAT_NORMAL.Builder builder = P_CHAT_NORMAL.CreateBuilder();
        builder.SetChannelId(channelID);
        builder.SetNick(nick);
        builder.SetMessage(message);

        P_CHAT_NORMAL request = builder.Build();
        SendPacket<P_CHAT_NORMAL, P_CHAT_NORMAL.Builder>(request, EPacketID.PID_CHAT_NORMAL, false);
    }

    private void ResponseChatNormal(Packet packet)
    {
        P_CHAT_NORMAL response = this.ReceivePacket<P_CHAT_NORMAL, P_CHAT_NORMAL.Builder>(P_CHAT_NORMAL.CreateBuilder(), packet);

        // Messages that arrive when there is no chat window are dropped, not buffered.
        if (MonoSingleton<UIManager>.Instance.ChatWindow != null) 
        {
            MonoSingleton<UIManager>.Instance.ChatWindow.AddNormalText(response.Nick, response.Message);
        }
    }


    // ----------------------------------------------------------------------------
    // 길드채팅 요청 및 응답 처리
    // ----------------------------------------------------------------------------
    public void RequestChatGuild(uint guildGuid, string nick, string message)
    { 
        // Sent without checking m_GuildChannelJoined or the GUID.
        P_CHAT_GUILD.Builder builder = P_CHAT_GUILD.CreateBuilder();
		builder.SetGuildGuid(guildGuid);
        builder.SetNick(nick);
        builder.SetMessage(message);

        P_CHAT_GUILD request = builder.Build();
        SendPacket<P_CHAT_GUILD, P_CHAT_GUILD.Builder>(request, EPacketID.PID_CHAT_GUILD, false);
    }

    private void ResponseChatGuild(Packet packet)
    {
        P_CHAT_GUILD response = this.ReceivePacket<P_CHAT_GUILD, P_CHAT_GUILD.Builder>(P_CHAT_GUILD.CreateBuilder(), packet);

        if (MonoSingleton<UIManager>.Instance.ChatWindow != null) 
        {
            MonoSingleton<UIManager>.Instance.ChatWindow.AddGuildText(response.Nick, response.Message);
        }
    }

    // ----------------------------------------------------------------------------
	// 아이템휙득채팅 요청 및 응답 처리
    // ----------------------------------------------------------------------------
    public void RequestChatGain(string nick, bool isCharacter, uint id, EGainPlace where)
    {
        // The four fields are sent unchanged. The matching reply hands Nick, Where, Id and
        // IsCharacter to ChatWindow.AddAcquireText.
        P_CHAT_GAIN.Builder builder = P_CHAT_GAIN.CreateBuilder();
        builder.SetNick(nick);
        builder.SetIsCharacter(isCharacter);
        builder.SetId(id);
        builder.SetWhere(where);

        P_CHAT_GAIN request = builder.Build();
        SendPacket<P_CHAT_GAIN, P_CHAT_GAIN.Builder>(request, EPacketID.PID_CHAT_GAIN, false);
    }

    private void ResponseChatGain(Packet packet)
    {
        P_CHAT_GAIN response = this.ReceivePacket<P_CHAT_GAIN, P_CHAT_GAIN.Builder>(P_CHAT_GAIN.CreateBuilder(), packet);

        if (MonoSingleton<UIManager>.Instance.ChatWindow != null) 
        {
            MonoSingleton<UIManager>.Instance.ChatWindow.AddAcquireText(response.Nick, response.Where, response.Id, response.IsCharacter);
        }
    }

    // ----------------------------------------------------------------------------
	// 공지채팅 응답 처리
	// ----------------------------------------------------------------------------
	// response 프로토콜에 reqeust 프로토콜은 없다. 서버에서 지속적으로 공지 수신을 위해 규약.
    public void ResponseAnnouncementNotice(Packet packet)
    {
        // This handler is public, unlike the others, and ProcessPacket calls it for
        // PID_CHAT_NOTICE. The notice is shown only when both the announcement and chat windows
        // exist; if either is missing, it goes to neither.
        P_CHAT_NOTICE response = this.ReceivePacket<P_CHAT_NOTICE, P_CHAT_NOTICE.Builder>(P_CHAT_NOTICE.CreateBuilder(), packet);

        if (response != null
			&& MonoSingleton<UIManager>.Instance.AnnouncementWindow != null 
	        && MonoSingleton<UIManager>.Instance.ChatWindow != null)
        {
            MonoSingleton<UIManager>.Instance.AnnouncementWindow.SetInfo(response.ChatNotice);
            MonoSingleton<UIManager>.Instance.ChatWindow.AddNoticeText(response.ChatNotice);
        }
    }
}
