/*
 * Carries item, housing-item and character-gacha traffic between the client and the game server,
 * and suppresses the CS0612 obsolete-member warning for the file. Each Request method fills a
 * generated builder, calls Build and hands the message with its EPacketID to SendPacket. Each
 * Response method decodes the incoming Packet with ReceivePacket into the matching ACK type and
 * switches on its Result code. On success it updates the client-side singletons (ItemManager,
 * HousingManager, GachaManager, CollectionManager, AccountManager currency) and the open UI
 * windows, and some handlers also report gold or cash to AnalyticsManager. Each error code listed
 * in a switch maps to a string-table message, and any other code goes to ShowResultWindow with the
 * packet id and the raw result number.
 */
#pragma warning disable 612

using Milerex.Network;
using WelviVik;
using AC;

/// <summary>
/// 게임 서버에서 받는 응답들
/// </summary>
/// 

public partial class GamePeerListener : UnityPeerListener
{
    #region 아이템
    //아이템 판매
    public void ResponseItemSell(Packet packet)
    {
        // Decodes the sell acknowledgement. The generic parameters pair the message type with its
        // builder so ReceivePacket can merge the packet body into a fresh builder.
        P_ITEM_SELL_ACK ack = ReceivePacket<P_ITEM_SELL_ACK, P_ITEM_SELL_ACK.Builder>(P_ITEM_SELL_ACK.CreateBuilder(), packet);
        // Any result other than success ends the sell-by-grade flow in ItemManager before the
        // error message is chosen below. This runs for unknown codes too, so the flow is closed on
        // every failure path.
        if (ack.Result != P_ITEM_SELL_ACK.Types.EResultCode.RC_SUCCESS)
        {
            MonoSingleton<ItemManager>.Instance.FinishItemSellByGrade();
        }

        switch (ack.Result)
        {
            case P_ITEM_SELL_ACK.Types.EResultCode.RC_SUCCESS:
                // On success, ItemManager receives the whole ack. GainGold is then reported as
                // equipment-sell gold.
                MonoSingleton<ItemManager>.Instance.ResponseItemSell(ack);
                MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldGain.EquipmentSell, ack.GainGold);
                break;
            case P_ITEM_SELL_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_ITEM_SELL_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_OWN_ITEM:
                ShowResultWindow(StringTableId.S_NOT_OWN_ITEM);
                break;
            case P_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_EXIST_ITEM:
                ShowResultWindow(StringTableId.S_NONE_ITEM);
                break;
            case P_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_ABLE_SELL:
                ShowResultWindow(StringTableId.S_CANNOT_SELL);
                break;
            default:
                // Unlisted result codes fall back to a generic window keyed by the packet id and
                // the numeric result. For example, result 42 on this packet shows that pair
                // instead of a string-table entry.
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    //강화 요청
    public void RequestItemEnchant(uint guid, ulong stdSerial, ulong subSerial)
    {
        // Builds the inventory-enchant request. It names the account guid, the item to enchant and
        // a second item whose serial the response later removes from the inventory.
        P_ITEM_ENCHANT_REQ.Builder builder = P_ITEM_ENCHANT_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetItemSerial(stdSerial);
        builder.SetSubItemSerial(subSerial);

        P_ITEM_ENCHANT_REQ req = builder.Build();
        // The response arrives separately, through ResponseItemEnchant.
        SendPacket<P_ITEM_ENCHANT_REQ, P_ITEM_ENCHANT_REQ.Builder>(req, EPacketID.PID_ITEM_ENCHANT_REQ, false);
    }

    //강화 응답
    public void ResponseItemEnchant(Packet packet)
    {
        P_ITEM_ENCHANT_ACK ack = ReceivePacket<P_ITEM_ENCHANT_ACK, P_ITEM_ENCHANT_ACK.Builder>(P_ITEM_ENCHANT_ACK.CreateBuilder(), packet);

        // Stays null unless the result is RC_SUCCESS or RC_FAIL, the only branches that fetch the
        // updated item.
        P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item = null;
        // The status window's Block object is hidden only for error results. Success and fail
        // leave it unchanged here and pass the item to ResponseItemReinforce instead.
        if (ack.Result != P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS
            && ack.Result != P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_FAIL)
        {
            MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(false);
        }
        switch (ack.Result)
        {
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS:
                // The sub item is removed before SetItemEnchant writes the new level and bonus.
                // The item SetItemEnchant returns is what the status window displays.
                MonoSingleton<ItemManager>.Instance.RemoveItem(ack.SubItemSerial);
                item = MonoSingleton<ItemManager>.Instance.SetItemEnchant(ack.ItemSerial, ack.ELv, ack.EBonus);

                MonoSingleton<UIManager>.Instance.StatusWindow.ResponseItemReinforce(true, item);
                // Gold is deducted by ack.Price on success. The RC_FAIL branch below deducts it
                // too, but only success logs the spend to analytics.
                MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GOLD, ack.Price);
                MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.EquipmentEnchant, ack.Price);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_NOT_OWN_ITEM:
                ShowResultWindow(StringTableId.S_NOT_OWN_ITEM);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_ITEM:
                ShowResultWindow(StringTableId.S_NONE_ITEM);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_ALREADY_MAX_ELV:
                ShowResultWindow(StringTableId.S_FULL_REINFORCE);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_NOT_ABLE_TO_ENCHANT:
                ShowResultWindow(StringTableId.S_CANNOT_REINFORCE_ITEM);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_PRICE:
                ShowResultWindow(StringTableId.S_NONE_PRICE_INFO);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_RATE:
                ShowResultWindow(StringTableId.S_NONE_CHANCE_RATE_VALUE);
                break;
            case P_ITEM_ENCHANT_ACK.Types.EResultCode.RC_FAIL:
                {
                    // A failed enchant still removes the sub item, applies the ELv and EBonus the
                    // server sent and charges the price. Only the flag passed to
                    // ResponseItemReinforce differs from success.
                    MonoSingleton<ItemManager>.Instance.RemoveItem(ack.SubItemSerial);
                    item = MonoSingleton<ItemManager>.Instance.SetItemEnchant(ack.ItemSerial, ack.ELv, ack.EBonus);
                    MonoSingleton<UIManager>.Instance.StatusWindow.ResponseItemReinforce(false, item);
                    MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GOLD, ack.Price);
                }
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                // Unlike the named cases, this returns, so the inventory block at the end is not
                // cleared for an unknown result code.
                return;
        }

        // Reached by success, fail and every named error code, which clear the status window's
        // inventory block.
        MonoSingleton<UIManager>.Instance.StatusWindow.SetInventoryBlockActive(false);
    }

    //장비아이템 강화 요청
    public void RequestEquipItemEnchant(uint guid, ulong charSerial, EItemEquipPos pos, uint itemID, ulong subItemSerial)
    {
        // Builds the request to enchant an item a character has equipped. The target is given by
        // character serial, equip position and item id.
        P_ITEM_EQUIP_ENCHANT_REQ.Builder builder = P_ITEM_EQUIP_ENCHANT_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetCharSerial(charSerial);
        builder.SetItemEquipPos(pos);
        builder.SetItemId(itemID);
        // The ItemSerial field carries the subItemSerial argument, the item the response later
        // removes.
        builder.SetItemSerial(subItemSerial);

        P_ITEM_EQUIP_ENCHANT_REQ req = builder.Build();
        SendPacket<P_ITEM_EQUIP_ENCHANT_REQ, P_ITEM_EQUIP_ENCHANT_REQ.Builder>(req, EPacketID.PID_ITEM_EQUIP_ENCHANT_REQ, false);
    }

    //장비아이템 강화 응답
    public void ResponseEquipItemEnchant(Packet packet)
    {
        P_ITEM_EQUIP_ENCHANT_ACK ack = ReceivePacket<P_ITEM_EQUIP_ENCHANT_ACK, P_ITEM_EQUIP_ENCHANT_ACK.Builder>(P_ITEM_EQUIP_ENCHANT_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS:
                {
                    // ack.ItemSerial here is the consumed item, so it is removed from the
                    // inventory. SetEquipedItemEnchant then updates the character's equipped item
                    // using CharSerial and ItemId.
                    MonoSingleton<ItemManager>.Instance.RemoveItem(ack.ItemSerial);                    
                    MonoSingleton<ItemManager>.Instance.SetEquipedItemEnchant(ack.CharSerial, ack.ItemSerial, ack.ItemId, ack.ELv, ack.EBonus);
                    // No inventory record is returned for an equipped item, so a display item is
                    // built from ItemId, ELv and EBonus for the status window.
                    P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemData = MonoSingleton<ItemManager>.Instance.GetDefaultItem(0, ack.ItemId, ack.ELv, ack.EBonus);
                    MonoSingleton<UIManager>.Instance.StatusWindow.ResponseItemReinforce(true, itemData);

                    MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GOLD, ack.Price);
                }
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_OWN_CHARACTER:
                ShowResultWindow(StringTableId.S_NOT_OWN_CHARACTER);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_INVALID_ITEM_POS:
                ShowResultWindow(StringTableId.S_INVALID_EQUIP_POSITION);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_OWN_ITEM:
                ShowResultWindow(StringTableId.S_NOT_OWN_ITEM);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_ITEM:
                ShowResultWindow(StringTableId.S_NONE_ITEM);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_ALREADY_MAX_ELV:
                ShowResultWindow(StringTableId.S_FULL_REINFORCE);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_ABLE_TO_ENCHANT:
                ShowResultWindow(StringTableId.S_CANNOT_REINFORCE_ITEM);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_PRICE:
                ShowResultWindow(StringTableId.S_NONE_PRICE_INFO);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_NOT_EXIST_RATE:
                ShowResultWindow(StringTableId.S_NONE_CHANCE_RATE_VALUE);
                break;
            case P_ITEM_EQUIP_ENCHANT_ACK.Types.EResultCode.RC_FAIL:
                {
                    // As in the inventory enchant, failure still removes the consumed item,
                    // applies the returned level and bonus, and charges the price. No analytics
                    // event is sent in either branch of this handler.
                    MonoSingleton<ItemManager>.Instance.RemoveItem(ack.ItemSerial);                    
                    MonoSingleton<ItemManager>.Instance.SetEquipedItemEnchant(ack.CharSerial, ack.ItemSerial, ack.ItemId, ack.ELv, ack.EBonus);
                    P_ACCOUNT_LOGIN_ACK.Types.S_ITEM itemData = MonoSingleton<ItemManager>.Instance.GetDefaultItem(0, ack.ItemId, ack.ELv, ack.EBonus);
                    
                    MonoSingleton<UIManager>.Instance.StatusWindow.ResponseItemReinforce(false, itemData);
                    MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GOLD, ack.Price);
                }
                break;
            default:
                // This default uses break, so the inventory block below is cleared for every
                // result, including unknown codes.
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }

        // Reached by every result of the equipment enchant.
        MonoSingleton<UIManager>.Instance.StatusWindow.SetInventoryBlockActive(false);
    }

    //하우징아이템 장착 요청
    public void RequestEquipHousingItem(uint guid, ulong oldSerial, ulong newSerial)
    {
        // 튜토리얼 진행중인 경우에는 DB 저장안함.
        if((MonoSingleton<GameManager>.Instance.TutorialManager != null && 
            MonoSingleton<GameManager>.Instance.TutorialManager.IsTutorialInprogress())){
            // While a tutorial is in progress, the request goes to the tutorial variant and
            // nothing is sent to the server. The TutorialManager null check keeps this path safe
            // when no tutorial manager exists.
            RequestEquipHousingItemTutorial(guid, oldSerial, newSerial);
            return;
        }

        // The request swaps two housing items: oldSerial is the one being taken off and newSerial
        // the one being put on.
        P_HOUSING_ITEM_EQUIP_REQ.Builder builder = P_HOUSING_ITEM_EQUIP_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetOldSerial(oldSerial);
        builder.SetNewSerial(newSerial);

        P_HOUSING_ITEM_EQUIP_REQ req = builder.Build();
        SendPacket<P_HOUSING_ITEM_EQUIP_REQ, P_HOUSING_ITEM_EQUIP_REQ.Builder>(req, EPacketID.PID_HOUSING_ITEM_EQUIP_REQ, false);
    }

    //하우징아이템 장착 응답
    void ResponseEquipHousingItem(Packet packet, P_HOUSING_ITEM_EQUIP_ACK ack)
    {
        // Takes the decoded ack separately from the packet. The packet is used only by the default
        // branch, for the generic error window.
        switch(ack.Result)
        {
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_SUCCESS:
                {
                    // The old item is unequipped before the new one is equipped, and the equip
                    // list is rebuilt only after both changes, so it never shows both items or
                    // neither.
                    MonoSingleton<HousingManager>.Instance.UnEquipItem(ack.OldSerial);
                    MonoSingleton<HousingManager>.Instance.EquipItem(ack.NewSerial);
                    MonoSingleton<HousingManager>.Instance.MakeEquipList();
                    // 아이템 상세페이지
                    if(MonoSingleton<UIManager>.Instance.ItemCardWindow.IsOpen())
                    {
                        // Closes the item detail card if it is open, so it does not stay on screen
                        // after the equip.
                        MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
                    }
                    // Preview mode is ended before the housing window is told which serial is now
                    // equipped.
                    MonoSingleton<UIManager>.Instance.HousingWindow.OnClickFinishPreview();

                    MonoSingleton<UIManager>.Instance.HousingWindow.ResponseEquipHousingItem(ack.NewSerial);
                }
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_NOT_OWN_ITEM:
                ShowResultWindow(StringTableId.S_NOT_OWN_ITEM);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_ALREADY_EQUIP:
                ShowResultWindow(StringTableId.S_ALREADY_EQUIP_ITEM);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_NOT_EXIST_ITEM:
                ShowResultWindow(StringTableId.S_NONE_ITEM);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_NOT_ABLE_EQUIP:
                ShowResultWindow(StringTableId.S_CANNOT_EQUIP_ITEM);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_INVALID_EQUIP_POS:
                ShowResultWindow(StringTableId.S_INVALID_EQUIP_POSITION);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_NOT_EQUIP:                
                ShowResultWindow(StringTableId.S_NOT_EQUIPED_ITEM);
                break;
            case P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_ALREADY_COMPLETE_TUTORIAL:
                ShowResultWindow(StringTableId.S_ALREADY_COMPLETE_TUTORIAL);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    //하우징아이템 장착 응답
    public void ResponseEquipHousingItem(Packet packet)
    {
        // The public entry point decodes the packet and delegates all result handling to the
        // private overload above.
        P_HOUSING_ITEM_EQUIP_ACK ack = ReceivePacket<P_HOUSING_ITEM_EQUIP_ACK, P_HOUSING_ITEM_EQUIP_ACK.Builder>(P_HOUSING_ITEM_EQUIP_ACK.CreateBuilder(), packet);
        ResponseEquipHousingItem(packet, ack);
    }

    //하우징아이템 판매 요청
    public void RequestSellHousingItem(uint guid, ulong itemSerial)
    {
        // Builds the housing sell request, identified only by the account guid and the housing
        // item's serial.
        P_HOUSING_ITEM_SELL_REQ.Builder builder = P_HOUSING_ITEM_SELL_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetHousingItemSerial(itemSerial);

        P_HOUSING_ITEM_SELL_REQ req = builder.Build();
        SendPacket<P_HOUSING_ITEM_SELL_REQ, P_HOUSING_ITEM_SELL_REQ.Builder>(req, EPacketID.PID_HOUSING_ITEM_SELL_REQ, false);
    }

    public void ResponseSellHousingItem(Packet packet)
    {
        P_HOUSING_ITEM_SELL_ACK ack = ReceivePacket<P_HOUSING_ITEM_SELL_ACK, P_HOUSING_ITEM_SELL_ACK.Builder>(P_HOUSING_ITEM_SELL_ACK.CreateBuilder(), packet);
        switch (ack.Result)
        {
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_SUCCESS:
                // On success, the item is dropped from HousingManager before the housing window
                // refreshes. Any open item card is then closed, since it would show the sold item.
                MonoSingleton<HousingManager>.Instance.RemoveItem(ack.HousingItemSerial);
                MonoSingleton<UIManager>.Instance.HousingWindow.ResponseSellHousingItem();
                if(MonoSingleton<UIManager>.Instance.ItemCardWindow.IsOpen())
                {
                    MonoSingleton<UIManager>.Instance.ItemCardWindow.Close();
                }

                // Gold is added locally by ack.GainGold. No analytics event is sent for housing
                // sales.
                MonoSingleton<AccountManager>.Instance.IncreaseCurrency(EPriceType.EPT_GOLD, ack.GainGold);
                break;
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_OWN_ITEM:
                ShowResultWindow(StringTableId.S_NOT_OWN_ITEM);
                break;
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_EQUIP_HOUSING_ITEM:
                // Selling an equipped housing item is refused by the server with this code.
                ShowResultWindow(StringTableId.S_ALREADY_EQUIPED_HOUSING_ITEM);
                break;
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_EXIST_ITEM:
                ShowResultWindow(StringTableId.S_NONE_ITEM);
                break;
            case P_HOUSING_ITEM_SELL_ACK.Types.EResultCode.RC_NOT_ABLE_SELL:
                ShowResultWindow(StringTableId.S_CANNOT_SELL);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }
    #endregion

    #region 가챠
    //가챠 11연 구매 요청
    public void RequestBuyGachaSet(uint guid, uint productId)
    {
        // Builds the eleven-draw character gacha request for a given product id.
        P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.Builder builder = P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetProductId(productId);

        P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ req = builder.Build();
        SendPacket<P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ, P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ.Builder>(req, EPacketID.PID_SHOP_BUY_GACHA_CHARACTER_10PLUS1_REQ, false);
    }

    //가챠 11연 구매 응답
    public void ResponseBuyGachaSet(Packet packet)
    {
        P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK ack = ReceivePacket<P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK, P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Builder>(P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.CreateBuilder(), packet);
        switch (ack.Result)
        {
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_SUCCESS:
                {
                    // CharacterSerialListList and CharacterIdListList are read as parallel lists
                    // indexed by i. The count comes from the serial list, so the id list must have
                    // at least as many entries.
                    for (int i = 0; i < ack.CharacterSerialListCount; ++i)
                    {
                        // Each drawn character is added to the gacha result set and then to the
                        // collection, through a default book entry built from its id.
                        MonoSingleton<GachaManager>.Instance.AddGachaSet(ack.CharacterSerialListList[i], ack.CharacterIdListList[i]);
                        P_ACCOUNT_LOGIN_ACK.Types.S_CHARACTER_BOOK data = MonoSingleton<CollectionManager>.Instance.GetDefaultBookObject(ack.CharacterIdListList[i], false);
                        MonoSingleton<CollectionManager>.Instance.AddMyCollection(data);
                    }
                    // LoadGachaSet runs once, after all characters from the loop have been added.
                    MonoSingleton<GachaManager>.Instance.LoadGachaSet();
                    // The currency deducted is the one named by ack.PriceType, not a fixed gold
                    // type. Analytics still logs ack.Price as a cash spend.
                    MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);

                    MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashUse.PremiumCharacter11, ack.Price);
                }
                break;
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_INVALID_PACKET:
                ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_FAIL_GACHA:
                ShowResultWindow(StringTableId.S_FAIL_GACHA);
                break;
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_WRONG_PRODUCT_ID:
                ShowResultWindow(StringTableId.S_INVALID_PRODUCT_ID);
                break;
            case P_SHOP_BUY_GACHA_CHARACTER_10PLUS1_ACK.Types.EResultCode.RC_NOT_ENOUGH_SLOT:
                ShowResultWindow(StringTableId.S_SHORTAGE_INVENTORY);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    //캐릭터가챠 구매 요청
    public void RequestBuyGachaCharacter(uint guid, uint productId)
    {
        // Builds a character gacha purchase request for a single product id. Its shape matches the
        // eleven-draw request apart from the message type and packet id.
        P_SHOP_BUY_GACHA_CHARACTER_REQ.Builder builder = P_SHOP_BUY_GACHA_CHARACTER_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetProductId(productId);

        P_SHOP_BUY_GACHA_CHARACTER_REQ req = builder.Build();
        SendPacket<P_SHOP_BUY_GACHA_CHARACTER_REQ, P_SHOP_BUY_GACHA_CHARACTER_REQ.Builder>(req, EPacketID.PID_SHOP_BUY_GACHA_CHARACTER_REQ, false);
    }
    #endregion
}
