/*
 * Sends the friend requests and applies their replies. Each Request method builds one protobuf
 * message and hands it to SendPacket with its packet id; most of them stamp the message with
 * AccountGuid. Each Response method parses the matching ack and passes the outcome to the
 * FriendManager singleton, and for recommendations also to the friends window. Most replies are
 * parsed with ReceiveSuccess and go on only when an ack comes back. Find and send-point use
 * ReceivePacket and branch on Result themselves, because a failed reply still has work to do
 * there.
 */
using Milerex.Network;
using AC;

/// <summary>
/// 친구
/// </summary>
public partial class GamePeerListener : UnityPeerListener
{
    /// <summary>
    /// Asks for the signed-in account's whole friend list; the message carries only the account
    /// guid.
    /// </summary>
    public void RequestFriendList()
    {
        SendPacket(P_FRIEND_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_FRIEND_LIST_REQ);
    }

    public void ResponseFriendList(Packet packet)
    {
        P_FRIEND_LIST_ACK ack = ReceiveSuccess(P_FRIEND_LIST_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // After a list reply arrives, the list request's cooldown is set to float.MaxValue before
        // the list is handed on. The mail, stage book and stage-mode info replies do the same
        // after their answers.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_FRIEND_LIST_REQ, float.MaxValue);
        MonoSingleton<FriendManager>.Instance.ResponseFriendList(ack.FriendListList);
    }

    public void RequestFriendRecommendList()
    {
        SendPacket(P_FRIEND_RECOMMEND_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_FRIEND_RECOMMEND_LIST_REQ);
    }

    public void ResponseFriendRecommendList(Packet packet)
    {
        P_FRIEND_RECOMMEND_LIST_ACK ack = ReceiveSuccess(P_FRIEND_RECOMMEND_LIST_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // FriendManager stores the recommendations first, so the window refresh on the next line
        // reads the new list.
        MonoSingleton<FriendManager>.Instance.ResponseFriendRecommendList(ack.RecommendFriendListList);
        MonoSingleton<UIManager>.Instance.FriendsWindow.RefreshRecommendedFriendList();
    }

    public void RequestFriendFind(string nick)
    {
        // The search carries the nickname alone. Unlike the other friend requests, no account guid
        // is set, and the nick goes to the setter as given.
        SendPacket(P_FRIEND_FIND_REQ.CreateBuilder().SetNick(nick).Build(), EPacketID.PID_FRIEND_FIND_REQ);
    }

    public void ResponseFriendFind(Packet packet)
    {
        P_FRIEND_FIND_ACK ack = ReceivePacket(P_FRIEND_FIND_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // A reply that reports success but carries no FriendInfo also takes this branch, and the
        // window is then shown with the success code. Only a success that has a friend attached
        // reaches FriendManager.
        if (ack.Result != P_FRIEND_FIND_ACK.Types.EResultCode.RC_SUCCESS || !ack.HasFriendInfo)
        {
            ShowResultWindow(packet, ack.Result);
            return;
        }

        MonoSingleton<FriendManager>.Instance.ResponseFriendFind(ack.FriendInfo);
    }

    public void RequestFriendInvite(uint friendGuid, string nick)
    {
        // Invite, accept and delete send both the target's guid and nick; deny and cancel send the
        // guid only.
        SendPacket(P_FRIEND_INVITE_REQ.CreateBuilder().SetGuid(AccountGuid).SetFriendGuid(friendGuid).SetFriendNick(nick).Build(), EPacketID.PID_FRIEND_INVITE_REQ);
    }

    public void ResponseFriendInvite(Packet packet)
    {
        P_FRIEND_INVITE_ACK ack = ReceiveSuccess(P_FRIEND_INVITE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // FriendManager receives the FriendGuid the server echoes back in the ack, not the
        // argument given to the request. The accept, deny, cancel and delete replies follow the
        // same rule.
        MonoSingleton<FriendManager>.Instance.ResponseFriendInvite(ack.FriendGuid);
    }

    public void RequestFriendAcceptInvite(uint friendGuid, string nick)
    {
        SendPacket(P_FRIEND_ACCEPT_INVITE_REQ.CreateBuilder().SetGuid(AccountGuid).SetFriendGuid(friendGuid).SetFriendNick(nick).Build(), EPacketID.PID_FRIEND_ACCEPT_INVITE_REQ);
    }

    public void ResponseFriendAcceptInvite(Packet packet)
    {
        P_FRIEND_ACCEPT_INVITE_ACK ack = ReceiveSuccess(P_FRIEND_ACCEPT_INVITE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<FriendManager>.Instance.ResponseFriendAcceptInvite(ack.FriendGuid);
    }

    public void RequestFriendDenyInvite(uint friendGuid)
    {
        SendPacket(P_FRIEND_DENY_INVITE_REQ.CreateBuilder().SetGuid(AccountGuid).SetFriendGuid(friendGuid).Build(), EPacketID.PID_FRIEND_DENY_INVITE_REQ);
    }

    public void ResponseFriendDenyInvite(Packet packet)
    {
        P_FRIEND_DENY_INVITE_ACK ack = ReceiveSuccess(P_FRIEND_DENY_INVITE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<FriendManager>.Instance.ResponseFriendDenyInvite(ack.FriendGuid);
    }

    public void RequestFriendCancelInvite(uint friendGuid)
    {
        SendPacket(P_FRIEND_CANCEL_INVITE_REQ.CreateBuilder().SetGuid(AccountGuid).SetFriendGuid(friendGuid).Build(), EPacketID.PID_FRIEND_CANCEL_INVITE_REQ);
    }

    public void ResponseFriendCancelInvite(Packet packet)
    {
        P_FRIEND_CANCEL_INVITE_ACK ack = ReceiveSuccess(P_FRIEND_CANCEL_INVITE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<FriendManager>.Instance.ResponseFriendCancelInvite(ack.FriendGuid);
    }

    public void RequestFriendDelete(uint friendGuid, string nick)
    {
        SendPacket(P_FRIEND_DELETE_REQ.CreateBuilder().SetGuid(AccountGuid).SetFriendGuid(friendGuid).SetFriendNick(nick).Build(), EPacketID.PID_FRIEND_DELETE_REQ);
    }

    public void ResponseFriendDelete(Packet packet)
    {
        P_FRIEND_DELETE_ACK ack = ReceiveSuccess(P_FRIEND_DELETE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<FriendManager>.Instance.ResponseFriendDelete(ack.FriendGuid);
    }

    public void RequestFriendSendPoint(uint friendGuid, string nick)
    {
        SendPacket(P_FRIEND_SEND_POINT_REQ.CreateBuilder().SetGuid(AccountGuid).SetFriendGuid(friendGuid).SetFriendNick(nick).Build(), EPacketID.PID_FRIEND_SEND_POINT_REQ);
    }

    /// <summary>
    /// A failure ends a send-to-all run. A friend the server reports deleted leaves the list here too.
    /// </summary>
    public void ResponseFriendSendPoint(Packet packet)
    {
        P_FRIEND_SEND_POINT_ACK ack = ReceivePacket(P_FRIEND_SEND_POINT_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        FriendManager friendManager = MonoSingleton<FriendManager>.Instance;
        // On success, the FriendGuid and SendPoint from the reply go to FriendManager and nothing
        // else runs.
        if (ack.Result == P_FRIEND_SEND_POINT_ACK.Types.EResultCode.RC_SUCCESS)
        {
            friendManager.ResponseFriendSendPoint(ack.FriendGuid, ack.SendPoint);
            return;
        }

        // The reserve flag is cleared for every failure code, and before the window opens. The
        // delete for RC_DELETED_FRIEND runs after the window, using the guid in the ack.
        friendManager.IsReserveSendAllFriendship = false;
        ShowResultWindow(packet, ack.Result);
        if (ack.Result == P_FRIEND_SEND_POINT_ACK.Types.EResultCode.RC_DELETED_FRIEND)
            friendManager.ResponseFriendDelete(ack.FriendGuid);
    }
}
