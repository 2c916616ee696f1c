using System;
using Servers;
using Tests.Start;
using UnityEngine;
using Xunit;

namespace Tests.Jobs
{
    /// <summary>
    /// One request of each area, made from the lobby as the window's handler makes it: the stand-in server
    /// answers with its ACK (lists seeded on the account), whose handler changes its manager.
    /// </summary>
    [Collection("Engine")]
    public class JobsTest : IDisposable
    {
        readonly Session m_Session = new Session();

        public JobsTest()
        {
            try
            {
                m_Session.Lobby();
            }
            catch
            {
                m_Session.Dispose();
                throw;
            }
        }

        public void Dispose()
        {
            m_Session.Dispose();
        }

        void Seed<T>(string list, params T[] messages)
        {
            m_Session.Account.Lists[list] = messages;
        }

        [Fact]
        public void ItemSellRemovesTheItem()
        {
            ItemManager.Instance.RequestItemSell(Session.ItemSerial);           // StatusWindow.RequestItemSell

            Session.Until(() => ItemManager.Instance.GetItem(Session.ItemSerial) == null);
        }

        [Fact]
        public void ItemSellRefusedKeepsTheItem()
        {
            m_Session.Game.SetNextResult(AC.EPacketID.PID_ITEM_SELL_ACK, (int)AC.P_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_OWN_ITEM);
            Seed("FriendList", (AC.S_FRIEND)Messages.Build(AC.S_FRIEND.CreateBuilder().SetGuid(7).SetNick("friend")));
            ItemManager.Instance.RequestItemSell(Session.ItemSerial);
            FriendManager.Instance.RequestFriendList();                         // answered after the sale's ACK

            Session.Until(() => FriendManager.Instance.Friends.Count == 1);
            Assert.NotNull(ItemManager.Instance.GetItem(Session.ItemSerial));
        }

        [Fact]
        public void LeaderChangeSetsTheAccountsLeader()
        {
            NetworkManager.Instance.RequestDelegateCharacter(Session.CharacterSerial);   // PopupLeaderChangeWindow.OnClickChange

            Session.Until(() => AccountManager.Instance.DelegateChampSerial == Session.CharacterSerial);
            Assert.Equal(10001u, (uint)AccountManager.Instance.DelegateChampID);
        }

        [Fact]
        public void GachaSetAddsTheDrawnCharacters()
        {
            Seed("CharacterSerialList", 5UL);
            Seed("CharacterIdList", 10001u);
            NetworkManager.Instance.RequestBuyGachaSet(2);                     // ShopItemUI, the 10+1 summon

            Session.Until(() => ActorManager.Instance.GetCharacterInfo(5) != null);
        }

        [Fact]
        public void GiftBoxPaysItsRewards()
        {
            Seed("RewardTypeList", (uint)WelviVik.ERewardType.ERT_GOLD);
            Seed("RewardCountList", 100u);
            uint gold = AccountManager.Instance.Gold;
            NetworkManager.Instance.RequestPromotionGiftBox();                 // CouponWindow, after the coupon is used

            Session.Until(() => AccountManager.Instance.Gold == gold + 100);
        }

        [Fact]
        public void RecommendListFillsTheFriendManager()
        {
            Seed("RecommendFriendList", (AC.S_RECOMMEND_FRIEND)Messages.Build(AC.S_RECOMMEND_FRIEND.CreateBuilder().SetGuid(8).SetNick("someone")));
            FriendManager.Instance.RequestFriendRecommendList();                // FriendsWindow.Open

            Session.Until(() => FriendManager.Instance.RecommendedFriends.Count == 1);
        }

        [Fact]
        public void GuildLeaveLetsGuildInfoBeAskedAgain()
        {
            Assert.False(NetworkManager.Instance.HavePacketCoolInfo(AC.EPacketID.PID_GUILD_INFO_REQ));
            NetworkManager.Instance.RequestLeaveGuild((uint)AccountManager.Instance.Guid, 11);   // GuildMainWindow.OnGuildWithdrawConfirm

            Session.Until(() => NetworkManager.Instance.HavePacketCoolInfo(AC.EPacketID.PID_GUILD_INFO_REQ));
        }

        [Fact]
        public void StageBookSetsTheClearedGrades()
        {
            Seed("StageList", (AC.P_STAGE_BOOK_ACK.Types.S_STAGE)Messages.Build(AC.P_STAGE_BOOK_ACK.Types.S_STAGE.CreateBuilder().SetId(1).SetClearGrade(3)));
            // StageWindow.Open: the story progress and pages, and the stage records until they are answered.
            NetworkManager.Instance.RequestStoryModeLastStage();
            NetworkManager.Instance.RequestStoryModePageList();
            Assert.False(StageManager.Instance.IsResponseStageBookInfo());
            StageManager.Instance.RequestStageBookInfo();

            Session.Until(() => StageManager.Instance.GetStageInfo(1).ClearGrade == 3);
            Assert.True(StageManager.Instance.IsResponseStageBookInfo());
        }

        [Fact]
        public void ChannelChangeMovesTheChat()
        {
            uint channel = NetworkManager.Instance.ConvertChannelIDToServer(3);  // ChatWindow.OnClickChangeChannel
            NetworkManager.Instance.RequestChannelChatChange(NetworkManager.Instance.ChannelID, channel);

            Session.Until(() => NetworkManager.Instance.ChannelID == channel);
            Assert.Equal(3u, NetworkManager.Instance.ChannelIDInLanguage);
        }
    }
}
