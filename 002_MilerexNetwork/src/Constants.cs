/*
 * Holds the buffer length shared by packets, parser and socket buffers.
 */
namespace Milerex.Network
{
    public static class Constants
    {
        public const int BufferSize = 15000;
    }
}
