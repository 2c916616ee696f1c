/*
 * Handles gacha draws, shop purchases and the mailbox. Request methods fill a builder with the
 * caller's guid and a product id, or with AccountGuid for mail, and send it. Most reply handlers
 * deduct the price the reply reports through AccountManager.DecreaseCurrency and then grant the
 * purchase to its manager: GachaManager for draws, BuffManager for period items, HousingManager
 * for decorations, and AccountManager for gold, stamina, tickets, water and the VIP maxima.
 * Amounts paid and gained come from the ack. The only local lookup is water's reward type, which
 * is read from ShopManager. The free draw and the gem purchase deduct nothing.
 */
using Milerex.Network;
using AC;
using WelviVik;

/// <summary>
/// 상점, 메일
/// </summary>
public partial class GamePeerListener : UnityPeerListener
{
    #region 가챠
    public void ResponseBuyGachaCharacter(Packet packet)
    {
        P_SHOP_BUY_GACHA_CHARACTER_ACK ack = ReceiveSuccess(P_SHOP_BUY_GACHA_CHARACTER_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The PriceType and Price in the reply are deducted first. The drawn character's serial
        // and id then go to GachaManager for the draw.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<GachaManager>.Instance.LoadGacha(ack.CharacterSerial, ack.CharacterId);
    }

    // The nickname has no field in the request.
    public void RequestBuyGachaItem(uint guid, uint productId, string nick)
    {
        SendPacket(P_SHOP_BUY_GACHA_ITEM_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_GACHA_ITEM_REQ);
    }

    public void ResponseBuyGachaItem(Packet packet)
    {
        P_SHOP_BUY_GACHA_ITEM_ACK ack = ReceiveSuccess(P_SHOP_BUY_GACHA_ITEM_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        // Same order as the character draw, with the drawn item's serial and id passed to
        // LoadItemGacha.
        MonoSingleton<GachaManager>.Instance.LoadItemGacha(ack.ItemSerial, ack.ItemId);
    }

    public void RequestShopBuyFreeGacha(uint guid, uint productId)
    {
        SendPacket(P_SHOP_BUY_FREE_GACHA_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_FREE_GACHA_REQ);
    }

    // A free draw costs nothing; the dates and count of the free draws move on instead.
    public void ResponseShopBuyFreeGacha(Packet packet)
    {
        P_SHOP_BUY_FREE_GACHA_ACK ack = ReceiveSuccess(P_SHOP_BUY_FREE_GACHA_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The four values go to AccountManager exactly as received: the normal draw's last init
        // date, repeat date and count, and the premium draw's date. The drawn character is then
        // loaded the same way as a paid draw.
        MonoSingleton<AccountManager>.Instance.SetFreeGacha(ack.NormalFreeGachaLastInitDate, ack.NormalFreeGachaRepeatDate, ack.NormalFreeGachaCount, ack.PreminumFreeGachaDate);
        MonoSingleton<GachaManager>.Instance.LoadGacha(ack.CharacterSerial, ack.CharacterId);
    }
    #endregion

    #region 상품
    public void RequestBuyPeriodItem(uint guid, uint productId)
    {
        SendPacket(P_SHOP_BUY_PERIOD_ITEM_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_PERIOD_ITEM_REQ);
    }

    public void ResponseBuyPeriodItem(Packet packet)
    {
        P_SHOP_BUY_PERIOD_ITEM_ACK ack = ReceiveSuccess(P_SHOP_BUY_PERIOD_ITEM_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        // The buff in the reply is added after the price is taken.
        MonoSingleton<BuffManager>.Instance.AddBuff(ack.Buff);
    }

    public void RequestBuyHousingItem(uint guid, uint productId)
    {
        SendPacket(P_SHOP_BUY_HOUSING_ITEM_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_HOUSING_ITEM_REQ);
    }

    // The bought decoration joins the housing items and is shown by the summon window.
    public void ResponseBuyHousingItem(Packet packet)
    {
        P_SHOP_BUY_HOUSING_ITEM_ACK ack = ReceiveSuccess(P_SHOP_BUY_HOUSING_ITEM_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The client builds the housing entry from the serial and id with GetDefaultItem. That one
        // object is added to the inventory and later passed to the House-mode gacha display, and
        // its serial is marked new.
        P_ACCOUNT_LOGIN_ACK.Types.S_HOUSING_ITEM item = MonoSingleton<HousingManager>.Instance.GetDefaultItem(ack.ItemSerial, ack.ItemId);
        MonoSingleton<HousingManager>.Instance.AddItems(item);
        MonoSingleton<HousingManager>.Instance.AddNew(ack.ItemSerial);
        // Here the price comes off after the item is added, whereas the other purchases deduct
        // first.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<GachaManager>.Instance.LoadGacha(GachaManager.MODE.House, item);
    }

    public void RequestBuyGold(uint guid, uint productId)
    {
        SendPacket(P_SHOP_BUY_GOLD_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_GOLD_REQ);
    }

    public void ResponseBuyGold(Packet packet)
    {
        P_SHOP_BUY_GOLD_ACK ack = ReceiveSuccess(P_SHOP_BUY_GOLD_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        // Base and bonus gold are added in one increase after the price is taken. For example,
        // GainGold 1000 and GainBonusGold 100 give a single increase of 1100 gold.
        MonoSingleton<AccountManager>.Instance.IncreaseCurrency(EPriceType.EPT_GOLD, ack.GainGold + ack.GainBonusGold);
    }

    public void RequestBuyStamina(uint guid, uint productId)
    {
        SendPacket(P_SHOP_BUY_STAMINA_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_STAMINA_REQ);
    }

    public void ResponseBuyStamina(Packet packet)
    {
        P_SHOP_BUY_STAMINA_ACK ack = ReceiveSuccess(P_SHOP_BUY_STAMINA_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        // Stamina and ticket purchases go through IncreaseStageCurrency with their EStaminaType,
        // again adding base plus bonus in one call.
        MonoSingleton<AccountManager>.Instance.IncreaseStageCurrency(EStaminaType.EST_STAMINA, ack.GainStamina + ack.GainBonusStamina);
    }

    public void RequestBuyTicket(uint guid, uint productId)
    {
        SendPacket(P_SHOP_BUY_TICKET_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_TICKET_REQ);
    }

    public void ResponseBuyTicket(Packet packet)
    {
        P_SHOP_BUY_TICKET_ACK ack = ReceiveSuccess(P_SHOP_BUY_TICKET_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<AccountManager>.Instance.IncreaseStageCurrency(EStaminaType.EST_TICKET, ack.GainTicket + ack.GainBonusTicket);
    }

    public void RequestBuyWater(uint guid, uint productId)
    {
        SendPacket(P_SHOP_BUY_WATER_REQ.CreateBuilder().SetGuid(guid).SetProductId(productId).Build(), EPacketID.PID_SHOP_BUY_WATER_REQ);
    }

    // The product's item id names the water (ERT_*_WATER) that the gems bought.
    public void ResponseBuyWater(Packet packet)
    {
        P_SHOP_BUY_WATER_ACK ack = ReceivePacket(P_SHOP_BUY_WATER_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // The shop entry is looked up before the result is checked. An unknown ProductId therefore
        // sends even a success reply to the result window, and nothing is granted.
        ShopInfo shopInfo = MonoSingleton<ShopManager>.Instance.GetShopItemInfo((int)ack.ProductId);
        if (ack.Result != P_SHOP_BUY_WATER_ACK.Types.EResultCode.RC_SUCCESS || shopInfo == null)
        {
            ShowResultWindow(packet, ack.Result);
            return;
        }

        // The gem cost comes from UsedGem rather than from a PriceType/Price pair. The water
        // granted is GainWater plus GainBonusWater, for example 50 + 5 = 55. The status window is
        // told last.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GEM, ack.UsedGem);
        MonoSingleton<AccountManager>.Instance.ReceiveReward((ERewardType)shopInfo.ItemID, ack.GainWater + ack.GainBonusWater);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseBuySpirit();
    }

    // The gems themselves are credited by the store callback; the request reports the purchase, and
    // the last argument has no field in it.
    public void RequestBuyGem(uint guid, int purchaseK, string totalK, uint unused)
    {
        uint total;
        // If totalK is not a valid unsigned number, TryParse leaves total at 0, and 0 is sent.
        uint.TryParse(totalK, out total);
        SendPacket(P_SHOP_BUY_GEM_REQ.CreateBuilder().SetGuid(guid).SetPurchaseK((uint)purchaseK).SetTotalK(total).Build(), EPacketID.PID_SHOP_BUY_GEM_REQ);
    }

    // A purchase can raise the account's maxima (VIP advantages).
    public void ResponseBuyGem(Packet packet)
    {
        P_SHOP_BUY_GEM_ACK ack = ReceiveSuccess(P_SHOP_BUY_GEM_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The four gains are added to the maximum stamina, ticket, character inventory and item
        // inventory.
        MonoSingleton<AccountManager>.Instance.IncreaseVipAdventage(ack.GainMaxStamina, ack.GainMaxTicket, ack.GainMaxCharInven, ack.GainMaxItemInven);
    }
    #endregion

    #region 메일
    public void RequestMailList()
    {
        SendPacket(P_MAIL_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).Build(), EPacketID.PID_MAIL_LIST_REQ);
    }

    public void ResponseMailList(Packet packet)
    {
        P_MAIL_LIST_ACK ack = ReceiveSuccess(P_MAIL_LIST_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_MAIL_LIST_REQ, float.MaxValue);
        MonoSingleton<PostManager>.Instance.ResponseMailList(ack.MailListList);
    }

    public void RequestMailRecv(ulong mailID, uint attachId, uint selectId)
    {
        // The mailID is sent as the serial; attachId and selectId are passed as given.
        SendPacket(P_MAIL_RECV_REQ.CreateBuilder().SetGuid(AccountGuid).SetSerial(mailID).SetAttachId(attachId).SetSelectId(selectId).Build(), EPacketID.PID_MAIL_RECV_REQ);
    }

    public void ResponseMailRecv(Packet packet)
    {
        P_MAIL_RECV_ACK ack = ReceiveSuccess(P_MAIL_RECV_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // PostManager receives the whole ack and reads what it needs.
        MonoSingleton<PostManager>.Instance.ReponseMailRecv(ack);
    }
    #endregion
}
