using AC;
using Google.ProtocolBuffers;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// The game's own messages on the protobuf lite stand-in: what the server sends is read the way
    /// proto2 writes it, and what the client builds comes back the same.
    /// </summary>
    public class MessageWireTest
    {
        private static P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER Character()
        {
            return P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.CreateBuilder()
                .SetSerial(9000000001UL).SetId(1101).SetLv(12).SetWeaponId(2001).SetSoulStoneId(3).Build();
        }

        [Fact]
        public void LoginAckWithCharacterItemAndDecksSurvivesTheWire()
        {
            P_ACCOUNT_LOGIN_ACK sent = P_ACCOUNT_LOGIN_ACK.CreateBuilder()
                .SetResult(P_ACCOUNT_LOGIN_ACK.Types.EResultCode.RC_SUCCESS)
                .SetNick("Nick-닉네임").SetGold(300).SetLeaderSerial(9000000001UL).SetLoginRewardDay(-1)
                .AddCharacterList(Character())
                .AddItemList(P_ACCOUNT_LOGIN_ACK.Types.S_ITEM.CreateBuilder().SetSerial(77).SetId(2001).SetELv(5).SetEBonus(2))
                .AddDeckList(S_DECK.CreateBuilder().SetDeckNo(1).SetChampSerial(9000000001UL).SetMiniMon1Serial(0).SetMiniMon2Serial(0).SetMiniMon3Serial(0))
                .AddDeckList(S_DECK.CreateBuilder().SetDeckNo(2).SetChampSerial(5).SetMiniMon1Serial(6).SetMiniMon2Serial(7).SetMiniMon3Serial(8))
                .SetWBossNextPlayTime(1700000000)
                .Build();

            byte[] bytes = sent.ToByteArray();
            P_ACCOUNT_LOGIN_ACK received = P_ACCOUNT_LOGIN_ACK.ParseFrom(bytes);

            Assert.Equal(sent.SerializedSize, bytes.Length);
            Assert.Equal(sent, received);
            Assert.Equal("Nick-닉네임", received.Nick);
            Assert.Equal(-1, received.LoginRewardDay);
            Assert.Equal(2001u, received.GetCharacterList(0).WeaponId);
            Assert.Equal(5u, received.ItemListList[0].ELv);
            Assert.Equal(8UL, received.GetDeckList(1).MiniMon3Serial);
            Assert.Equal(1700000000u, received.WBossNextPlayTime);
        }

        [Fact]
        public void HandWrittenBytesAreReadPastUnknownFieldsOfEveryWireType()
        {
            byte[] bytes =
            {
                0xA0, 0x06, 0x96, 0x01,             // field 100, varint 150
                0xAA, 0x06, 0x03, 0x61, 0x62, 0x63, // field 101, 3 bytes
                0xB1, 0x06, 1, 2, 3, 4, 5, 6, 7, 8, // field 102, fixed64
                0xBD, 0x06, 1, 2, 3, 4,             // field 103, fixed32
                0xC3, 0x06, 0x08, 0x01, 0xC4, 0x06, // field 104, a group holding a varint
                0x08, 0x01,                         // Result = RC_INVALID_PACKET
                0x38, 0xAC, 0x02,                   // Gold = 300
            };

            P_ACCOUNT_LOGIN_ACK ack = P_ACCOUNT_LOGIN_ACK.ParseFrom(bytes);

            Assert.True(ack.HasResult);
            Assert.Equal(P_ACCOUNT_LOGIN_ACK.Types.EResultCode.RC_INVALID_PACKET, ack.Result);
            Assert.Equal(300u, ack.Gold);
        }

        [Fact]
        public void RepeatedFieldsAreReadPackedAndUnpacked()
        {
            byte[] bytes = { 0x08, 0x00, 0x1A, 0x03, 0x01, 0xAC, 0x02, 0x18, 0x05, 0x10, 0x07 };

            P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ack = P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.ParseFrom(bytes);

            Assert.Equal(new uint[] { 1, 300, 5 }, ack.CharacterIdListList);
            Assert.Equal(new ulong[] { 7 }, ack.CharacterSerialListList);
        }

        [Fact]
        public void MissingRequiredFieldOrCutInputIsRejected()
        {
            Assert.Throws<InvalidProtocolBufferException>(() => P_ACCOUNT_LOGIN_ACK.ParseFrom(new byte[] { 0x38, 0x05 }));
            Assert.Throws<InvalidProtocolBufferException>(() => P_ACCOUNT_LOGIN_ACK.ParseFrom(new byte[] { 0x08, 0x00, 0x22, 0x05, 0x61 }));
        }
    }
}
