/*
 * Tells an IPeerListener at which stage an error was raised.
 */
namespace Milerex.Network
{
    public enum EWhenErrorOccured
    {
        WHEN_NONE = 0,
        WHEN_CONNECT,
        WHEN_SEND,
        WHEN_RECV,
    }
}
