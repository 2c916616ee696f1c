/*
 * Connects a ClientPeer to the game loop. Peer callbacks only queue statuses and packets or store
 * an error, and Update drains them in a fixed order. Each Update sends at most one queued packet,
 * handles at most one received packet, then all status changes, the pending error and the
 * heartbeat. Sending a packet NetworkManager marks as waiting locks the send queue until its reply
 * arrives. Subclasses handle content by overriding ProcessPacket and the status and error hooks.
 * Initialize has to run first, since it creates the queues and the peer.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Milerex.Network;
using UnityEngine;

public partial class UnityPeerListener : IPeerListener
{
	/// <summary>
	/// A one-shot callback, run on the next Connect status and then cleared.
	/// </summary>
	public delegate void CallbackConnected();

	public enum NetworkStatus
	{
		Connect,
		Disconnect
	}

	protected NetworkManager.PeerType m_PeerType;
	protected ClientPeer m_ClientPeer;

	/// <summary>
	/// IsConnected needs both the peer's own state and this status to be Connect.
	/// </summary>
	protected UnityPeerListener.NetworkStatus m_NetworkStatus = UnityPeerListener.NetworkStatus.Disconnect;

	/// <summary>
	/// A list rather than a queue so that Send can put a packet at the front.
	/// </summary>
	protected List<Packet> m_listSendPacket;
	protected Queue<Packet> m_queReceivePacket;
	protected Queue<UnityPeerListener.NetworkStatus> m_queNetworkStatus;
	protected short m_HeaderSize;

	/// <summary>
	/// The last error from OnError, consumed and reset by UpdateError.
	/// </summary>
	protected EWhenErrorOccured m_Error;

	protected bool m_KeepAlive;
	protected bool m_BlockHeartbeat;

	protected string m_IP;
	protected int m_Port;
	protected bool m_Connected;
	protected bool m_UseReconnect;
	protected bool m_UseWaitingWindow;
	protected bool m_UseSequence;
	/// <summary>
	/// Copied from each received packet and stamped on the next outgoing one.
	/// </summary>
	protected ushort m_Sequence;

	public bool IsLogin;
	
	public UnityPeerListener.CallbackConnected CBConnected;

	/// <summary>
	/// Copy of the last packet handed to the peer, replayed first after a reconnect.
	/// </summary>
	protected Packet m_LastSendedPacket = new Packet();
	/// <summary>
	/// -1 means no reply is awaited; any other value is the ID of a sent waiting packet, and
	/// IsLocked is true.
	/// </summary>
	protected int m_LastSendedPacketID = -1;

	/// <summary>
	/// MaxValue means no heartbeat is due until SendHeartbeat runs once and schedules the next.
	/// </summary>
	protected float m_HeartbeatSendTime = float.MaxValue;

	// Initialize.
	public virtual void Initialize(string ip, int port, int packetPoolSize, short headerSize, 
		bool keepAlive, NetworkManager.PeerType peerType, bool useReconnect, bool useWaitingWindow, bool useSequence)
	{
		PacketPool.Initialize(packetPoolSize);

		m_PeerType = peerType;

		m_IP = ip;
		m_Port = port;
		m_HeaderSize = headerSize;
		m_KeepAlive = keepAlive;
		m_UseReconnect = useReconnect;
		m_UseWaitingWindow = useWaitingWindow;
		m_UseSequence = useSequence;

		m_listSendPacket = new List<Packet>();
		m_queReceivePacket = new Queue<Packet>();
		m_queNetworkStatus = new Queue<NetworkStatus>();

		// Created last, because the peer's callbacks write into the queues made above.
		m_ClientPeer = new ClientPeer(this, m_HeaderSize, m_UseSequence);
	}

	public void Connect(CallbackConnected cbConnected = null)
	{
		// Replaced on every call, even with null, so an earlier pending callback is dropped.
		CBConnected = cbConnected;

		if (m_ClientPeer != null)
		{
			m_ClientPeer.Connect(m_IP, m_Port, m_KeepAlive);
		}
	}

	public void Disconnect()
	{
		// Set at once, so IsConnected is false right away, before the peer finishes disconnecting.
		m_NetworkStatus = UnityPeerListener.NetworkStatus.Disconnect;

		if (m_ClientPeer != null)
		{
			m_ClientPeer.Disconnect();
		}

	}

	public virtual void Reconnect()
	{
		if (!m_UseReconnect)
		{
			return;
		}

		// Skipped while NetworkManager shows its reconnect popup.
		if (MonoSingleton<NetworkManager>.Instance.IsShowReconnectPopup)
		{
			return;
		}

		// An open waiting window acts as the "reconnect in progress" guard; with no window at all,
		// nothing happens.
		if (MonoSingleton<UIManager>.Instance.WaitingWindow != null && !MonoSingleton<UIManager>.Instance.WaitingWindow.IsOpen())
		{
			Disconnect();
			Connect(new UnityPeerListener.CallbackConnected(CallbackConnectAfterReconnect));

			MonoSingleton<UIManager>.Instance.WaitingWindow.Open();
		}
	}

	public void CallbackConnectAfterReconnect()
	{
		if (MonoSingleton<UIManager>.Instance.WaitingWindow != null)
		{
			MonoSingleton<UIManager>.Instance.WaitingWindow.Close();
		}

		Packet newPacket = PacketPool.Pop();
		// m_LastSendedPacket is overwritten on every send, so a pooled copy is queued instead.
		Packet.Clone(m_LastSendedPacket, newPacket);

		// ChangeConnectStatus has already reset the lock, so this replay goes out first, ahead of
		// the login request below.
		Send(newPacket, true);

		MonoSingleton<NetworkManager>.Instance.RequestAccountLogin((uint)MonoSingleton<AccountManager>.Instance.Guid, MonoSingleton<AccountManager>.Instance.TimeStamp,
			MonoSingleton<AccountManager>.Instance.AuthToken, 1, 2, MonoSingleton<AccountManager>.Instance.Nickname, true);
	}

	public void Update()
	{
		if (m_ClientPeer == null)
		{
			return;
		}

		// Outgoing packets go first, then one incoming packet, status changes, errors and the
		// heartbeat.
		UpdateSendPacket();
		UpdateReceivePacket();
		UpdateNetworkStatus();

		UpdateError();
		UpdateHeartbeat();
	}

	protected void UpdateError()
	{
		// Only a connect error calls a hook; receive and send errors are just cleared. A later
		// OnError before this runs overwrites an earlier one.
		switch (m_Error)
		{
			case EWhenErrorOccured.WHEN_CONNECT:
				ErrorWhenConnect();
				m_Error = EWhenErrorOccured.WHEN_NONE;
				break;
			case EWhenErrorOccured.WHEN_RECV:
			case EWhenErrorOccured.WHEN_SEND:
				m_Error = EWhenErrorOccured.WHEN_NONE;
				break;
			default:
				break;
		}
	}

	protected virtual void ErrorWhenConnect()
	{
	}

	protected void UpdateHeartbeat()
	{
		if (m_BlockHeartbeat)
		{
			return;
		}

		if (m_HeartbeatSendTime < MonoSingleton<TimeManager>.Instance.GetRealTime())
		{
			SendHeartbeat();
		}
	}

	protected void UpdateNetworkStatus()
	{
		// Every queued status is handled in arrival order within one Update.
		while (m_queNetworkStatus.Count > 0)
		{
			ProcessNetworkStatus(m_queNetworkStatus.Dequeue());
		}
	}

	protected virtual void ProcessNetworkStatus(UnityPeerListener.NetworkStatus networkStatus)
	{
		m_NetworkStatus = networkStatus;

		switch (m_NetworkStatus)
		{
			case UnityPeerListener.NetworkStatus.Connect:
				ChangeConnectStatus();
				break;

			case UnityPeerListener.NetworkStatus.Disconnect:
				ChangeDisconnectStatus();
				break;
		}
	}

	protected virtual void ChangeConnectStatus()
	{
		if (!m_Connected)
		{
			m_Connected = true;
		}

		// Clears any lock left over from before the reconnect, so the send queue cannot stay
		// stuck.
		m_LastSendedPacketID = -1;

		if (CBConnected != null)
		{
			CBConnected();
			CBConnected = null;
		}
	}

	protected virtual void ChangeDisconnectStatus()
	{

	}

	protected virtual void UpdateSendPacket()
	{
		// A held packet stays at the head of the list while the queue is locked or before the
		// first connection.
		if (m_listSendPacket.Count > 0)
		{
			if (IsLocked())
			{
				return;
			}

			if (!m_Connected)
			{
				return;
			}

			Packet sendPacket = m_listSendPacket[0];

			if (m_UseSequence)
			{
				// Stamped when sent rather than when queued, so it carries the latest received
				// sequence.
				sendPacket.SetSequence(m_Sequence);
			}
			if (m_UseWaitingWindow)
			{
				// For example, sending waiting packet 100 sets the lock to 100; later packets wait
				// until 101 or a non-waiting packet arrives.
				if (MonoSingleton<NetworkManager>.Instance.IsWaitingPacket(sendPacket.PacketID))
				{
					m_LastSendedPacketID = sendPacket.PacketID;

					if (MonoSingleton<UIManager>.Instance.WaitingWindow != null && !MonoSingleton<UIManager>.Instance.WaitingWindow.IsOpen())
					{
						MonoSingleton<UIManager>.Instance.WaitingWindow.Open();
					}
				}
			}

			m_ClientPeer.Send(sendPacket);

			// Copied before removal so that CallbackConnectAfterReconnect can replay it.
			Packet.Clone(sendPacket, m_LastSendedPacket);

			m_listSendPacket.RemoveAt(0);
		}
	}

	protected void UpdateReceivePacket()
	{
		if (m_queReceivePacket.Count == 0)
		{
			return;
		}

		Packet receivePacket = m_queReceivePacket.Dequeue();

		// With the lock at 100, receiving 101 unlocks; so does any packet NetworkManager does not
		// list as waiting. Either way, the waiting window closes.
		if (receivePacket.PacketID == m_LastSendedPacketID + 1 ||
			!MonoSingleton<NetworkManager>.Instance.IsWaitingPacket(receivePacket.PacketID))
		{
			m_LastSendedPacketID = -1;

			if (MonoSingleton<UIManager>.Instance.WaitingWindow != null)
			{
				MonoSingleton<UIManager>.Instance.WaitingWindow.Close();
			}
		}

		if (m_UseSequence)
		{
			m_Sequence = receivePacket.Sequence;
		}

		ProcessPacket(receivePacket);
	}

	protected virtual void ProcessPacket(Packet packet)
	{
		// The base version only returns the packet; overrides read its content.
		Packet.Destroy(packet);
	}

	#region Callback

	/// <summary>
	/// These callbacks only log and queue; the work is done later in Update.
	/// </summary>
	public void OnConnected()
	{
		UnityEngine.Debug.Log(String.Format("<color=aqua>{0} - OnConnected</color>", m_PeerType));
		m_queNetworkStatus.Enqueue(NetworkStatus.Connect);
	}

	public void OnDisconnected()
	{
		UnityEngine.Debug.Log(String.Format("<color=aqua>{0} - OnDisconnected</color>", m_PeerType));
		m_queNetworkStatus.Enqueue(NetworkStatus.Disconnect);
	}

	public void OnMessage(Packet packet)
	{
		// Held until UpdateReceivePacket takes it, one per Update.
		m_queReceivePacket.Enqueue(packet);
	}

	public void OnError(EWhenErrorOccured error, string message)
	{
		UnityEngine.Debug.LogError(String.Format("{0} - OnError : {1}, message:{2}", m_PeerType, error, message));
		m_Error = error;
	}

	#endregion

	/// <summary>
	/// With [A, B] queued, Send(C, true) gives [C, A, B] and Send(C, false) gives [A, B, C].
	/// </summary>
	protected void Send(Packet packet, bool firstSend)
	{
		if (firstSend)
		{
			m_listSendPacket.Insert(0, packet);
		} else
		{
			m_listSendPacket.Add(packet);
		}
	}

	protected T ReceivePacket<T, TBuilder>(Google.ProtocolBuffers.GeneratedBuilderLite<T, TBuilder> builder, Packet packet) where T : Google.ProtocolBuffers.GeneratedMessageLite<T, TBuilder> where TBuilder : Google.ProtocolBuffers.GeneratedBuilderLite<T, TBuilder>
	{
		// Only the first BufferSize bytes are parsed. An invalid message is logged and returns
		// null, so callers have to check; other exceptions are not caught.
		byte[] idBinary = new byte[packet.BufferSize];

		Array.Copy(packet.Buffer, 0, idBinary, 0, packet.BufferSize);

		try
		{
			return builder.MergeFrom(idBinary).BuildParsed();
		} catch (Google.ProtocolBuffers.InvalidProtocolBufferException e)
		{
			UnityEngine.Debug.LogError(e.Message);
			return null;
		}
	}

	/// <summary>
	/// Serializes the message into a pooled packet behind this peer's header and queues it; firstSend
	/// puts it ahead of everything already queued.
	/// </summary>
	protected void SendPacket<T, TBuilder>(Google.ProtocolBuffers.GeneratedMessageLite<T, TBuilder> message, AC.EPacketID packetID, bool firstSend = false) where T : Google.ProtocolBuffers.GeneratedMessageLite<T, TBuilder> where TBuilder : Google.ProtocolBuffers.GeneratedBuilderLite<T, TBuilder>
	{
		byte[] data = message.ToByteArray();

		Send(Packet.Create((short)packetID, m_HeaderSize, (short)data.Length, m_UseSequence, data), firstSend);
	}

	public void ReSend()
	{
		m_ClientPeer.ReSend();
	}

	public void SendHeartbeat()
	{
		// Nothing is sent or scheduled while disconnected.
		if (!IsConnected())
		{
			return;
		}

		// The next heartbeat is due 300 s of real time later; a send at 1000 makes it due after
		// 1300.
		m_HeartbeatSendTime = MonoSingleton<TimeManager>.Instance.GetRealTime() + 300.0f;

		AC.P_PING.Builder builder = AC.P_PING.CreateBuilder();
		builder.SetGuid((uint)MonoSingleton<AccountManager>.Instance.Guid);
		AC.P_PING ping = builder.Build();

		// Queued at the back, so it waits behind pending and locked packets.
		this.SendPacket<AC.P_PING, AC.P_PING.Builder>(ping, AC.EPacketID.PID_PING, false);
	}

	public bool IsConnected()
	{
		return m_ClientPeer.IsConnected() && m_NetworkStatus == NetworkStatus.Connect;
	}

	protected bool IsLocked()
	{
		return (m_LastSendedPacketID != -1);
	}

	#region ShowResultWindow

	protected void ShowResultWindow(StringTableId stringTableID, GameObject gameObject = null, string OkFuncName = null, string CloseFuncName = null)
	{
		// During a tutorial with no target object, a DB error or an already-finished tutorial
		// sends the player to ChangeIntroScene and disconnects the network.
		if (MonoSingleton<GameManager>.Instance.TutorialManager != null && MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())
		{
			if (gameObject == null)
			{
				if (stringTableID == StringTableId.S_DB_ERROR || stringTableID == StringTableId.S_ALREADY_COMPLETE_TUTORIAL)
				{
					ShowResultWindow(MonoSingleton<UIManager>.Instance.GetUIString(stringTableID), MonoSingleton<GameManager>.Instance.gameObject, "ChangeIntroScene", "ChangeIntroScene");
					MonoSingleton<NetworkManager>.Instance.Disconnect();
					return;
				}
			}
		}

		ShowResultWindow(MonoSingleton<UIManager>.Instance.GetUIString(stringTableID), gameObject, OkFuncName, CloseFuncName);
	}

	protected void ShowResultWindow(string text, GameObject gameObject = null, string OkFuncName = null, string CloseFuncName = null)
	{
		// All overloads end here, in an OK popup on the network popup window.
		MonoSingleton<UIManager>.Instance.PopupNetworkWindow.Open(text, PopupWindow.PopupType.OK, gameObject, OkFuncName, CloseFuncName, null,
			"symbol_system", String.Empty);
	}

	protected void ShowResultWindow(short packetID, int result, GameObject gameObject = null, string OkFuncName = null, string CloseFuncName = null)
	{
		// The fallback text when no string matches.
		ShowResultWindow(String.Format("NetworkError - packet:{0}, code:{1}", packetID, result), gameObject, OkFuncName, CloseFuncName);
	}

	/// <summary>
	/// The failure branch the handlers share: the string named after the result code (RC_NOT_OWN_ITEM
	/// shows S_NOT_OWN_ITEM), or the one the handlers use for a code whose string has another name,
	/// else the packet id and the code.
	/// </summary>
	protected void ShowResultWindow(Packet packet, Enum result, GameObject gameObject = null, string OkFuncName = null, string CloseFuncName = null)
	{
		string name = result.ToString();
		StringTableId stringTableID;
		// The explicit table wins; the "RC_" to "S_" name rule is tried only for codes it lacks.
		if (!s_ResultStringIds.TryGetValue(name, out stringTableID) && name.StartsWith("RC_") && Enum.IsDefined(typeof(StringTableId), "S_" + name.Substring(3)))
		{
			stringTableID = (StringTableId)Enum.Parse(typeof(StringTableId), "S_" + name.Substring(3));
		}

		if (stringTableID != StringTableId.Default)
		{
			ShowResultWindow(stringTableID, gameObject, OkFuncName, CloseFuncName);
		}
		else
		{
			// Convert.ToInt32 on an enum gives its underlying numeric value.
			ShowResultWindow(packet.PacketID, Convert.ToInt32(result), gameObject, OkFuncName, CloseFuncName);
		}
	}

	/// <summary>
	/// Keys must match the result enum's member names letter for letter, since lookup uses
	/// result.ToString().
	/// </summary>
	static readonly Dictionary<string, StringTableId> s_ResultStringIds = new Dictionary<string, StringTableId>
	{
		{ "RC_DB_ERROR_RETAY_AGAIN", StringTableId.S_DB_ERROR },
		{ "RC_REDIS_ERROR_RETAY_AGAIN", StringTableId.S_DB_ERROR },
		{ "RC_NOT_EXIST_ITEM", StringTableId.S_NONE_ITEM },
		{ "RC_NOT_EXIST_STAGE", StringTableId.S_NONE_STAGE },
		{ "RC_NOT_EXIST_CHARACTER", StringTableId.S_NONE_CHARACTER },
		{ "RC_NOT_EXIST_PRICE", StringTableId.S_NONE_PRICE_INFO },
		{ "RC_NOT_EXIST_REWARD", StringTableId.S_NOT_DEFINE_REWARD },
		{ "RC_NOT_EXIST_LEVEL", StringTableId.S_NO_LEVEL_INFORMATION },
		{ "RC_NOT_ENOUGH_PRICE", StringTableId.S_SHORTAGE_MONEY },
		{ "RC_NOT_ENOUGH_TICKET", StringTableId.S_SHORTAGE_BEENL },
		{ "RC_NOT_ENOUGH_SLOT", StringTableId.S_SHORTAGE_INVENTORY },
		{ "RC_NOT_CLEAR_PREV_STAGE", StringTableId.S_NOT_CLEARED_PREV_STAGE },
		{ "RC_NOT_ABLE_EQUIP", StringTableId.S_CANNOT_EQUIP_ITEM },
		{ "RC_NOT_ABLE_TO_ENCHANT", StringTableId.S_CANNOT_REINFORCE_ITEM },
		{ "RC_ALREADY_MAX_ELV", StringTableId.S_FULL_REINFORCE },
		{ "RC_ALREADY_RECV_REWARD", StringTableId.S_ALREADY_GET_REWARD },
		{ "RC_EXCEED_FRIEND_POINT", StringTableId.S_EXCEED_FRIENDSHIP_POINT },
		{ "RC_EXCEED_STAMINA", StringTableId.S_EXCEED_HOLYWATER },
		{ "RC_EXCEED_TICKET", StringTableId.S_EXCEED_SCALE },
		{ "RC_WRONG_PRODUCT_ID", StringTableId.S_INVALID_PRODUCT_ID },
		{ "RC_DELETED_FRIEND", StringTableId.S_SEND_POINT_DELETED_FRIEND },
		{ "RC_WEEKLY_INIT_TIME", StringTableId.S_CANT_DO_ANYTHING_WHEN_WEEKLY_INIT },
	};

	#endregion
}
