/*
 * Checks the client's network peer against a local listener that plays the server, both ways:
 * frames the peer sends are read raw off the accepted socket and decoded by hand, and frames
 * written by hand must come back through the listener callbacks. Each test first builds a peer
 * with a header size and sequence flag and then connects it through Accept, so the socket exists
 * only from that point. The recording Listener is shared by the peer's I/O threads and the test
 * thread, which waits on its collections with a timeout instead of polling.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Milerex.Network;
using Xunit;

namespace Tests.Milerex
{
    /// <summary>
    /// Drives the real ClientPeer against a TcpListener on 127.0.0.1 that plays the server.
    /// Game layout: header 4 bytes, sequence at 4, body at 6. Chat layout: header 8, no sequence.
    /// </summary>
    public class ClientPeerTest : IDisposable
    {
        /// <summary>
        /// Upper bound in milliseconds for every wait and socket read, so a broken peer fails the
        /// test instead of hanging it.
        /// </summary>
        private const int Timeout = 5000;

        /// <summary>
        /// Port 0 lets the system pick a free port. The chosen port is read back from LocalEndpoint
        /// whenever the peer connects.
        /// </summary>
        private readonly TcpListener m_Server = new TcpListener(IPAddress.Loopback, 0);
        private readonly Listener m_Listener = new Listener();
        private ClientPeer m_Peer;
        private TcpClient m_Client;

        public ClientPeerTest()
        {
            // xUnit builds a new instance for each test, so the pool is initialized and the
            // listener started again for every case.
            PacketPool.Initialize(16);
            m_Server.Start();
        }

        public void Dispose()
        {
            // Tests that fail before creating a peer or accepting a client leave these null, so
            // each is checked before it is closed.
            if (m_Peer != null)
            {
                m_Peer.Disconnect();
            }
            if (m_Client != null)
            {
                m_Client.Close();
            }
            m_Server.Stop();
        }

        [Theory]
        [InlineData(4, true)]
        [InlineData(8, false)]
        public void QueuedPacketsArriveInOrderWithSizeIdAndSequence(short headerSize, bool useSequence)
        {
            m_Peer = new ClientPeer(m_Listener, headerSize, useSequence);
            byte[] firstBody = { 8, 0, 18, 3, 97, 98, 99 };
            Packet first = Packet.Create(32001, headerSize, (short)firstBody.Length, useSequence, firstBody);
            Packet second = Packet.Create(32003, headerSize, 1, useSequence, new byte[] { 7 });
            if (useSequence)
            {
                first.SetSequence(40000);
                second.SetSequence(40001);
            }
            // Sent before the connection opens: both wait in the queue and go out once it connects.
            m_Peer.Send(first);
            m_Peer.Send(second);
            NetworkStream stream = Accept();

            // For (4, true) the body starts at 6 and the first frame is 13 bytes long; for (8,
            // false) it starts at 8 and the frame is 15 bytes.
            int bodyOffset = useSequence ? headerSize + 2 : headerSize;
            byte[] frame = ReadFrame(stream);
            Assert.Equal(bodyOffset + firstBody.Length, frame.Length);
            Assert.Equal(32001, BitConverter.ToInt16(frame, 2));
            if (useSequence)
            {
                Assert.Equal(40000, BitConverter.ToUInt16(frame, headerSize));
            }
            Assert.Equal(firstBody, frame.Skip(bodyOffset).ToArray());

            frame = ReadFrame(stream);
            Assert.Equal(32003, BitConverter.ToInt16(frame, 2));
            Assert.Equal(new byte[] { 7 }, frame.Skip(bodyOffset).ToArray());
        }

        [Theory]
        [InlineData(4, true)]
        [InlineData(8, false)]
        public void ReplyFrameReachesOnMessageWithIdAndBody(short headerSize, bool useSequence)
        {
            NetworkStream stream = Open(headerSize, useSequence);
            byte[] body = { 8, 0, 16, 42 };
            Write(stream, Frame(32002, 777, headerSize, useSequence, body));

            Packet packet = NextMessage();
            Assert.Equal(32002, packet.PacketID);
            // With the sequence off, no sequence is read from the wire, so the packet must report
            // 0 even though Frame was given 777.
            Assert.Equal(useSequence ? 777 : 0, packet.Sequence);
            Assert.Equal(body, packet.Buffer.Take(packet.BufferSize).ToArray());
        }

        [Fact]
        public void FramesJoinedInOneWriteOrSplitOverTwoEachReachOnMessage()
        {
            NetworkStream stream = Open(4, true);
            // This frame is 9 bytes long, so its first 3 bytes carry the whole size field but only
            // half of the id.
            byte[] split = Frame(312, 3, 4, true, new byte[] { 30, 31, 32 });
            // Two whole frames and the first 3 bytes of a third in one write; the rest of the third
            // is written only once the first two have been handed on, so it arrives separately.
            Write(stream, Frame(302, 1, 4, true, new byte[] { 10 })
                .Concat(Frame(311, 2, 4, true, new byte[] { 20, 21 }))
                .Concat(split.Take(3)).ToArray());

            Packet packet = NextMessage();
            Assert.Equal(302, packet.PacketID);
            Assert.Equal(new byte[] { 10 }, packet.Buffer.Take(packet.BufferSize).ToArray());
            packet = NextMessage();
            Assert.Equal(311, packet.PacketID);
            Assert.Equal(new byte[] { 20, 21 }, packet.Buffer.Take(packet.BufferSize).ToArray());

            // The rest of the third frame is sent only after two messages were taken, so the peer
            // must keep its partial buffer between reads.
            Write(stream, split.Skip(3).ToArray());
            packet = NextMessage();
            Assert.Equal(312, packet.PacketID);
            Assert.Equal(3, packet.Sequence);
            Assert.Equal(new byte[] { 30, 31, 32 }, packet.Buffer.Take(packet.BufferSize).ToArray());
        }

        [Theory]
        [InlineData(5)]      // below header + sequence
        [InlineData(15001)]  // above Constants.BufferSize
        public void OutOfRangeSizeSaysByeAndCloses(short size)
        {
            NetworkStream stream = Open(4, true);
            // Only the size and the id are written. The peer has to reject the frame from its size
            // field alone, without waiting for the body.
            Write(stream, BitConverter.GetBytes(size).Concat(BitConverter.GetBytes((short)302)).ToArray());

            Assert.True(m_Listener.Disconnected.Wait(Timeout));
            // ReadToEnd returns only once the peer closes its side, so this also checks that the
            // socket was really closed after the reply.
            Assert.Equal(new byte[] { 98, 121, 101 }, ReadToEnd(stream));
            // The rejected frame must not reach OnMessage.
            Assert.Empty(m_Listener.Messages);
        }

        [Fact]
        public void SendFromInsideOnConnectedReachesServer()
        {
            m_Peer = new ClientPeer(m_Listener, 4, true);
            // The callback runs on the peer's I/O thread while the connection is being set up.
            // Listener stores any exception it throws in Thrown, which is checked below.
            m_Listener.WhenConnected = () => m_Peer.Send(Packet.Create(32001, 4, 1, true, new byte[] { 5 }));
            NetworkStream stream = Accept();

            byte[] frame = ReadFrame(stream);
            Assert.Null(m_Listener.Thrown);
            Assert.Equal(32001, BitConverter.ToInt16(frame, 2));
            // Body offset 6 is the 4-byte header plus the 2-byte sequence.
            Assert.Equal(new byte[] { 5 }, frame.Skip(6).ToArray());
        }

        [Fact]
        public void UnresolvableHostReportsConnectErrorWithoutThrowing()
        {
            m_Peer = new ClientPeer(m_Listener, 4, true);
            // Names under the .invalid top-level domain never resolve, so only the lookup can
            // fail, never the listener.
            m_Peer.Connect("nowhere.invalid", ((IPEndPoint)m_Server.LocalEndpoint).Port, true);

            // Checked right after Connect returns, so the error must already be reported by then,
            // and exactly once.
            Assert.Equal(EWhenErrorOccured.WHEN_CONNECT, Assert.Single(m_Listener.Errors));
        }

        private NetworkStream Open(short headerSize, bool useSequence)
        {
            m_Peer = new ClientPeer(m_Listener, headerSize, useSequence);
            return Accept();
        }

        private NetworkStream Accept()
        {
            // Connect runs before the accept starts; the started listener holds the pending
            // connection until AcceptTcpClientAsync takes it.
            m_Peer.Connect("127.0.0.1", ((IPEndPoint)m_Server.LocalEndpoint).Port, true);
            var accept = m_Server.AcceptTcpClientAsync();
            Assert.True(accept.Wait(Timeout));
            m_Client = accept.Result;
            // NoDelay stops the server side from holding back small writes. The split-frame test
            // relies on its partial writes leaving at once.
            m_Client.NoDelay = true;
            NetworkStream stream = m_Client.GetStream();
            // With a read timeout, a missing frame makes Read throw instead of blocking the test
            // forever.
            stream.ReadTimeout = Timeout;
            return stream;
        }

        private Packet NextMessage()
        {
            Packet packet;
            // TryTake returns false once the timeout passes with nothing added, and that fails the
            // assert.
            Assert.True(m_Listener.Messages.TryTake(out packet, Timeout));
            return packet;
        }

        /// <summary>
        /// Builds a frame the way the peer expects: the size counts the whole frame, the id sits at
        /// 2, and the sequence at headerSize. For Frame(302, 1, 4, true, {10}) that gives 7 bytes,
        /// with size 7, id 302, sequence 1 and body byte 10 at 6. When the sequence is off and the
        /// header is 8, bytes 4 to 7 stay zero.
        /// </summary>
        private static byte[] Frame(short id, ushort sequence, short headerSize, bool useSequence, byte[] body)
        {
            int bodyOffset = useSequence ? headerSize + 2 : headerSize;
            byte[] frame = new byte[bodyOffset + body.Length];
            BitConverter.GetBytes((short)frame.Length).CopyTo(frame, 0);
            BitConverter.GetBytes(id).CopyTo(frame, 2);
            if (useSequence)
            {
                BitConverter.GetBytes(sequence).CopyTo(frame, headerSize);
            }
            body.CopyTo(frame, bodyOffset);
            return frame;
        }

        private static void Write(NetworkStream stream, byte[] bytes)
        {
            stream.Write(bytes, 0, bytes.Length);
        }

        private static byte[] ReadFrame(NetworkStream stream)
        {
            byte[] size = ReadExactly(stream, 2);
            // The size field includes its own 2 bytes, so only size - 2 more bytes are read.
            return size.Concat(ReadExactly(stream, BitConverter.ToInt16(size, 0) - 2)).ToArray();
        }

        private static byte[] ReadExactly(NetworkStream stream, int count)
        {
            byte[] bytes = new byte[count];
            // A single Read may return fewer bytes than asked for, so the loop continues until
            // count bytes have arrived. A zero read means the peer closed before that.
            for (int read = 0, n; read < count; read += n)
            {
                n = stream.Read(bytes, read, count - read);
                Assert.True(n > 0, "connection closed early");
            }
            return bytes;
        }

        private static byte[] ReadToEnd(NetworkStream stream)
        {
            var all = new MemoryStream();
            byte[] bytes = new byte[64];
            for (int n; (n = stream.Read(bytes, 0, bytes.Length)) > 0;)
            {
                all.Write(bytes, 0, n);
            }
            return all.ToArray();
        }

        /// <summary>The library's caller hands in the listener; this one records what it is told.</summary>
        private class Listener : IPeerListener
        {
            /// <summary>
            /// A blocking collection lets NextMessage wait for a packet that arrives on another
            /// thread.
            /// </summary>
            public readonly BlockingCollection<Packet> Messages = new BlockingCollection<Packet>();
            public readonly ManualResetEventSlim Disconnected = new ManualResetEventSlim();
            public readonly ConcurrentQueue<EWhenErrorOccured> Errors = new ConcurrentQueue<EWhenErrorOccured>();
            public Action WhenConnected = () => { };
            // OnConnected runs on an I/O thread, so what it throws is kept for the test to see.
            public volatile Exception Thrown;

            public void OnConnected() { try { WhenConnected(); } catch (Exception e) { Thrown = e; } }
            public void OnDisconnected() { Disconnected.Set(); }
            public void OnMessage(Packet packet) { Messages.Add(packet); }
            /// <summary>
            /// Only when the error occurred is recorded; the message text is dropped.
            /// </summary>
            public void OnError(EWhenErrorOccured when, string message = null) { Errors.Enqueue(when); }
        }
    }
}
