/*
 * Reassembles frames from a TCP byte stream that can split or join them anywhere. m_Buffer,
 * m_CurrentPosition and m_PacketSize carry a partial frame from one Parse call to the next. Each
 * complete frame is copied into a pooled Packet and passed to the callback, after which the state
 * is reset for the next frame.
 */
using System;
using System.Net.Sockets;
using System.IO;

namespace Milerex.Network
{
    public class PacketParser
    {
        private byte[] m_Buffer;
        private int m_RemainByte;
        private int m_CurrentPosition;
        private int m_PositionToRead;
        private short m_PacketSize;

        public PacketParser()
        {
            m_Buffer = new byte[Constants.BufferSize];
        }

        public delegate void CompleteParsing(Packet packet);

        public void Parse(byte[] buffer, int offset, int transferred, Int16 headerSize, bool useSequence, CompleteParsing onCompleteParsing)
        {
            m_RemainByte = transferred;
            int startPosition = offset;

            ClientPeer.Log(string.Format("Parse - : buffer:{0}, offset:{1}, transferred:{2}, headerSize:{3}", buffer.Length, offset, transferred, headerSize));
            // Example with headerSize 4 and a 16-byte frame: a 3-byte chunk leaves the header
            // incomplete and returns. In a following 13-byte chunk, 1 byte finishes the header,
            // the size 16 is read, and the last 12 bytes complete the frame.
            while (m_RemainByte > 0)
            {
                bool result = false;

                if (m_CurrentPosition < headerSize)
                {
                    m_PositionToRead = headerSize;
                    result = Read(buffer, ref startPosition, offset, transferred);
                    if (result == false)
                    {
                        return;
                    }

                    ParseHeader();

                    int minimumSize = useSequence ? headerSize + 2 : headerSize;
                    // The size includes the header and must lie between the header (plus 2 with a
                    // sequence) and the buffer length. Otherwise the state is reset and the
                    // exception makes ClientPeer drop the connection.
                    if ((m_PacketSize < minimumSize) || (m_PacketSize > m_Buffer.Length))
                    {
                        short packetSize = m_PacketSize;
                        Clear();
                        m_RemainByte = 0;
                        throw new InvalidDataException(string.Format("invalid packet size - {0}", packetSize));
                    }

                    m_PositionToRead = m_PacketSize;
                }

                result = Read(buffer, ref startPosition, offset, transferred);
                if (result == true)
                {
                    // Create copies the bytes out of m_Buffer before Clear zeroes it.
                    Packet packet = Packet.Create(m_PacketSize, headerSize, useSequence, m_Buffer);
                    if (packet != null)
                    {
                        onCompleteParsing(packet);
                    }
                    Clear();
                }
            }
        }

        private void ParseHeader()
        {
            m_PacketSize = BitConverter.ToInt16(m_Buffer, 0);
        }

        /// <summary>
        /// Copies the smaller of what remains in this chunk and what is still needed to reach
        /// m_PositionToRead, and returns true once that position is reached.
        /// </summary>
        private bool Read(byte[] buffer, ref int startPosition, int offset, int transferred)
        {
            int unRead = m_PositionToRead - m_CurrentPosition;
            if (m_RemainByte < unRead)
            {
                unRead = m_RemainByte;
            }

            Array.Copy(buffer, startPosition, m_Buffer, m_CurrentPosition, unRead);
            startPosition += unRead;
            m_CurrentPosition += unRead;
            m_RemainByte -= unRead;

            if (m_CurrentPosition < m_PositionToRead)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Zeroes the buffer and restarts at the header phase.
        /// </summary>
        private void Clear()
        {
            Array.Clear(m_Buffer, 0, m_Buffer.Length);
            m_CurrentPosition = 0;
            m_PacketSize = 0;
        }
    }
}
