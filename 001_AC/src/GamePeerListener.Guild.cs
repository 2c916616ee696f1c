/*
 * Client side of the guild protocol. Each request method fills a packet builder from its arguments
 * and hands the built message to SendPacket with its EPacketID. The matching response method
 * parses the server's reply and either forwards its data to the GuildManager singleton or shows a
 * result window. Replies are read in two ways: ReceivePacket followed by a switch on Result, which
 * maps known failure codes to string-table messages, or ReceiveSuccess, whose null return makes
 * the handler stop. Successful replies also change shared state in NetworkManager (request cool
 * values and the guild chat connection) and in AccountManager (currency and rewards).
 */
using UnityEngine;

using Milerex.Network;
using AC;

public partial class GamePeerListener : UnityPeerListener
{
    // P_GUILD_CANCEL_JOIN_ACK
    //=======================================================================
    /// <summary>
    /// 길드에 가입 취소 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
    public void ResponseCancelJoinGuild(Packet packet)
    {
        // The packet is read into the typed ack with a fresh builder of the same message type;
        // every branch below switches on that ack's Result.
        var ack = ReceivePacket<P_GUILD_CANCEL_JOIN_ACK, P_GUILD_CANCEL_JOIN_ACK.Builder>(P_GUILD_CANCEL_JOIN_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_CANCEL_JOIN_ACK.Types.EResultCode.RC_SUCCESS:
                // Success only tells GuildManager to drop the pending application; no id is read
                // from the ack.
                MonoSingleton<GuildManager>.Instance.OnCancelJoinGuild();
                break;
            case P_GUILD_CANCEL_JOIN_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_CANCEL_JOIN_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_CANCEL_JOIN_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_CANCEL_JOIN_ACK.Types.EResultCode.RC_NOT_LEAVE_MASTER:
                ShowResultWindow(StringTableId.S_NOT_LEAVE_MASTER);
                break;
            case P_GUILD_CANCEL_JOIN_ACK.Types.EResultCode.RC_NOT_WAIT_MEMBER:
                // A member who is no longer waiting gets the canceled message and then the same
                // local cancel as success, so the client's pending state is cleared even though
                // the server refused the request.
                ShowResultWindow(StringTableId.S_JOIN_REQUEST_CANCELED);
                MonoSingleton<GuildManager>.Instance.OnCancelJoinGuild();
                break;
            default:
                // Codes with no case here fall back to the overload taking the packet id and the
                // raw numeric result, so an unlisted server code still produces a window instead
                // of being ignored.
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    // P_GUILD_LEAVE_REQ
    //=======================================================================
    /// <summary>
    /// 길드에서 탈퇴 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestLeaveGuild(uint guid, uint guildGuid)
    {
        // The account id is passed in by the caller rather than read from AccountGuid, and
        // guildGuid names the guild being left.
        P_GUILD_LEAVE_REQ.Builder builder = P_GUILD_LEAVE_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_LEAVE_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_LEAVE_REQ, P_GUILD_LEAVE_REQ.Builder>(packet, EPacketID.PID_GUILD_LEAVE_REQ);
    }

    // P_GUILD_LEAVE_ACK
    //=======================================================================
    /// <summary>
    /// 길드에서 탈퇴 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
    public void ResponseLeaveGuild(Packet packet)
    {
        var ack = ReceivePacket<P_GUILD_LEAVE_ACK, P_GUILD_LEAVE_ACK.Builder>(P_GUILD_LEAVE_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_LEAVE_ACK.Types.EResultCode.RC_SUCCESS:
                // Sets the guild info request's cool value back to 0, undoing the float.MaxValue
                // that ResponseMyGuildInfo stores, before GuildManager drops the guild.
                MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_INFO_REQ, 0f);
                MonoSingleton<GuildManager>.Instance.OnWithdrawGuild();

                // 길드 채팅 연결 해제
                MonoSingleton<NetworkManager>.Instance.RequestGuildChatLeave();
                break;
            case P_GUILD_LEAVE_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_LEAVE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_LEAVE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_LEAVE_ACK.Types.EResultCode.RC_NOT_LEAVE_MASTER:
                ShowResultWindow(StringTableId.S_NOT_LEAVE_MASTER);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    // P_GUILD_ACCEPT_JOIN_REQ
    //=======================================================================
    /// <summary>
    /// 길드에 가입 승인 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="memberGuid">The member guid.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestAcceptJoiningGuild(uint guid, uint memberGuid, uint guildGuid)
    {
        P_GUILD_ACCEPT_JOIN_REQ.Builder builder = P_GUILD_ACCEPT_JOIN_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // memberGuid travels as JoinGuid, the applicant id that the reply echoes back.
        builder.SetJoinGuid(memberGuid);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_ACCEPT_JOIN_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_ACCEPT_JOIN_REQ, P_GUILD_ACCEPT_JOIN_REQ.Builder>(packet, EPacketID.PID_GUILD_ACCEPT_JOIN_REQ);
    }

    // P_GUILD_ACCEPT_JOIN_ACK
    //=======================================================================
    /// <summary>
    /// 길드에 가입 승인 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
    public void ResponseAcceptJoiningGuild(Packet packet)
    {
        var ack = ReceivePacket<P_GUILD_ACCEPT_JOIN_ACK, P_GUILD_ACCEPT_JOIN_ACK.Builder>(P_GUILD_ACCEPT_JOIN_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_SUCCESS:
                // The applicant id is taken from the reply, not from the request, so the local
                // update matches what the server processed.
                MonoSingleton<GuildManager>.Instance.OnAcceptJoiningGuild(ack.JoinGuid);
                break;
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER:
                ShowResultWindow(StringTableId.S_NOT_GUILD_MASTER);
                break;
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_GUILD_MEMBER_FULL:
                ShowResultWindow(StringTableId.S_GUILD_MEMBER_FULL);
                break;
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_NOT_EXIST_GUILD:
                ShowResultWindow(StringTableId.S_NOT_EXIST_GUILD);
                break;
            // When the applicant is no longer waiting or is already a member, the client runs the
            // same handler as a successful denial with ack.JoinGuid before showing the message, so
            // the stale application is treated as refused locally.
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_NOT_WAIT_MEMBER:
                MonoSingleton<GuildManager>.Instance.OnDenyJoiningGuild(ack.JoinGuid);
                ShowResultWindow(StringTableId.S_NOT_WAIT_MEMBER);
                break;
            case P_GUILD_ACCEPT_JOIN_ACK.Types.EResultCode.RC_ALREADY_MEMBER:
                MonoSingleton<GuildManager>.Instance.OnDenyJoiningGuild(ack.JoinGuid);
                ShowResultWindow(StringTableId.S_ALREADY_MEMBER);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    // P_GUILD_DENY_JOIN_REQ
    //=======================================================================
    /// <summary>
    /// 길드에 가입 거부 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="memberGuid">The member guid.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestDenyJoiningGuild(uint guid, uint memberGuid, uint guildGuid)
    {
        P_GUILD_DENY_JOIN_REQ.Builder builder = P_GUILD_DENY_JOIN_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // As in the accept request, the applicant goes in JoinGuid.
        builder.SetJoinGuid(memberGuid);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_DENY_JOIN_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_DENY_JOIN_REQ, P_GUILD_DENY_JOIN_REQ.Builder>(packet, EPacketID.PID_GUILD_DENY_JOIN_REQ);
    }

    // P_GUILD_DENY_JOIN_ACK
    //=======================================================================
    /// <summary>
    /// 길드에 가입 거부 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
    public void ResponseDenyJoiningGuild(Packet packet)
    {
        var ack = ReceivePacket<P_GUILD_DENY_JOIN_ACK, P_GUILD_DENY_JOIN_ACK.Builder>(P_GUILD_DENY_JOIN_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_DENY_JOIN_ACK.Types.EResultCode.RC_SUCCESS:
                // The denied applicant comes from ack.JoinGuid; the failure codes leave
                // GuildManager untouched.
                MonoSingleton<GuildManager>.Instance.OnDenyJoiningGuild(ack.JoinGuid);
                break;
            case P_GUILD_DENY_JOIN_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_DENY_JOIN_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_DENY_JOIN_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_DENY_JOIN_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER:
                ShowResultWindow(StringTableId.S_NOT_GUILD_MASTER);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    // P_GUILD_KICK_MEMBER_REQ
    //=======================================================================
    /// <summary>
    /// 길드에서 추방 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="memberGuid">The member guid.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestBanishMember(uint guid, uint memberGuid, uint guildGuid)
    {
        P_GUILD_KICK_MEMBER_REQ.Builder builder = P_GUILD_KICK_MEMBER_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // memberGuid is written as KickGuid, the same field ResponseBanishMember reads back.
        builder.SetKickGuid(memberGuid);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_KICK_MEMBER_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_KICK_MEMBER_REQ, P_GUILD_KICK_MEMBER_REQ.Builder>(packet, EPacketID.PID_GUILD_KICK_MEMBER_REQ);
    }

    // P_GUILD_KICK_MEMBER_ACK
    //=======================================================================
    /// <summary>
    /// 길드에서 추방 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
    public void ResponseBanishMember(Packet packet)
    {
        var ack = ReceivePacket<P_GUILD_KICK_MEMBER_ACK, P_GUILD_KICK_MEMBER_ACK.Builder>(P_GUILD_KICK_MEMBER_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_KICK_MEMBER_ACK.Types.EResultCode.RC_SUCCESS:
                // Only the success case changes local state, keyed by the kicked id the server
                // returns.
                MonoSingleton<GuildManager>.Instance.OnBanishMember(ack.KickGuid);
                break;
            case P_GUILD_KICK_MEMBER_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_KICK_MEMBER_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_KICK_MEMBER_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_KICK_MEMBER_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER:
                ShowResultWindow(StringTableId.S_NOT_GUILD_MASTER);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    // P_GUILD_CHANGE_EMBLEM_REQ
    //=======================================================================
    /// <summary>
    /// 엠블럼 변경 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="emblemID">The emblem identifier.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestChangeGuildEmblem(uint guid, uint emblemID, uint guildGuid)
    {
        P_GUILD_CHANGE_EMBLEM_REQ.Builder builder = P_GUILD_CHANGE_EMBLEM_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // emblemID is sent as given; the client does no range check before sending.
        builder.SetEmblemId(emblemID);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_CHANGE_EMBLEM_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_CHANGE_EMBLEM_REQ, P_GUILD_CHANGE_EMBLEM_REQ.Builder>(packet, EPacketID.PID_GUILD_CHANGE_EMBLEM_REQ);
    }

    // P_GUILD_CHANGE_EMBLEM_ACK
    //=======================================================================
    /// <summary>
    /// 엠블럼 변경 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
    public void ResponseChangeGuildEmblem(Packet packet)
    {
        var ack = ReceivePacket<P_GUILD_CHANGE_EMBLEM_ACK, P_GUILD_CHANGE_EMBLEM_ACK.Builder>(P_GUILD_CHANGE_EMBLEM_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode.RC_SUCCESS:
                // GuildManager gets the emblem id echoed in the reply rather than the value that
                // was sent.
                MonoSingleton<GuildManager>.Instance.OnChangeGuildEmblem(ack.EmblemId);
                break;
            case P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER:
                ShowResultWindow(StringTableId.S_NOT_GUILD_MASTER);
                break;
            case P_GUILD_CHANGE_EMBLEM_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                // A price shortfall maps to the general money-shortage message.
                ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    // P_GUILD_CHANGE_NAME_REQ
    //=======================================================================
    /// <summary>
    /// 길드명 변경 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="guildName">Name of the guild.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestChangeGuildName(uint guid, string guildName, uint guildGuid)
    {
        P_GUILD_CHANGE_NAME_REQ.Builder builder = P_GUILD_CHANGE_NAME_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // The name string is sent unchecked here; RequestCheckDuplication is the separate call
        // that asks whether a name is free.
        builder.SetGuildName(guildName);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_CHANGE_NAME_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_CHANGE_NAME_REQ, P_GUILD_CHANGE_NAME_REQ.Builder>(packet, EPacketID.PID_GUILD_CHANGE_NAME_REQ);
    }

    // P_GUILD_CHANGE_NAME_ACK
    //=======================================================================
    /// <summary>
    /// 길드명 변경 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
	public void ResponseChangeGuildName(Packet packet)
	{
        var ack = ReceivePacket<P_GUILD_CHANGE_NAME_ACK, P_GUILD_CHANGE_NAME_ACK.Builder>(P_GUILD_CHANGE_NAME_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_SUCCESS :
                // The cost is deducted with the price type and amount found in the reply, before
                // GuildManager takes the new name, so the client charges what the server reports
                // rather than a local price.
                MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
                MonoSingleton<GuildManager>.Instance.OnChangeGuildName(ack.GuildName);
                break;
            case P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_INVALID_PACKET :
                ShowResultWindow (StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN :
                ShowResultWindow (StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT :
                ShowResultWindow (StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER:
                ShowResultWindow(StringTableId.S_NOT_GUILD_MASTER);
                break;
            case P_GUILD_CHANGE_NAME_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;
            default :
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
	}

    // P_GUILD_CHANGE_NOTICE_REQ
    //=======================================================================
    /// <summary>
    /// 길드 공지 변경 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="guildNotice">The guild notice.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestChangeGuildNotice(uint guid, string guildNotice, uint guildGuid)
    {
        P_GUILD_CHANGE_NOTICE_REQ.Builder builder = P_GUILD_CHANGE_NOTICE_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // The notice text is sent raw; a text the server rejects comes back as RC_SLANG.
        builder.SetNotice(guildNotice);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_CHANGE_NOTICE_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_CHANGE_NOTICE_REQ, P_GUILD_CHANGE_NOTICE_REQ.Builder>(packet, EPacketID.PID_GUILD_CHANGE_NOTICE_REQ);
    }

    // P_GUILD_CHANGE_NOTICE_ACK
    //=======================================================================
    /// <summary>
    /// 길드 공지 변경 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
	public void ResponseChangeGuildNotice(Packet packet)
	{
        var ack = ReceivePacket<P_GUILD_CHANGE_NOTICE_ACK, P_GUILD_CHANGE_NOTICE_ACK.Builder>(P_GUILD_CHANGE_NOTICE_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_CHANGE_NOTICE_ACK.Types.EResultCode.RC_SUCCESS :
                // Stores the notice text from the reply, not the string that was requested.
                MonoSingleton<GuildManager>.Instance.OnChangeGuildNotice(ack.Notice);
                break;
            case P_GUILD_CHANGE_NOTICE_ACK.Types.EResultCode.RC_INVALID_PACKET :
                ShowResultWindow (StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_CHANGE_NOTICE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN :
                ShowResultWindow (StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_CHANGE_NOTICE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT :
                ShowResultWindow (StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_CHANGE_NOTICE_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER :
                ShowResultWindow (StringTableId.S_NOT_GUILD_MASTER);
                break;
            case P_GUILD_CHANGE_NOTICE_ACK.Types.EResultCode.RC_SLANG :
                ShowResultWindow (StringTableId.S_SLANG);
                break;
            default :
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
	}

    // P_GUILD_CHANGE_INTRO_REQ
    //=======================================================================
    /// <summary>
    /// 길드 소개 변경 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="guildIntro">The guild intro.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestChangeGuildIntro(uint guid, string guildIntro, uint guildGuid)
    {
        P_GUILD_CHANGE_INTRO_REQ.Builder builder = P_GUILD_CHANGE_INTRO_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // The introduction is sent as given and, as with the notice, a rejected text returns
        // RC_SLANG.
        builder.SetIntro(guildIntro);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_CHANGE_INTRO_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_CHANGE_INTRO_REQ, P_GUILD_CHANGE_INTRO_REQ.Builder>(packet, EPacketID.PID_GUILD_CHANGE_INTRO_REQ);
    }

    // P_GUILD_CHANGE_INTRO_ACK
    //=======================================================================
    /// <summary>
    /// 길드 소개 변경 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
	public void ResponseChangeGuildIntro(Packet packet)
	{
        var ack = ReceivePacket<P_GUILD_CHANGE_INTRO_ACK, P_GUILD_CHANGE_INTRO_ACK.Builder>(P_GUILD_CHANGE_INTRO_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_CHANGE_INTRO_ACK.Types.EResultCode.RC_SUCCESS :
                // The introduction held locally is the one echoed in the reply.
                MonoSingleton<GuildManager>.Instance.OnChangeGuildIntroduction(ack.Intro);
                break;
            case P_GUILD_CHANGE_INTRO_ACK.Types.EResultCode.RC_INVALID_PACKET :
                ShowResultWindow (StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_CHANGE_INTRO_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN :
                ShowResultWindow (StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_CHANGE_INTRO_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT :
                ShowResultWindow (StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_CHANGE_INTRO_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER :
                ShowResultWindow (StringTableId.S_NOT_GUILD_MASTER);
                break;
            case P_GUILD_CHANGE_INTRO_ACK.Types.EResultCode.RC_SLANG :
                ShowResultWindow (StringTableId.S_SLANG);
                break;
            default :
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
	}

    // P_GUILD_CHANGE_MASTER_REQ
    //=======================================================================
    /// <summary>
    /// 길드장 변경 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="guildMasterGuid">The guild master guid.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestChangeGuildMaster(uint guid, uint guildMasterGuid, uint guildGuid)
    {
        P_GUILD_CHANGE_MASTER_REQ.Builder builder = P_GUILD_CHANGE_MASTER_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // guildMasterGuid is the member to promote and is written to NewMasterGuid.
        builder.SetNewMasterGuid(guildMasterGuid);
        builder.SetGuildGuid(guildGuid);
        P_GUILD_CHANGE_MASTER_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_CHANGE_MASTER_REQ, P_GUILD_CHANGE_MASTER_REQ.Builder>(packet, EPacketID.PID_GUILD_CHANGE_MASTER_REQ);
    }

    // P_GUILD_CHANGE_MASTER_ACK
    //=======================================================================
    /// <summary>
    /// 길드장 변경 응답
    /// </summary>
    /// <param name="packet">The packet.</param>
    //=======================================================================
	public void ResponseChangeGuildMaster(Packet packet)
	{
        var ack = ReceivePacket<P_GUILD_CHANGE_MASTER_ACK, P_GUILD_CHANGE_MASTER_ACK.Builder>(P_GUILD_CHANGE_MASTER_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_GUILD_CHANGE_MASTER_ACK.Types.EResultCode.RC_SUCCESS :
                // The new master's id comes from the reply.
                MonoSingleton<GuildManager>.Instance.OnChangeGuildMaster(ack.NewMasterGuid);
                break;
            case P_GUILD_CHANGE_MASTER_ACK.Types.EResultCode.RC_INVALID_PACKET :
                ShowResultWindow (StringTableId.S_INVALID_PACKET);
                break;
            case P_GUILD_CHANGE_MASTER_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN :
                ShowResultWindow (StringTableId.S_DB_ERROR);
                break;
            case P_GUILD_CHANGE_MASTER_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT :
                ShowResultWindow (StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_GUILD_CHANGE_MASTER_ACK.Types.EResultCode.RC_NOT_GUILD_MASTER:
                ShowResultWindow(StringTableId.S_NOT_GUILD_MASTER);
                break;
            // RC_NOT_EXIST_MEMBER and RC_NOT_MYSELF occur only in this reply's switch, and each
            // maps to its own string-table entry.
            case P_GUILD_CHANGE_MASTER_ACK.Types.EResultCode.RC_NOT_EXIST_MEMBER :
                ShowResultWindow (StringTableId.S_NOT_EXIST_MEMBER);
                break;
            case P_GUILD_CHANGE_MASTER_ACK.Types.EResultCode.RC_NOT_MYSELF :
                ShowResultWindow (StringTableId.S_NOT_MYSELF);
                break;
            default :
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
	}

    // P_GUILD_SKILL_INIT_REQ
    //=======================================================================
    /// <summary>
    /// 길드 스킬 초기화 요청
    /// </summary>
    /// <param name="guid">The guid.</param>
    /// <param name="guildGuid">The guild guid.</param>
    //=======================================================================
    public void RequestGuildSkillInit(uint guid, uint guildGuid)
    {
        P_GUILD_SKILL_INIT_REQ.Builder builder = P_GUILD_SKILL_INIT_REQ.CreateBuilder();
        builder.SetGuid(guid);
        // No price is sent; the cost arrives later in the reply's Price field.
        builder.SetGuildGuid(guildGuid);
        P_GUILD_SKILL_INIT_REQ packet = builder.Build();
        base.SendPacket<P_GUILD_SKILL_INIT_REQ, P_GUILD_SKILL_INIT_REQ.Builder>(packet, EPacketID.PID_GUILD_SKILL_INIT_REQ);
    }

    // P_GUILD_SKILL_INIT_ACK: every skill back to level 0, paid in gems.
    public void ResponseGuildSkillInit(Packet packet)
    {
        // ReceiveSuccess takes a selector for the result field; on a null return neither gems nor
        // skill points change.
        var ack = ReceiveSuccess(P_GUILD_SKILL_INIT_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The deduction uses EPT_GEM fixed in code, unlike the name change, which takes the price
        // type from the reply; GuildManager then receives the reply's SkillPoint value.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GEM, ack.Price);
        MonoSingleton<GuildManager>.Instance.OnGuildSkillInit(ack.SkillPoint);
    }

    #region 길드 정보
    /// <summary>
    /// Asks for the player's own guild; the account id is supplied by the caller.
    /// </summary>
    public void RequestMyGuildInfo(uint guid)
    {
        // The builder setters chain, so the message is built and sent in one expression.
        SendPacket(P_GUILD_INFO_REQ.CreateBuilder().SetGuid(guid).Build(), EPacketID.PID_GUILD_INFO_REQ);
    }

    // A player without a guild gets the no-guild view (GuildManager asks for recommendations then).
    public void ResponseMyGuildInfo(Packet packet)
    {
        // This overload infers the message types from the builder, and the switch handles the
        // no-guild codes itself instead of treating them as errors.
        var ack = ReceivePacket(P_GUILD_INFO_ACK.CreateBuilder(), packet);
        switch (ack.Result)
        {
            case P_GUILD_INFO_ACK.Types.EResultCode.RC_SUCCESS:
                // After either kind of definite answer, the info request's cool value is set to
                // float.MaxValue; the leave and delete replies reset it to 0.
                MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_INFO_REQ, float.MaxValue);
                MonoSingleton<GuildManager>.Instance.OnMyGuildInfo(ack.GuildInfo, ack.MemberListList);
                // GuildGuid is read after OnMyGuildInfo, so guild chat is joined with whatever id
                // that call stored.
                MonoSingleton<NetworkManager>.Instance.RequestGuildChatJoin(MonoSingleton<GuildManager>.Instance.GuildGuid);
                break;
            // A missing guild and a user without a guild are treated alike: the cool value is set
            // the same way and GuildManager gets null for both the guild info and the member list.
            case P_GUILD_INFO_ACK.Types.EResultCode.RC_NOT_EXIST_GUILD:
            case P_GUILD_INFO_ACK.Types.EResultCode.RC_NOT_GUILD_USER:
                MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_INFO_REQ, float.MaxValue);
                MonoSingleton<GuildManager>.Instance.OnMyGuildInfo(null, null);
                break;
            default:
                // Other codes use the overload taking the packet and the typed result.
                ShowResultWindow(packet, ack.Result);
                break;
        }
    }

    public void RequestGuildDetailInfo(uint guildGuid)
    {
        // Unlike the earlier requests, the account id comes from AccountGuid instead of a
        // parameter, and guildGuid selects any guild to inspect.
        SendPacket(P_GUILD_DETAIL_INFO_REQ.CreateBuilder().SetGuid(AccountGuid).SetGuildGuid(guildGuid).Build(), EPacketID.PID_GUILD_DETAIL_INFO_REQ);
    }

    public void ResponseGuildDetailInfo(Packet packet)
    {
        // Only a non-null ack is forwarded, and Result is not read here; the guild info and member
        // list go to GuildManager together.
        var ack = ReceivePacket(P_GUILD_DETAIL_INFO_ACK.CreateBuilder(), packet);
        if (ack != null)
            MonoSingleton<GuildManager>.Instance.OnGuildDetailInfo(ack.GuildInfo, ack.MemberListList);
    }

    public void RequestRankerGuild()
    {
        // Only the account id is sent; the reply carries two ranking lists.
        SendPacket(P_GUILD_TOP_RANK_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_GUILD_TOP_RANK_REQ);
    }

    public void ResponseRankerGuild(Packet packet)
    {
        var ack = ReceiveSuccess(P_GUILD_TOP_RANK_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Once the top-rank list arrives, its request's cool value is set to float.MaxValue.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_TOP_RANK_REQ, float.MaxValue);
        // The guild rank list and the raid rank list are forwarded together in one call.
        MonoSingleton<GuildManager>.Instance.OnRankerGuild(ack.RankListList, ack.RaidRankListList);
    }

    public void RequestRecommendedGuildList(uint guildCount)
    {
        // guildCount is written to the packet's GuildCount field unchanged.
        SendPacket(P_GUILD_RECOMMEND_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).SetGuildCount(guildCount).Build(), EPacketID.PID_GUILD_RECOMMEND_LIST_REQ);
    }

    public void ResponseRecommendedGuildList(Packet packet)
    {
        var ack = ReceiveSuccess(P_GUILD_RECOMMEND_LIST_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The recommend list request's cool value is set to float.MaxValue after a successful
        // reply.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_RECOMMEND_LIST_REQ, float.MaxValue);
        MonoSingleton<GuildManager>.Instance.OnRecommendGuildList(ack.GuildListList);
    }

    public void RequestFindGuild(string guildName)
    {
        SendPacket(P_GUILD_FIND_REQ.CreateBuilder().SetGuid(AccountGuid).SetGuildName(guildName).Build(), EPacketID.PID_GUILD_FIND_REQ);
    }

    public void ResponseFindGuild(Packet packet)
    {
        var ack = ReceivePacket(P_GUILD_FIND_ACK.CreateBuilder(), packet);
        // Success alone is not enough: a reply without a guild header takes the error path too,
        // since only that header is forwarded.
        if (ack.Result != P_GUILD_FIND_ACK.Types.EResultCode.RC_SUCCESS || !ack.HasGuildHeader)
        {
            ShowResultWindow(packet, ack.Result);
            return;
        }

        MonoSingleton<GuildManager>.Instance.OnFindGuild(ack.GuildHeader);
    }
    #endregion

    #region 길드 생성, 해산, 가입
    public void RequestCheckDuplication(string guildName)
    {
        SendPacket(P_GUILD_NAME_CHECK_REQ.CreateBuilder().SetGuid(AccountGuid).SetGuildName(guildName).Build(), EPacketID.PID_GUILD_NAME_CHECK_REQ);
    }

    // A taken name is an answer, not an error: the window is told the name can't be used.
    public void ResponseCheckDuplication(Packet packet)
    {
        var ack = ReceivePacket(P_GUILD_NAME_CHECK_ACK.CreateBuilder(), packet);
        // Both outcomes reach GuildManager as a bool, true on RC_SUCCESS and false on
        // RC_DUPLICATE_NAME; only other codes open a window.
        switch (ack.Result)
        {
            case P_GUILD_NAME_CHECK_ACK.Types.EResultCode.RC_SUCCESS:
                MonoSingleton<GuildManager>.Instance.OnCheckDuplication(true);
                break;
            case P_GUILD_NAME_CHECK_ACK.Types.EResultCode.RC_DUPLICATE_NAME:
                MonoSingleton<GuildManager>.Instance.OnCheckDuplication(false);
                break;
            default:
                ShowResultWindow(packet, ack.Result);
                break;
        }
    }

    public void RequestCreateGuild(uint guid, string guildName, string intro, uint emblemID)
    {
        P_GUILD_CREATE_REQ.Builder builder = P_GUILD_CREATE_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetGuildName(guildName);
        builder.SetIntro(intro);
        builder.SetEmblem(emblemID);
        // The country code comes from the settings' Country value, converted by UIManager's
        // ChangeCountryCodeAndroidToServer before it is set on the packet.
        builder.SetCountryCode(MonoSingleton<UIManager>.Instance.ChangeCountryCodeAndroidToServer(MonoSingleton<SettingManager>.Instance.Country));
        SendPacket(builder.Build(), EPacketID.PID_GUILD_CREATE_REQ);
    }

    // The founder's own member record comes in the member list.
    public void ResponseCreateGuild(Packet packet)
    {
        var ack = ReceivePacket(P_GUILD_CREATE_ACK.CreateBuilder(), packet);
        // The empty-list check guards the [0] read below, so a success with no members is handled
        // like a failure.
        if (ack.Result != P_GUILD_CREATE_ACK.Types.EResultCode.RC_SUCCESS || ack.MemberListCount == 0)
        {
            ShowResultWindow(packet, ack.Result);
            return;
        }

        // Worked example: members with Guid 7 and 12 and AccountGuid 12 make founder the second
        // entry; if no Guid matches, the first entry stays. The loop does not break, so with
        // several matches the last one wins.
        AC.S_GUILD_MEMBER founder = ack.MemberListList[0];
        for (int i = 0; i < ack.MemberListCount; ++i)
        {
            if (ack.MemberListList[i].Guid == AccountGuid)
                founder = ack.MemberListList[i];
        }

        // The creation cost, in the reply's price type, is deducted before GuildManager sets up
        // the guild.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<GuildManager>.Instance.OnCreateGuild(ack.GuildInfo, founder);
        // GuildGuid is read after OnCreateGuild, the same order as in ResponseMyGuildInfo.
        MonoSingleton<NetworkManager>.Instance.RequestGuildChatJoin(MonoSingleton<GuildManager>.Instance.GuildGuid);
    }

    public void RequestDeleteGuild(uint guid, uint guildGuid)
    {
        SendPacket(P_GUILD_DELETE_REQ.CreateBuilder().SetGuid(guid).SetGuildGuid(guildGuid).Build(), EPacketID.PID_GUILD_DELETE_REQ);
    }

    public void ResponseDeleteGuild(Packet packet)
    {
        var ack = ReceiveSuccess(P_GUILD_DELETE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Dissolving mirrors leaving: the info request's cool value drops to 0, GuildManager
        // clears the guild, and guild chat is left.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_GUILD_INFO_REQ, 0f);
        MonoSingleton<GuildManager>.Instance.OnDeleteGuild();
        MonoSingleton<NetworkManager>.Instance.RequestGuildChatLeave();
    }

    public void RequestJoinGuild(uint guid, uint guildGuid)
    {
        SendPacket(P_GUILD_JOIN_REQ.CreateBuilder().SetGuid(guid).SetGuildGuid(guildGuid).Build(), EPacketID.PID_GUILD_JOIN_REQ);
    }

    public void ResponseJoinGuild(Packet packet)
    {
        var ack = ReceiveSuccess(P_GUILD_JOIN_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The join reply carries the full guild info and member list, handed on before the chat
        // join, which again reads GuildGuid afterwards.
        MonoSingleton<GuildManager>.Instance.OnJoinGuild(ack.GuildInfo, ack.MemberListList);
        MonoSingleton<NetworkManager>.Instance.RequestGuildChatJoin(MonoSingleton<GuildManager>.Instance.GuildGuid);
    }

    public void RequestCancelJoinGuild(uint guid, uint guildGuid)
    {
        // The answer to this request is handled by ResponseCancelJoinGuild.
        SendPacket(P_GUILD_CANCEL_JOIN_REQ.CreateBuilder().SetGuid(guid).SetGuildGuid(guildGuid).Build(), EPacketID.PID_GUILD_CANCEL_JOIN_REQ);
    }
    #endregion

    #region 길드 출석, 스킬
    public void RequestGuildAttendance(uint guid, uint guildGuid)
    {
        SendPacket(P_GUILD_ATTENDANCE_REQ.CreateBuilder().SetGuid(guid).SetGuildGuid(guildGuid).Build(), EPacketID.PID_GUILD_ATTENDANCE_REQ);
    }

    public void ResponseGuildAttendance(Packet packet)
    {
        var ack = ReceiveSuccess(P_GUILD_ATTENDANCE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The reward type arrives as a number and is cast to WelviVik.ERewardType; the reward is
        // granted before GuildManager records the attendance.
        MonoSingleton<AccountManager>.Instance.ReceiveReward((WelviVik.ERewardType)ack.RewardType, ack.RewardValue);
        // The arguments are, in order: attendance time, gained exp, guild total exp, level-up
        // flag, guild level, the gold, exp, bp, atk, hp and def skill levels, skill points and
        // MaxMember.
        MonoSingleton<GuildManager>.Instance.AttendanceCheck(ack.AttendanceTime, ack.GainExp, ack.GuildTotalExp, ack.IsLevelUp, ack.GuildLv,
            ack.GoldSkillLv, ack.ExpSkillLv, ack.BpSkillLv, ack.AtkSkillLv, ack.HpSkillLv, ack.DefSkillLv, ack.SkillPoint, ack.MaxMember);
    }

    /// <summary>
    /// The six values are written into the level fields as given; damageSkillLevel becomes
    /// AtkSkillLv and defenseSkillLevel becomes DefSkillLv.
    /// </summary>
    public void RequestGuildSkillSet(uint guid, uint guildGuid, uint goldSkillLevel, uint expSkillLevel, uint bpSkillLevel, uint damageSkillLevel, uint hpSkillLevel, uint defenseSkillLevel)
    {
        P_GUILD_SKILL_UP_REQ.Builder builder = P_GUILD_SKILL_UP_REQ.CreateBuilder();
        // Each setter returns the builder, which lets one line chain several fields.
        builder.SetGuid(guid).SetGuildGuid(guildGuid);
        builder.SetGoldSkillLv(goldSkillLevel).SetExpSkillLv(expSkillLevel).SetBpSkillLv(bpSkillLevel);
        builder.SetAtkSkillLv(damageSkillLevel).SetHpSkillLv(hpSkillLevel).SetDefSkillLv(defenseSkillLevel);
        SendPacket(builder.Build(), EPacketID.PID_GUILD_SKILL_UP_REQ);
    }

    public void ResponseGuildSkillSet(Packet packet)
    {
        var ack = ReceiveSuccess(P_GUILD_SKILL_UP_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // GuildManager gets SkillPoint and the six levels from the reply, so the server's values
        // rather than the requested ones are applied.
        MonoSingleton<GuildManager>.Instance.OnGuildSkillSet(ack.SkillPoint, ack.GoldSkillLv, ack.ExpSkillLv, ack.BpSkillLv, ack.AtkSkillLv, ack.HpSkillLv, ack.DefSkillLv);
    }
    #endregion
}
