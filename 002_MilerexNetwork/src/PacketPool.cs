/*
 * Static pool of preallocated Packet objects shared by Packet.Create and Packet.Destroy and
 * guarded by one lock. Initialize must run before any Pop or Push. Pop returns null on an empty
 * stack instead of throwing, and Create turns that null into its own exception.
 */
using System;
using System.Net.Sockets;
using System.Collections.Generic;

namespace Milerex.Network
{
    public class PacketPool
    {
        private static Stack<Packet> m_Pool;
        private static object m_csPool = new object();

        /// <summary>
        /// Replaces any earlier pool with capacity new packets.
        /// </summary>
        public static void Initialize(int capacity)
        {
            m_Pool = new Stack<Packet>(capacity);
            for (int i = 0; i < capacity; i++)
            {
                m_Pool.Push(new Packet());
            }
        }
        
        public static Packet Pop()
        {
            try
            {
                lock (m_csPool)
                {
                    return m_Pool.Pop();
                }
            }
            catch (System.InvalidOperationException e)
            {
                ClientPeer.Log(e.Message);
                return null;
            }
        }

        public static void Push(Packet packet)
        {
            lock (m_csPool)
            {
                m_Pool.Push(packet);
            }
        }
    }
}
