/*
 * Manages one TCP client connection: it resolves and connects to a stored address, keeps a receive
 * pending, and sends queued packets one after another. Received bytes go to a PacketParser, which
 * hands each complete packet back through OnMessage to the IPeerListener. The same listener also
 * hears about connects, disconnects and errors. Outgoing packets wait in m_queSendingPacket under
 * m_csSendingQueue, and each is dequeued and returned to the pool once all of its bytes are sent.
 * The send and receive argument objects exist only after OnConnectCompleted succeeds, so sending
 * depends on a completed Connect.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.IO;

namespace Milerex.Network
{
    public class ClientPeer
    {
        /// <summary>
        /// Null before the first Connect and after Disconnect; each Connect replaces it with a new
        /// IPv4 TCP socket.
        /// </summary>
        private Socket m_Socket;
        private IPeerListener m_PeerListener;

        /// <summary>
        /// Both are created per connection in OnConnectCompleted with their own
        /// Constants.BufferSize buffers and reused for every operation, and a SocketAsyncEventArgs
        /// can carry only one pending operation at a time.
        /// </summary>
        private SocketAsyncEventArgs m_ReceiveAsyncEventArgs;
        private SocketAsyncEventArgs m_SendAsyncEventArgs;

        /// <summary>
        /// Lock for the send queue; C# locks are reentrant, so StartSend and ProcessSend can nest
        /// inside Send or each other on one thread without deadlock.
        /// </summary>
        private object m_csSendingQueue;
        /// <summary>
        /// The head is the packet being sent; it stays queued until every byte is on the wire or
        /// the queue is cleared by a disconnect.
        /// </summary>
        private Queue<Packet> m_queSendingPacket;
        private PacketParser m_PacketParser;

        private string m_Address;
        private int m_Port;
        /// <summary>
        /// When true, every frame carries a 2-byte sequence right after the header, in both
        /// directions.
        /// </summary>
        private bool m_UseSequence;

        public short HeaderSize { get; private set; }

        /// <summary>
        /// Static, so one log file is shared by every ClientPeer and by the static Log method.
        /// </summary>
        private static StreamWriter m_Stream;

        /// <summary>
        /// Does not connect; with log set, it opens packetLog.txt, overwriting it, only if no peer
        /// has opened it yet.
        /// </summary>
        public ClientPeer(IPeerListener peerListener, short headerSize, bool useSequence, bool log = false)
        {
            m_PeerListener = peerListener;
            m_csSendingQueue = new object();
            m_queSendingPacket = new Queue<Packet>();
            m_PacketParser = new PacketParser();
            m_Address = "";
            m_Port = 0;
            m_UseSequence = useSequence;
            this.HeaderSize = headerSize;

            if (log && m_Stream == null)
            {
                m_Stream = new StreamWriter("packetLog.txt", false);
            }
        }

        /// <summary>
        /// Closes the shared log file, which ends file logging for all peers.
        /// </summary>
        ~ClientPeer()
        {
            if (m_Stream != null)
            {
                Log("~ClientPeer");
                m_Stream.Close();
                m_Stream = null;
            }
        }

        /// <summary>
        /// With keepAlive false only the target is stored, and a later Connect or Reconnect opens
        /// the connection.
        /// </summary>
        public virtual void Connect(string serverAddress, int port, bool keepAlive)
        {
            m_Address = serverAddress;
            m_Port = port;

            if (keepAlive)
            {
                Connect();
            }
        }

        public virtual void Connect()
        {
            Log(string.Format("Connect({0})", m_Address));

            if (IsConnected())
            {
                Disconnect();
            }

            Log(string.Format("Connect({0})  2", m_Address));

            m_Socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            Log(string.Format("Connect({0})  3", m_Address));

            IPAddress outIPAddress;
            // A literal IP is used as given; otherwise the first IPv4 address from DNS overwrites
            // m_Address, so later Reconnect calls skip DNS.
            if (IPAddress.TryParse(m_Address, out outIPAddress) == false)
            {
                try
                {
                    IPHostEntry dirEntry = Dns.GetHostEntry(m_Address);
                    foreach (IPAddress ipAddr in dirEntry.AddressList)
                    {
                        if (ipAddr.AddressFamily == AddressFamily.InterNetwork)
                        {
                            m_Address = ipAddr.ToString();
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    // A DNS failure is reported as a connect error and the attempt ends with the
                    // new socket left unconnected.
                    m_PeerListener.OnError(EWhenErrorOccured.WHEN_CONNECT, e.Message);
                    return;
                }
            }

            // If resolution found no IPv4 address, m_Address is still the host name and Parse
            // throws here.
            IPEndPoint iPEndPoint = new IPEndPoint(IPAddress.Parse(m_Address), m_Port);
            Log(string.Format("Connect({0})  4", m_Address));

            SocketAsyncEventArgs connectAsyncEventArgs = new SocketAsyncEventArgs();
            connectAsyncEventArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnConnectCompleted);
            connectAsyncEventArgs.RemoteEndPoint = iPEndPoint;
            Log(string.Format("Connect({0})  5", m_Address));

            // A false result means the connect finished synchronously and Completed will not fire,
            // so the handler is called directly.
            bool pending = m_Socket.ConnectAsync(connectAsyncEventArgs);
            if (pending == false)
            {
                Log(string.Format("Connect Pending({0})", m_Address));
                OnConnectCompleted(null, connectAsyncEventArgs);
            }

            Log(string.Format("Connect({0})  5", m_Address));
        }

        public virtual void Reconnect()
        {
            Log(string.Format("Reconnect({0})", m_Address));
            this.Connect();
        }

        private void OnConnectCompleted(object sender, SocketAsyncEventArgs e)
        {
            if (e.SocketError == SocketError.Success)
            {
                // Fresh argument objects per connection, so a late completion from an earlier
                // socket does not share them.
                m_ReceiveAsyncEventArgs = new SocketAsyncEventArgs();
                m_ReceiveAsyncEventArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnReceiveCompleted);
                m_ReceiveAsyncEventArgs.SetBuffer(new byte[Constants.BufferSize], 0, Constants.BufferSize);

                m_SendAsyncEventArgs = new SocketAsyncEventArgs();
                m_SendAsyncEventArgs.Completed += new EventHandler<SocketAsyncEventArgs>(OnSendCompleted);
                m_SendAsyncEventArgs.SetBuffer(new byte[Constants.BufferSize], 0, Constants.BufferSize);

                // The same synchronous-completion rule as for ConnectAsync applies to the first
                // receive.
                bool pending = m_Socket.ReceiveAsync(m_ReceiveAsyncEventArgs);
                if (pending == false)
                {
                    ProcessReceive();
                }

                // Flushes packets that were queued while disconnected, for example a Send made
                // before the connection completed.
                if (m_queSendingPacket.Count > 0)
                {
                    StartSend();
                }

                // The listener is told last, so a Send from inside OnConnected either starts its
                // own send or joins the queue being flushed above.
                m_PeerListener.OnConnected();
            }
            else
            {
                Log(string.Format("Connect Fail - error:{0}, sender:{1}", e.SocketError, sender));
                // Disconnect empties the send queue before the listener hears of the failure.
                Disconnect();

                m_PeerListener.OnError(EWhenErrorOccured.WHEN_CONNECT, e.SocketError.ToString());
            }
        }

        /// <summary>
        /// Half-closes the send direction, then closes; shutdown errors are only logged, and queued
        /// packets are dropped.
        /// </summary>
        public virtual void Disconnect()
        {
            Log(string.Format("Disconnect({0})", m_Address));

            if ((m_Socket != null) && (m_Socket.Connected))
            {
                try
                {
                    m_Socket.Shutdown(SocketShutdown.Send);
                    m_Socket.Close();
                }
                catch (Exception e)
                {
                    Log(string.Format("shutdown Exception - {0}", e));
                }
            }
            
            m_queSendingPacket.Clear();
            m_Socket = null;
        }

        /// <summary>
        /// Used by the receive path when the peer closes, a receive fails or the parser rejects
        /// data. It notifies the listener first, then sends three fixed bytes before shutting down
        /// both directions.
        /// </summary>
        private void DisconnectedByServer()
        {
            Log(string.Format("DisconnectedByServer({0})", m_Address));
            m_PeerListener.OnDisconnected();

            if ((m_Socket != null) && (m_Socket.Connected))
            {
                byte[] byeMessage = new byte[3] { 98, 121, 101 };
                m_Socket.Send(byeMessage);
                try
                {
                    m_Socket.Shutdown(SocketShutdown.Both);
                    m_Socket.Close();
                }
                catch (Exception e)
                {
                    Log(string.Format("shutdown Exception - {0}", e));
                }
            }

            m_queSendingPacket.Clear();
            m_Socket = null;
        }

        /// <summary>
        /// With an empty queue, the packet is sent at once if connected; otherwise WHEN_SEND is
        /// reported but the packet stays queued. With a non-empty queue it is only appended: if A
        /// is in flight and B arrives, ProcessSend starts B after A finishes.
        /// </summary>
        public virtual void Send(Packet packet)
        {
            string log;
            lock (m_csSendingQueue)
            {
                if (m_queSendingPacket.Count <= 0)
                {
                    m_queSendingPacket.Enqueue(packet);
                    if ((m_Socket != null) && (m_Socket.Connected))
                    {
                        StartSend();
                    }
                    else
                    {
                        log = string.Format("send fail - {0}", packet.PacketID);
                        m_PeerListener.OnError(EWhenErrorOccured.WHEN_SEND, log);
                    }
                }
                else
                {
                    m_queSendingPacket.Enqueue(packet);
                }
            }
        }

        /// <summary>
        /// Retries the queue head when connected; otherwise it reconnects, and OnConnectCompleted
        /// flushes the queue.
        /// </summary>
        public virtual void ReSend()
        {
            lock (m_csSendingQueue)
            {
                if (m_queSendingPacket.Count > 0)
                {
                    if ((m_Socket != null) && (m_Socket.Connected))
                    {
                        StartSend();
                    }
                    else
                    {
                        Connect();
                    }
                }
            }
        }

        private void OnSendCompleted(object sender, SocketAsyncEventArgs e)
        {
            ProcessSend();
        }
        
        /// <summary>
        /// Only completions of Receive operations are processed here.
        /// </summary>
        private void OnReceiveCompleted(object sender, SocketAsyncEventArgs e)
        {
            if (e.LastOperation == SocketAsyncOperation.Receive)
            {
                // 수신처리.
                ProcessReceive();
            }
        }

        private void OnMessage(Packet packet)
        {
            m_PeerListener.OnMessage(packet);
        }

        /// <summary>
        /// Zero bytes transferred means the peer closed the connection. The parser keeps any
        /// partial frame between calls, and synchronous completions recurse back into this method.
        /// </summary>
        private void ProcessReceive()
        {
            if ((m_ReceiveAsyncEventArgs.BytesTransferred > 0) && (m_ReceiveAsyncEventArgs.SocketError == SocketError.Success))
            {
                Log(string.Format("ReceiveProcess(Connected:{0}) - transferred:{1}, count:{2}",
                    IsConnected(), m_ReceiveAsyncEventArgs.BytesTransferred, m_ReceiveAsyncEventArgs.Count));

                try
                {
                    m_PacketParser.Parse(m_ReceiveAsyncEventArgs.Buffer, m_ReceiveAsyncEventArgs.Offset,
                        m_ReceiveAsyncEventArgs.BytesTransferred, HeaderSize, m_UseSequence, OnMessage);
                }
                catch (InvalidDataException e)
                {
                    Log(string.Format("ReceiveProcess(Connected:{0}) - {1}", IsConnected(), e.Message));
                    DisconnectedByServer();
                    return;
                }

                // Re-arms the receive with the same buffer after the chunk has been parsed.
                bool pending = m_Socket.ReceiveAsync(m_ReceiveAsyncEventArgs);
                if (pending == false)
                {
                    ProcessReceive();
                }
            }
            else
            {
                Log(string.Format("ReceiveProcess(Connected:{0}) - Error:{1}, transferred:{2}",
                    IsConnected(), m_ReceiveAsyncEventArgs.SocketError, m_ReceiveAsyncEventArgs.BytesTransferred));

                DisconnectedByServer();
            }
        }
        /// <summary>
        /// Copies the head packet's whole frame, Size bytes, to offset 0 of the send buffer, so a
        /// frame must fit in Constants.BufferSize.
        /// </summary>
        private void StartSend()
        {
            lock (m_csSendingQueue)
            {
                Packet sendingPacket = m_queSendingPacket.Peek();
                Log(string.Format("StartSend(Connected:{0}) - id:{1}", IsConnected(), sendingPacket.PacketID));

                m_SendAsyncEventArgs.SetBuffer(0, sendingPacket.Size);
                Array.Copy(sendingPacket.Buffer, 0, m_SendAsyncEventArgs.Buffer, 0, sendingPacket.Size);

                bool pending = m_Socket.SendAsync(m_SendAsyncEventArgs);
                if (pending == false)
                {
                    ProcessSend();
                }
            }
        }

        private void ProcessSend()
        {
            // On failure the head packet is not dequeued, so ReSend can send it again from its
            // first byte.
            if ((m_SendAsyncEventArgs.BytesTransferred <= 0) || (m_SendAsyncEventArgs.SocketError != SocketError.Success))
            {
                Log(string.Format("SendProcess(Connected:{0}) - Error:{1}, transferred:{2}",
                    IsConnected(), m_SendAsyncEventArgs.SocketError, m_SendAsyncEventArgs.BytesTransferred));

                return;
            }

            lock (m_csSendingQueue)
            {
                int packetSize = m_queSendingPacket.Peek().Size;
                // Partial send: for example, 100 of 250 bytes sent sends the remaining 150 from
                // offset 100.
                if (m_SendAsyncEventArgs.BytesTransferred != m_SendAsyncEventArgs.Count)
                {
                    Log(string.Format("SendProcess(Connected:{0}) - need to send more, transferred:{1}, packetSize:{2}",
                        IsConnected(), m_SendAsyncEventArgs.BytesTransferred, packetSize));

                    m_SendAsyncEventArgs.SetBuffer(m_SendAsyncEventArgs.Offset + m_SendAsyncEventArgs.BytesTransferred,
                        m_SendAsyncEventArgs.Count - m_SendAsyncEventArgs.BytesTransferred);
                    bool pending = m_Socket.SendAsync(m_SendAsyncEventArgs);
                    if (pending == false)
                    {
                        ProcessSend();
                    }
                    return;
                }

                // The packet returns to PacketPool only after its last byte is sent.
                Packet destroyPacket = m_queSendingPacket.Dequeue();
                Log(string.Format("SendProcess(Connected:{0}) - Error:{1}, transferred:{2}, ID:{3}",
                    IsConnected(), m_SendAsyncEventArgs.SocketError, m_SendAsyncEventArgs.BytesTransferred, destroyPacket.PacketID));
                Packet.Destroy(destroyPacket);

                // Chains to the next queued packet, so packets go out in queue order.
                if (m_queSendingPacket.Count > 0)
                {
                    StartSend();
                }
            }
        }

        public bool IsConnected()
        {
            if ((m_Socket != null) && (m_Socket.Connected))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Always writes to the console, and also to the shared file when it is open, flushing
        /// after each line. At 9:05:03 a message becomes "(09:05:03) - message".
        /// </summary>
        public static void Log(string log)
        {
            Console.WriteLine(log);

            if (m_Stream != null)
            {
                string msg = string.Format("({0:00}:{1:00}:{2:00}) - {3}", DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, log);
                m_Stream.WriteLine(msg);
                m_Stream.Flush();
            }
        }
    }
}
