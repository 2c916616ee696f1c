using Milerex.Network;
using Xunit;

namespace Tests.Milerex
{
    public class SmokeTest
    {
        [Fact]
        public void PacketCreates() { Assert.NotNull(typeof(ClientPeer)); }
    }
}
