/*
 * Pooled frame object that holds either a whole outgoing frame or only an incoming payload. Create
 * takes an instance from PacketPool and fills it, and Destroy pushes it back, so a packet must not
 * be used after Destroy. The send Fill builds the frame bytes in Buffer. The receive Fill reads
 * the ID and sequence from a complete frame and keeps only the payload.
 */
using System;
namespace Milerex.Network
{
    public class Packet
    {
        public byte[] Buffer { get; private set; }
        public Int16 PacketID { get; private set; }
        public Int16 BufferSize { get; private set; }
        public Int16 HeaderSize { get; private set; }
        public UInt16 Sequence { get; private set; }
        /// <summary>
        /// Total frame length in bytes, with header and sequence included.
        /// </summary>
        public Int16 Size { get; private set; }

        public Packet()
        {
            Buffer = new byte[Constants.BufferSize];
        }

        /// <summary>
        /// Builds an outgoing frame and throws when the pool is empty.
        /// </summary>
        public static Packet Create(Int16 protocolID, Int16 headerSize, Int16 bufferSize, bool useSequence, byte[] data)
        {
            Packet packet = PacketPool.Pop();
            if (packet == null)
            {
                throw new System.Exception(string.Format("lack of PacketPool size"));
            }

            ClientPeer.Log(string.Format("Packet Create(Send) - id:{0}, headerSize:{1}, buffseSize:{2}, dataSize:{3}", protocolID, headerSize, bufferSize, data.Length));
            packet.Fill(protocolID, headerSize, bufferSize, useSequence, data);
            return packet;
        }

        public static Packet Create(Int16 size, Int16 headerSize, bool useSequence, byte[] data)
        {
            Packet packet = PacketPool.Pop();
            if (packet == null)
            {
                throw new System.Exception(string.Format("lack of PacketPool size"));
            }

            packet.Fill(size, headerSize, useSequence, data);
            ClientPeer.Log(string.Format("Packet Create(Receive) - id:{0}, size:{1}, headerSize:{2}, dataSize:{3}", packet.PacketID, size, headerSize, data.Length));

            return packet;
        }

        public static void Destroy(Packet packet)
        {
            PacketPool.Push(packet);
        }

        /// <summary>
        /// Example: headerSize 4, bufferSize 10, useSequence true gives size 16, with bytes 0-1
        /// holding the size, 2-3 the ID, 4-5 the sequence and 6-15 the data. BitConverter uses the
        /// machine's byte order. The sequence written is the instance's current value, which
        /// SetSequence can overwrite.
        /// </summary>
        public void Fill(Int16 ID, Int16 headerSize, Int16 bufferSize, bool useSequence, byte[] data)
        {
            PacketID = ID;
            BufferSize = bufferSize;
            HeaderSize = headerSize;
            Int16 size = (Int16)(BufferSize + HeaderSize);
            if (useSequence)
            {
                size += 2;
            }

            byte[] sizeBuffer = BitConverter.GetBytes(size);
            byte[] idBuffer = BitConverter.GetBytes(ID);
            byte[] sequenceBuffer = BitConverter.GetBytes(Sequence);

            int offset = 0;
            Array.Copy(sizeBuffer, 0, Buffer, offset, sizeBuffer.Length);
            offset += sizeBuffer.Length;

            Array.Copy(idBuffer, 0, Buffer, offset, idBuffer.Length);

            offset = HeaderSize;
            if (useSequence)
            {
                Array.Copy(sequenceBuffer, 0, Buffer, offset, sequenceBuffer.Length);
                offset += sequenceBuffer.Length;
            }

            Array.Copy(data, 0, Buffer, offset, BufferSize);
            Size = size;
        }

        /// <summary>
        /// Reverses the send layout: size 16 with header 4 and a sequence reads the ID from bytes
        /// 2-3 and the sequence from 4-5. BufferSize becomes 10, and bytes 6-15 are copied to
        /// Buffer[0..9].
        /// </summary>
        public void Fill(Int16 size, Int16 headerSize, bool useSequence, byte[] data)
        {
            BufferSize = (short)(size - headerSize);
            HeaderSize = headerSize;

            int offset = 2;
            PacketID = BitConverter.ToInt16(data, offset);  // 0(2)

            offset = HeaderSize;
            if (useSequence)
            {
                Sequence = BitConverter.ToUInt16(data, offset);  // 0(2)
                offset += 2;
                BufferSize -= 2;
            }

            Array.Copy(data, offset, Buffer, 0, BufferSize);
            Size = size;
        }

        /// <summary>
        /// Copies the fields, then the first Size bytes of Buffer.
        /// </summary>
        public static void Clone(Packet org, Packet dst)
        {
            dst.PacketID = org.PacketID;
            dst.BufferSize = org.BufferSize;
            dst.HeaderSize = org.HeaderSize;
            dst.Sequence = org.Sequence;
            dst.Size = org.Size;
            Array.Copy(org.Buffer, dst.Buffer, dst.Size);
        }

        /// <summary>
        /// Overwrites the two sequence bytes at HeaderSize in an outgoing frame.
        /// </summary>
        public void SetSequence(UInt16 sequence)
        {
            Sequence = sequence;
            var sequenceBuffer = BitConverter.GetBytes(Sequence);
            Array.Copy(sequenceBuffer, 0, Buffer, HeaderSize, sequenceBuffer.Length);
        }
    }
}
