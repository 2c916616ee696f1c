/*
 * Each account action on decks, characters, items, collection rewards and other players has a
 * Request method and a Response method. The Request method builds a protobuf-lite message and
 * passes it to SendPacket. ProcessPacket's switch calls the Response method with the reply. Most
 * handlers go through ReceiveSuccess, which returns null after the failure popup has been shown.
 * The rest parse with ReceivePacket and check the result themselves, because success also needs a
 * local lookup to find something. On success a handler updates the shared singletons
 * (ActorManager, AccountManager, ItemManager, CollectionManager, VisitManager), and most then end
 * by telling a window to refresh.
 */
using Milerex.Network;
using AC;
using WelviVik;

/// <summary>
/// 덱, 캐릭터, 장비 장착, 도감 보상, 다른 유저 정보
/// </summary>
public partial class GamePeerListener : UnityPeerListener
{
    #region 덱
    public void RequestDeckChangeCurrent(uint guid, uint teamNo)
    {
        SendPacket(P_DECK_CHANGE_CURRENT_REQ.CreateBuilder().SetGuid(guid).SetCurrentDeckId(teamNo).Build(), EPacketID.PID_DECK_CHANGE_CURRENT_REQ);
    }

    public void ResponseDeckChangeCurrent(Packet packet)
    {
        // The lambda picks the reply's Result for ReceiveSuccess, and the type arguments are
        // inferred from the builder. A null here means the popup has already been shown, or the
        // reply did not parse.
        P_DECK_CHANGE_CURRENT_ACK ack = ReceiveSuccess(P_DECK_CHANGE_CURRENT_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The server's CurrentDeckId is stored, not the teamNo that was requested, so local state
        // follows whatever the server settled on.
        MonoSingleton<AccountManager>.Instance.DelegateTeamNumber = ack.CurrentDeckId;
    }

    public void RequestDeckChange(uint guid, S_DECK deck)
    {
        SendPacket(P_DECK_CHANGE_REQ.CreateBuilder().SetGuid(guid).SetDeck(deck).Build(), EPacketID.PID_DECK_CHANGE_REQ);
    }

    public void ResponseDeckChange(Packet packet)
    {
        P_DECK_CHANGE_ACK ack = ReceiveSuccess(P_DECK_CHANGE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The deck in the reply goes into TeamManager before the status window refreshes, so the
        // window reads the new deck.
        MonoSingleton<ActorManager>.Instance.TeamManager.ChangeDeck(ack.Deck);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseEquipCharacter();
    }
    #endregion

    #region 캐릭터
    public void RequestChangeLeader(uint guid, ulong serial)
    {
        SendPacket(P_CHARACTER_CHANGE_LEADER_REQ.CreateBuilder().SetGuid(guid).SetCharSerial(serial).Build(), EPacketID.PID_CHARACTER_CHANGE_LEADER_REQ);
    }

    public void ResponseChangeLeader(Packet packet)
    {
        // The reply is parsed without ReceiveSuccess because success also needs the champion to be
        // in ActorManager. The result and the lookup are then checked together.
        P_CHARACTER_CHANGE_LEADER_ACK ack = ReceivePacket(P_CHARACTER_CHANGE_LEADER_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        CharacterInfoWrapper leader = MonoSingleton<ActorManager>.Instance.GetCharacterInfo(ack.CharSerial);
        // A serial not held locally also takes the failure popup, passing whatever result the
        // reply carried.
        if (ack.Result != P_CHARACTER_CHANGE_LEADER_ACK.Types.EResultCode.RC_SUCCESS || leader == null)
        {
            ShowResultWindow(packet, ack.Result);
            return;
        }

        // AccountManager gets both the serial and the character Id before the two windows are
        // told, and each window receives the same pair.
        MonoSingleton<AccountManager>.Instance.DelegateChampSerial = ack.CharSerial;
        MonoSingleton<AccountManager>.Instance.DelegateChampID = leader.Id;
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseDelegateChamp(leader.Id, ack.CharSerial);
        MonoSingleton<UIManager>.Instance.AccountWindow.ResponseDelegateChamp();
    }

    public void RequestCharacterEnchant(uint guid, ulong stdSerial, ulong subSerial)
    {
        SendPacket(P_CHARACTER_ENCHANT_REQ.CreateBuilder().SetGuid(guid).SetCharSerial(stdSerial).SetSubCharSerial(subSerial).Build(), EPacketID.PID_CHARACTER_ENCHANT_REQ);
    }

    /// <summary>
    /// RC_FAIL is a result like success: the material is spent, the price paid and the server's level
    /// and bonus kept; only the window's success flag differs. The enchanted character goes back in
    /// as a new record under its serial.
    /// </summary>
    public void ResponseCharacterEnchant(Packet packet)
    {
        P_CHARACTER_ENCHANT_ACK ack = ReceivePacket(P_CHARACTER_ENCHANT_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
        // The record is looked up and passed through CloneCharacterInfo before the two
        // RemoveCharacter calls below. The object that comes back is the one whose level and bonus
        // are set and that ResponseReinforce receives.
        CharacterInfoWrapper character = actorManager.CloneCharacterInfo(actorManager.GetCharacterInfo(ack.CharSerial));
        bool success = ack.Result == P_CHARACTER_ENCHANT_ACK.Types.EResultCode.RC_SUCCESS;
        // Only RC_SUCCESS and RC_FAIL go on. Any other code, or a serial with no local record,
        // ends here.
        if ((!success && ack.Result != P_CHARACTER_ENCHANT_ACK.Types.EResultCode.RC_FAIL) || character == null)
        {
            // The status window's inventory block is set inactive before the popup on this path.
            MonoSingleton<UIManager>.Instance.StatusWindow.SetInventoryBlockActive(false);
            ShowResultWindow(packet, ack.Result);
            return;
        }

        // The reply's values are cast to the EncUInt type that ELv and EBonus hold.
        character.ELv = (AvoEx.EncryptType.EncUInt)ack.ELv;
        character.EBonus = (AvoEx.EncryptType.EncUInt)ack.EBonus;
        // Both serials are removed before ResponseReinforce is called with the updated object and
        // the two serials.
        actorManager.RemoveCharacter(ack.CharSerial);
        actorManager.RemoveCharacter(ack.SubCharSerial);
        actorManager.ResponseReinforce(character, ack.CharSerial, ack.SubCharSerial);
        // Currency drops by the price the reply reports, in its price type, on both RC_SUCCESS and
        // RC_FAIL.
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseCharacterReinforce(success, character);
    }

    public void RequestCharacterCompose(uint guid, ulong stdSerial, ulong subSerial)
    {
        SendPacket(P_CHARACTER_COMPOSE_REQ.CreateBuilder().SetGuid(guid).SetCharSerial(stdSerial).SetSubCharSerial(subSerial).Build(), EPacketID.PID_CHARACTER_COMPOSE_REQ);
    }

    // Both materials go; the new character arrives as a reward, marked new and put in the collection.
    public void ResponseCharacterCompose(Packet packet)
    {
        P_CHARACTER_COMPOSE_ACK ack = ReceiveSuccess(P_CHARACTER_COMPOSE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<ActorManager>.Instance.RemoveCharacter(ack.CharSerial);
        MonoSingleton<ActorManager>.Instance.RemoveCharacter(ack.SubCharSerial);
        // AddRewardCharacter is given only the new serial and Id from the reply, not a full
        // character record.
        MonoSingleton<ActorManager>.Instance.AddRewardCharacter(ack.NewCharSerial, ack.NewCharId);
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseCharacterCompound(ack.NewCharSerial);
    }

    public void RequestCharacterDecompose(uint guid, ulong serial)
    {
        SendPacket(P_CHARACTER_DECOMPOSE_REQ.CreateBuilder().SetGuid(guid).SetCharSerial(serial).Build(), EPacketID.PID_CHARACTER_DECOMPOSE_REQ);
    }

    public void ResponseCharacterDecompose(Packet packet)
    {
        P_CHARACTER_DECOMPOSE_ACK ack = ReceiveSuccess(P_CHARACTER_DECOMPOSE_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
        // Both new records are built from serial and Id before the source character is removed.
        // The same two objects are added and then handed to the window.
        CharacterInfoWrapper character1 = actorManager.GetDefaultCharacterInfo(ack.NewChar1Serial, ack.NewChar1Id);
        CharacterInfoWrapper character2 = actorManager.GetDefaultCharacterInfo(ack.NewChar2Serial, ack.NewChar2Id);
        actorManager.RemoveCharacter(ack.CharSerial);
        actorManager.AddCharacter(character1);
        actorManager.AddCharacter(character2);
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseCharacterDisassemble(character1, character2);
    }

    public void RequestCharacterEvolution(uint guid, ulong stdSerial, ulong subSerial, string nick, uint evolutionStoneId)
    {
        P_CHARACTER_EVOLUTION_REQ.Builder builder = P_CHARACTER_EVOLUTION_REQ.CreateBuilder();
        builder.SetGuid(guid);
        builder.SetCharSerial(stdSerial);
        builder.SetSubCharSerial(subSerial);
        builder.SetNick(nick);
        builder.SetEvolutionStoneId(evolutionStoneId);

        SendPacket(builder.Build(), EPacketID.PID_CHARACTER_EVOLUTION_REQ);
    }

    // The evolved character replaces both materials; the stone used, if any, is spent.
    public void ResponseCharacterEvolution(Packet packet)
    {
        P_CHARACTER_EVOLUTION_ACK ack = ReceiveSuccess(P_CHARACTER_EVOLUTION_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        ActorManager actorManager = MonoSingleton<ActorManager>.Instance;
        actorManager.RemoveCharacter(ack.CharSerial);
        actorManager.RemoveCharacter(ack.SubCharSerial);
        actorManager.AddCharacter(actorManager.GetDefaultCharacterInfo(ack.NewCharSerial, ack.NewCharId));
        // An EvolutionStoneId of 0 skips stone removal. Any other id removes a count of 1 of that
        // stone.
        if (ack.EvolutionStoneId != 0)
            MonoSingleton<EvoStoneManager>.Instance.RemoveEvoStone(ack.EvolutionStoneId, 1);
        MonoSingleton<AccountManager>.Instance.DecreaseCurrency(ack.PriceType, ack.Price);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseCharacterEvolution(ack.NewCharSerial);
    }

    public void RequestCharacterSell(uint guid, ulong serial)
    {
        SendPacket(P_CHARACTER_SELL_REQ.CreateBuilder().SetGuid(guid).SetCharSerial(serial).Build(), EPacketID.PID_CHARACTER_SELL_REQ);
    }

    public void ResponseCharacterSell(Packet packet)
    {
        P_CHARACTER_SELL_ACK ack = ReceiveSuccess(P_CHARACTER_SELL_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        MonoSingleton<ActorManager>.Instance.RemoveCharacter(ack.CharSerial);
        // The price type is fixed to gold here, and GainGold is added as it stands.
        MonoSingleton<AccountManager>.Instance.IncreaseCurrency(EPriceType.EPT_GOLD, ack.GainGold);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseCharacterSell();
    }
    #endregion

    #region 아이템
    public void RequestItemEquip(uint guid, ulong charSerial, ulong itemSerial)
    {
        SendPacket(P_ITEM_EQUIP_REQ.CreateBuilder().SetGuid(guid).SetCharSerial(charSerial).SetItemSerial(itemSerial).Build(), EPacketID.PID_ITEM_EQUIP_REQ);
    }

    // The item leaves the inventory and takes its position's slot on the character.
    public void ResponseItemEquip(Packet packet)
    {
        P_ITEM_EQUIP_ACK ack = ReceivePacket(P_ITEM_EQUIP_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        ItemManager itemManager = MonoSingleton<ItemManager>.Instance;
        // The inventory entry is read first. Its Id, ELv and EBonus are what SetEquipedItemEnchant
        // copies onto the character's slot.
        P_ACCOUNT_LOGIN_ACK.Types.S_ITEM item = itemManager.GetItem(ack.ItemSerial);
        // The reply's result and the local item are checked together. A serial missing from
        // ItemManager shows the popup with the reply's result.
        if (ack.Result != P_ITEM_EQUIP_ACK.Types.EResultCode.RC_SUCCESS || item == null)
        {
            ShowResultWindow(packet, ack.Result);
            return;
        }

        itemManager.SetEquipedItemEnchant(ack.CharSerial, ack.ItemSerial, item.Id, item.ELv, item.EBonus);
        // The item leaves ItemManager only after its values have been handed to
        // SetEquipedItemEnchant.
        itemManager.RemoveItem(ack.ItemSerial);
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseItemEquip();
    }

    public void RequestItemSell(uint guid, ulong serial)
    {
        SendPacket(P_ITEM_SELL_REQ.CreateBuilder().SetGuid(guid).SetItemSerial(serial).Build(), EPacketID.PID_ITEM_SELL_REQ);
    }

    // 튜토리얼 중 장착은 서버에 저장하지 않는다: the reply is made here and handled as the server's.
    void RequestEquipHousingItemTutorial(uint guid, ulong oldSerial, ulong newSerial)
    {
        // The reply is built with RC_SUCCESS and the old and new serials the caller passed.
        P_HOUSING_ITEM_EQUIP_ACK ack = P_HOUSING_ITEM_EQUIP_ACK.CreateBuilder()
            .SetResult(P_HOUSING_ITEM_EQUIP_ACK.Types.EResultCode.RC_SUCCESS).SetOldSerial(oldSerial).SetNewSerial(newSerial).Build();
        // The two-argument handler is called with a null packet, so only the built reply carries
        // data.
        ResponseEquipHousingItem(null, ack);
    }
    #endregion

    #region 도감 보상
    public void RequestCharacterCollectionRewardList(uint guid)
    {
        SendPacket(P_CHARACTER_COLLECTION_REWARD_LIST_REQ.CreateBuilder().SetGuid(guid).Build(), EPacketID.PID_CHARACTER_COLLECTION_REWARD_LIST_REQ);
    }

    public void ResponseCharacterCollectionRewardList(Packet packet)
    {
        P_CHARACTER_COLLECTION_REWARD_LIST_ACK ack = ReceiveSuccess(P_CHARACTER_COLLECTION_REWARD_LIST_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // Clear then AddRange replaces the claimed list with the server's, so a repeated list
        // reply leaves no duplicates.
        MonoSingleton<CollectionManager>.Instance.MyCollectRewardList.Clear();
        MonoSingleton<CollectionManager>.Instance.MyCollectRewardList.AddRange(ack.RewardListList);
    }

    public void RequestCharacterCollectionRewardReceive(uint guid, uint rewardId)
    {
        SendPacket(P_CHARACTER_COLLECTION_REWARD_RECV_REQ.CreateBuilder().SetGuid(guid).SetId(rewardId).Build(), EPacketID.PID_CHARACTER_COLLECTION_REWARD_RECV_REQ);
    }

    public void ResponseCharacterCollectionRewardReceive(Packet packet)
    {
        P_CHARACTER_COLLECTION_REWARD_RECV_ACK ack = ReceiveSuccess(P_CHARACTER_COLLECTION_REWARD_RECV_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        // The reward id is recorded as claimed, then RewardId is cast to ERewardType and paid out
        // RewardCount times its unit through AccountManager.
        MonoSingleton<CollectionManager>.Instance.MyCollectRewardList.Add(ack.Id);
        MonoSingleton<AccountManager>.Instance.ReceiveReward((ERewardType)ack.RewardId, ack.RewardCount);
    }
    #endregion

    #region 다른 유저
    public void RequestUserDetailInfo(string nick, uint targetGuid)
    {
        // The requester is AccountGuid, not a guid passed in. The target guid and nick say whom to
        // look up.
        SendPacket(P_USER_DETAIL_INFO_REQ.CreateBuilder().SetGuid(AccountGuid).SetTargetGuid(targetGuid).SetTargetNick(nick).Build(), EPacketID.PID_USER_DETAIL_INFO_REQ);
    }

    // The lobby shows the visited player's house and characters.
    public void ResponseUserDetailInfo(Packet packet)
    {
        P_USER_DETAIL_INFO_ACK ack = ReceivePacket(P_USER_DETAIL_INFO_ACK.CreateBuilder(), packet);
        if (ack == null)
            return;

        // The as cast gives null when the current scene is not the lobby. That case takes the
        // popup even on RC_SUCCESS.
        LobbySceneManager lobby = MonoSingleton<GameManager>.Instance.CurrentScene as LobbySceneManager;
        if (ack.Result != P_USER_DETAIL_INFO_ACK.Types.EResultCode.RC_SUCCESS || lobby == null)
        {
            ShowResultWindow(packet, ack.Result);
            return;
        }

        lobby.VisitUser(ack.Nick, ack.UserInfo.CharacterListList, ack.UserInfo.HousingItemListList);
        MonoSingleton<UIManager>.Instance.OnUserInfo();
    }

    public void RequestUserDetailInvenList(uint targetGuid)
    {
        SendPacket(P_USER_DETAIL_INVEN_LIST_REQ.CreateBuilder().SetGuid(AccountGuid).SetTargetGuid(targetGuid).Build(), EPacketID.PID_USER_DETAIL_INVEN_LIST_REQ);
    }

    // The visited player's decks and characters, shown by the status window opened for the visit.
    public void ResponseUserDetailInvenList(Packet packet)
    {
        P_USER_DETAIL_INVEN_LIST_ACK ack = ReceiveSuccess(P_USER_DETAIL_INVEN_LIST_ACK.CreateBuilder(), packet, a => a.Result);
        if (ack == null)
            return;

        VisitManager visitManager = MonoSingleton<VisitManager>.Instance;
        // Clear runs before the adds, so a second visit does not mix in the previous player's
        // decks and characters.
        visitManager.Clear();
        for (int i = 0; i < ack.DeckListCount; ++i)
            visitManager.AddDeck(ack.DeckListList[i]);
        for (int i = 0; i < ack.CharacterListCount; ++i)
            visitManager.AddCharacter(ack.CharacterListList[i]);
        // A CurrentDeckId of 0 leaves DelegateTeamNum as Clear left it.
        if (ack.CurrentDeckId != 0)
            visitManager.DelegateTeamNum = ack.CurrentDeckId;

        MonoSingleton<UIManager>.Instance.StatusWindow.InitVisitStatusWindow();
    }
    #endregion
}
