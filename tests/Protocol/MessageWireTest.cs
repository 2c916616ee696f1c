/*
 * Builds game messages with their generated builders, writes them to bytes, parses them back, and
 * compares the result with what was sent. The other tests check that a built message rejects field
 * changes and null strings, and that it still writes after a rejected change.
 */
using AC;
using Xunit;

namespace Tests.Protocol
{
    /// <summary>
    /// The game's own messages on the protobuf lite stand-in: what the client builds comes back the same.
    /// </summary>
    public class MessageWireTest
    {
        private static P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER Character()
        {
            // The serial does not fit in 32 bits, so it only survives the round trip if the field
            // is carried as 64-bit.
            return P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER.CreateBuilder()
                .SetSerial(9000000001UL).SetId(1101).SetLv(12).SetWeaponId(2001).SetSoulStoneId(3).Build();
        }

        [Fact]
        public void LoginAckWithCharacterItemAndDecksSurvivesTheWire()
        {
            // The nick mixes ASCII with non-ASCII characters, so its UTF-8 length differs from its
            // character count. LoginRewardDay is negative, which tests signed encoding.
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

            // The size computed ahead of time must match the bytes actually written.
            Assert.Equal(sent.SerializedSize, bytes.Length);
            // Equality is by field values, so every field, nested list item and deck must survive
            // the trip.
            Assert.Equal(sent, received);
            Assert.Equal("Nick-닉네임", received.Nick);
            Assert.Equal(-1, received.LoginRewardDay);
            Assert.Equal(2001u, received.GetCharacterList(0).WeaponId);
            Assert.Equal(5u, received.ItemListList[0].ELv);
            Assert.Equal(8UL, received.GetDeckList(1).MiniMon3Serial);
            Assert.Equal(1700000000u, received.WBossNextPlayTime);
        }

        [Fact]
        public void AnEmptyMessageIsTheSharedDefaultAndRefusesAFieldChange()
        {
            // BuildPartial builds without checking that the required fields are set, so a message
            // with no fields can be made.
            P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE empty = P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.CreateBuilder().BuildPartial();

            // A built message is frozen, so assigning a field throws rather than changing it.
            Assert.Throws<System.InvalidOperationException>(() => empty.Count = 5);
            Assert.Equal(0u, P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.DefaultInstance.Count);
            // An unset field reads as its default value but reports that it is not present.
            Assert.False(P_SOULSTONE_LIST_ACK.Types.S_SOULSTONE.DefaultInstance.HasCount);
        }

        [Fact]
        public void AStringFieldRefusesNullAndTheMessageStillWrites()
        {
            P_FRIEND_INVITE_REQ sent = P_FRIEND_INVITE_REQ.CreateBuilder().SetGuid(1).SetFriendGuid(2).SetFriendNick("friend").Build();

            Assert.Throws<System.ArgumentNullException>(() => sent.FriendNick = null);
            // The rejected null assignment leaves the message intact, so it still round-trips
            // equal.
            Assert.Equal(sent, P_FRIEND_INVITE_REQ.ParseFrom(sent.ToByteArray()));
        }
    }
}
