/*
 * Callbacks through which ClientPeer reports connection changes, parsed incoming packets and
 * stage-tagged errors.
 */
using System.Net.Sockets;

namespace Milerex.Network
{
    public interface IPeerListener
    {
        void OnConnected();
        void OnDisconnected();

        void OnMessage(Packet packet);


        void OnError(EWhenErrorOccured when, string message = null);
    }
}
