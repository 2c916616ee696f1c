/*
 * Runs one group of client-server exchanges for the game client: Facebook invites, a guest account
 * change, item composing with cubes, a daily reset check, evolution stones and a seed-and-cookie
 * check. Each Request method fills a message builder, usually with the player's guid, and sends it
 * under its packet ID. The matching Response method parses the reply with ReceivePacket. On
 * success it changes the state held by the MonoSingleton managers (items, cubes, currency,
 * friends, evolution stones) and then notifies a UI window. Failure codes map to string-table
 * messages through ShowResultWindow, and codes without their own case show the packet ID with the
 * numeric result. Client state changes only after a reply arrives, so each Request must be
 * followed by its Response before the managers reflect the result.
 */
using AC;
using Milerex.Network;

public partial class GamePeerListener : UnityPeerListener
{
    /// <summary>
    /// Handles the Facebook invite reply. On success the invited nickname is recorded, an optional
    /// reward is granted, and the Facebook friend list is redrawn. Every other listed code only
    /// shows its own message.
    /// </summary>
    public void ResponseFacebookInviteFriend(Packet packet)
    {
        P_FACEBOOK_INVITE_ACK ack = ReceivePacket(P_FACEBOOK_INVITE_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_SUCCESS:
                MonoSingleton<FriendManager>.Instance.AddFacebookInvitedFriend(ack.FacebookNick);
                // HasRewardCount checks whether the optional field was sent. A missing count and a
                // count of 0 both lead to the plain invite-complete message, so ReceiveReward is
                // called only with a non-zero count, such as 5, cast to the reward type the server
                // names.
                if (ack.HasRewardCount && ack.RewardCount != 0)
                {
                    MonoSingleton<AccountManager>.Instance.ReceiveReward((WelviVik.ERewardType)ack.RewardType, ack.RewardCount);
                    this.ShowResultWindow(StringTableId.UI_Facebook_Accept_Reward);
                }
                else
                    this.ShowResultWindow(StringTableId.UI_InviteComplete);

                // The list is refreshed in Facebook mode and then its grid is updated. Both steps
                // run after AddFacebookInvitedFriend, so the redraw can read the nickname recorded
                // above.
                MonoSingleton<UIManager>.Instance.FriendsWindow.RefreshWindow(FriendsWindow.Mode.FacebookFriendList, false);
                MonoSingleton<UIManager>.Instance.FriendsWindow.UpdateFacebookGrid();
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_INVALID_PACKET:
                this.ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                this.ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                this.ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_ALREADY_INVITE:
                this.ShowResultWindow(StringTableId.UI_Facebook_Already_Invite);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_NOT_EXIST_REWARD:
                this.ShowResultWindow(StringTableId.S_NOT_EXIST_PROMOTION_GIFT);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_EXCEED_GOLD:
                this.ShowResultWindow(StringTableId.S_EXCEED_GOLD);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_EXCEED_GEM:
                this.ShowResultWindow(StringTableId.S_EXCEED_GEM);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_EXCEED_FRIEND_POINT:
                this.ShowResultWindow(StringTableId.S_EXCEED_FRIENDSHIP_POINT);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_EXCEED_STAMINA:
                this.ShowResultWindow(StringTableId.S_EXCEED_HOLYWATER);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_EXCEED_TICKET:
                this.ShowResultWindow(StringTableId.S_EXCEED_SCALE);
                break;
            case P_FACEBOOK_INVITE_ACK.Types.EResultCode.RC_INVITE_FULL:
                this.ShowResultWindow(StringTableId.UI_Facebook_Invite_Count_Full);
                break;
            // Any result code without its own case reaches this branch, which builds the message
            // from the packet ID and the code's integer value instead of a string-table entry.
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }
    }

    // 로그인 유저계정 전환 보상
    public void RequestJoinSeltariaAccountReward(uint guid)
    {
        // Sends only the guid. The reply is handled by ResponseJoinSeltariaAccountReward, which
        // reads no result code.
        P_ACCOUNT_GUEST_CHANGE_REQ.Builder requestBuilder = P_ACCOUNT_GUEST_CHANGE_REQ.CreateBuilder();

        requestBuilder.SetGuid(guid);

        P_ACCOUNT_GUEST_CHANGE_REQ request = requestBuilder.Build();

        SendPacket(request, EPacketID.PID_ACCOUNT_GUEST_CHANGE_REQ);
    }
    public void ResponseJoinSeltariaAccountReward(Packet packet)
    {
        P_ACCOUNT_GUEST_CHANGE_ACK ack = ReceivePacket(P_ACCOUNT_GUEST_CHANGE_ACK.CreateBuilder(), packet);

        // A reply that fails to parse leaves the flag untouched. Any parsed reply sets
        // IsAccountChange to true, whatever its contents.
        if (null == ack)
            return;

        MonoSingleton<AchievementManager>.Instance.IsAccountChange = true;
    }

    // 아이템 합성(큐브 플레이)
    public void RequestItemCompose(uint guid, ulong itemSerial1, ulong itemSerial2)
    {
        // Sends the two item serials to be composed. The server picks the resulting item and
        // reports the cubes and gold it used.
        P_ITEM_COMPOSE_REQ.Builder requestBuilder = P_ITEM_COMPOSE_REQ.CreateBuilder();

        requestBuilder.SetGuid(guid);
        requestBuilder.SetItem1Serial(itemSerial1);
        requestBuilder.SetItem2Serial(itemSerial2);

        P_ITEM_COMPOSE_REQ request = requestBuilder.Build();

        SendPacket(request, EPacketID.PID_ITEM_COMPOSE_REQ);
    }
    public void ResponseItemCompose(Packet packet)
    {
        P_ITEM_COMPOSE_ACK ack = ReceivePacket(P_ITEM_COMPOSE_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            // Success path: both source serials are removed, a default item is built from the new
            // serial and id and added, it is marked as new, the used cube counts and the gold
            // price are deducted exactly as the server reports them, and the status window gets
            // the new serial.
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_SUCCESS:
                //큐브 삭제
                MonoSingleton<ItemManager>.Instance.RemoveItem(ack.Item1Serial);
                MonoSingleton<ItemManager>.Instance.RemoveItem(ack.Item2Serial);

                //큐브 추가
                MonoSingleton<ItemManager>.Instance.AddItem(
                    MonoSingleton<ItemManager>.Instance.GetDefaultItem(ack.NewItemSerial, ack.NewItemId, 0, 0));

                //New 정보 저장
                MonoSingleton<ItemManager>.Instance.AddNew(ack.NewItemSerial);

                //재료 큐브 갯수 감소, 재료 P,U 갯수 감소
                MonoSingleton<CubeManager>.Instance.DelCube(ack.UsedCubeCount, ack.UsedPCubeCount, ack.UsedUCubeCount);

                //가격만큼 골드 감소
                MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GOLD, ack.Price);

                MonoSingleton<UIManager>.Instance.StatusWindow.ResponseCubePlay(ack.NewItemSerial);
                // Returning here skips the ResponseCubePlay(0) call at the end, which is meant
                // only for failures.
                return;

            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_INVALID_PACKET:
                this.ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                this.ShowResultWindow(StringTableId.S_DB_ERROR);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                this.ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_OWN_ITEM:
                this.ShowResultWindow(StringTableId.S_NOT_OWN_ITEM);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_SAME_EQUIP_POS:
                this.ShowResultWindow(StringTableId.UI_Cube_NotSameEquipType);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_EXIST_ITEM:
                this.ShowResultWindow(StringTableId.S_NONE_ITEM);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_EXIST_GRADE:
                this.ShowResultWindow(StringTableId.UI_Cube_NotExistGrade);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                this.ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_SAME_GRADE:
                this.ShowResultWindow(StringTableId.UI_Cube_NotSameGrade);
                break;
            case P_ITEM_COMPOSE_ACK.Types.EResultCode.RC_NOT_ENOUGH_CUBE:
                this.ShowResultWindow(StringTableId.S_NOT_ENOUGH_CUBE);
                break;
            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }

        // Reached by every non-success code after its message is shown. Passing serial 0 instead
        // of a new item serial tells the status window that no item was produced.
        MonoSingleton<UIManager>.Instance.StatusWindow.ResponseCubePlay(0);
    }

    // daily contents refresh
    public void RequestDailyContentsIsReseted(uint guid)
    {
        // Asks the server whether daily contents have been reset, sending only the guid.
        P_ACHIEVEMENT_IS_DAILY_INIT_REQ.Builder builder = P_ACHIEVEMENT_IS_DAILY_INIT_REQ.CreateBuilder();
        builder.SetGuid(guid);
        P_ACHIEVEMENT_IS_DAILY_INIT_REQ request = builder.Build();

        SendPacket(request, EPacketID.PID_ACHIEVEMENT_IS_DAILY_INIT_REQ);
    }
    public void ResponseDailyContentsIsReseted(Packet packet)
    {
        P_ACHIEVEMENT_IS_DAILY_INIT_ACK response = ReceivePacket(P_ACHIEVEMENT_IS_DAILY_INIT_ACK.CreateBuilder(), packet);

        // Only an IsInit value of exactly 1 triggers the reset. A value of 0 or any other number
        // leaves the daily contents as they are.
        if (response.IsInit == 1)
            MonoSingleton<TimeManager>.Instance.ResetDailyContents();
    }

    // 진화석 리스트 Request!!
    public void RequestEvolutionStoneList(uint guid)
    {
        P_EVOLUTIONSTONE_LIST_REQ.Builder builder = P_EVOLUTIONSTONE_LIST_REQ.CreateBuilder();
        builder.SetGuid(guid);
        P_EVOLUTIONSTONE_LIST_REQ request = builder.Build();

        SendPacket(request, EPacketID.PID_EVOLUTIONSTONE_LIST_REQ);
    }

    // 진화석 리스트 Response!!
    public void ResponseEvolutionStoneList(Packet packet)
    {
        // Rebuilds the evolution stone state from the list reply. Stone entries, the mutant bonus
        // rate and the five element counts are all overwritten from the packet.
        P_EVOLUTIONSTONE_LIST_ACK ack = ReceivePacket(P_EVOLUTIONSTONE_LIST_ACK.CreateBuilder(), packet);

        if (null != ack)
        {
            // InitEvoStoneList runs before any AddEvoStone call, so the entries that follow come
            // only from this reply. An empty list therefore leaves the manager with just the reset
            // state.
            MonoSingleton<EvoStoneManager>.Instance.InitEvoStoneList();

            for (int i = 0; i < ack.EvolutionStoneListCount; ++i)
                MonoSingleton<EvoStoneManager>.Instance.AddEvoStone(ack.EvolutionStoneListList[i]);

            // The packet's water counts go into the manager's Spirit properties. The ice water
            // count feeds IceSpiritCount, and the other four follow the same element pairing.
            MonoSingleton<EvoStoneManager>.Instance.MutantBonusRate = ack.MutantBonusRate;
            MonoSingleton<EvoStoneManager>.Instance.NatureSpiritCount = ack.NatureWaterCount;
            MonoSingleton<EvoStoneManager>.Instance.IceSpiritCount = ack.IceWaterCount;
            MonoSingleton<EvoStoneManager>.Instance.DarkSpiritCount = ack.DarkWaterCount;
            MonoSingleton<EvoStoneManager>.Instance.LightSpiritCount = ack.LightWaterCount;
            MonoSingleton<EvoStoneManager>.Instance.FireSpiritCount = ack.FireWaterCount;
        }

        // Sets the list request's cooldown to float.MaxValue. This runs even when the reply did
        // not parse.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_EVOLUTIONSTONE_LIST_REQ, float.MaxValue);
    }

    // 진화석 강화!!
    public void RequestEvolutionStoneUpgrade(uint guid, uint srcID, uint desID)
    {
        // Sends the source and destination stone ids for an upgrade paid in gold.
        P_EVOLUTIONSTONE_UPGRADE_REQ.Builder builder = P_EVOLUTIONSTONE_UPGRADE_REQ.CreateBuilder();

        builder.SetGuid(guid);
        builder.SetSrcId(srcID);
        builder.SetDestId(desID);

        P_EVOLUTIONSTONE_UPGRADE_REQ request = builder.Build();

        SendPacket(request, EPacketID.PID_EVOLUTIONSTONE_UPGRADE_REQ);
    }
    public void ResponseEvolutionStoneUpgrade(Packet packet)
    {
        P_EVOLUTIONSTONE_UPGRADE_ACK ack = ReceivePacket(P_EVOLUTIONSTONE_UPGRADE_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            // On success, two stones of SrcId are removed and one of DestId is added. For example,
            // holding 3 source stones leaves 1 source stone plus 1 new stone. Then the gold price
            // is deducted and the window is told the DestId.
            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_SUCCESS:
                //원래 있던 재료 석판은 제거하고 새로운 석판을 추가합니다
                MonoSingleton<EvoStoneManager>.Instance.RemoveEvoStone(ack.SrcId, 2);
                MonoSingleton<EvoStoneManager>.Instance.AddEvoStone(ack.DestId, 1);

                MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GOLD, ack.Price);

                MonoSingleton<UIManager>.Instance.StatusWindow.EvoStoneWindow.ResponseReinforceEvoStone((int)ack.DestId);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_INVALID_PACKET:
                this.ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                this.ShowResultWindow(StringTableId.S_DB_ERROR);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                this.ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_OWN_EVOLUTIONSTONE:
                this.ShowResultWindow(StringTableId.UI_EvoStone_NotOwn);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_ENOUGH_EVOLUTIONSTONE:
                this.ShowResultWindow(StringTableId.UI_EvoStone_NotEnough);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_EXIST_EVOLUTIONSTONE:
                this.ShowResultWindow(StringTableId.UI_EvoStone_NotExist);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_INVALID_ATTRIBUTE:
                this.ShowResultWindow(StringTableId.UI_EvoStone_NotEqualsAttribute);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_INVALID_GRADE:
                this.ShowResultWindow(StringTableId.S_CANNOT_COMPOSE_GRADE);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                this.ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_ACK.Types.EResultCode.RC_NOT_EXIST_PRICE:
                this.ShowResultWindow(StringTableId.S_NOT_EXIST_PRICE);
                break;

            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }

        // Runs for every result code, not only success. The source stone's info is looked up by
        // SrcId, and when its grade is Unique the stored MutantBonusRate is replaced by the value
        // in the reply.
        if (null != ack)
        {
            var src = MonoSingleton<EvoStoneManager>.Instance.GetEvoStoneInfo((int)ack.SrcId);

            if (null != src)
            {
                if (src.Grade == ItemManager.Grade.Unique)
                    MonoSingleton<EvoStoneManager>.Instance.MutantBonusRate = ack.MutantBonusRate;
            }
        }

        // The status window's Block is hidden after every reply, success or failure, so the window
        // does not stay blocked after an upgrade attempt.
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(false);
    }

    /// <summary>
    /// Sends the same three fields as the normal upgrade under the retry packet ID. Its reply
    /// charges gems instead of gold.
    /// </summary>
    public void RequestEvolutionStone_UpgradeRetry(uint guid, uint srcId, uint desId)
    {
        P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ.Builder builder = P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ.CreateBuilder();

        builder.SetGuid(guid);
        builder.SetSrcId(srcId);
        builder.SetDestId(desId);

        P_EVOLUTIONSTONE_UPGRADE_RETRY_REQ request = builder.Build();

        SendPacket(request, EPacketID.PID_EVOLUTIONSTONE_UPGRADE_RETRY_REQ);
    }
    public void ResponseEvolutionStone_UpgradeRetry(Packet packet)
    {
        P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK ack = ReceivePacket(P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_SUCCESS:
                // The retry price is taken in gems. The normal upgrade reply deducts gold.
                MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GEM, ack.Price);

                // Grade5에서 합성했을 경우 DestId를 추가하고 Grade5Id를 제거한다!
                if (ack.Grade5Id != 0)
                {
                    // The inventory changes only when Grade5Id is non-zero: one DestId stone is
                    // added and one Grade5Id stone is removed. When Grade5Id is 0, only gems are
                    // charged and the window is still told the DestId.
                    MonoSingleton<EvoStoneManager>.Instance.AddEvoStone(ack.DestId, 1);
                    MonoSingleton<EvoStoneManager>.Instance.RemoveEvoStone(ack.Grade5Id, 1);
                }

                MonoSingleton<UIManager>.Instance.StatusWindow.EvoStoneWindow.ResponseReinforceEvoStone((int)ack.DestId);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_INVALID_PACKET:
                this.ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                this.ShowResultWindow(StringTableId.S_DB_ERROR);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                this.ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                this.ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_TIMEOUT:
                this.ShowResultWindow(StringTableId.UI_SoulStone_Recombine_TimeOut);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_RETRY_ACK.Types.EResultCode.RC_INVALID_EVOLUTIONSTONE:
                this.ShowResultWindow(StringTableId.UI_Invalid_EvoStone_Material);
                break;

            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }

        // As in the normal upgrade, Block is hidden for every result code.
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(false);
    }

    // 진화석 정령 강화.
    public void RequestEvolutionStoneMutantUpgrade(uint guid, uint srcId, uint desId)
    {
        // Sends source and destination ids for the spirit upgrade. Its reply uses gold, source
        // stones and one element's water.
        P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ.Builder builder = P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ.CreateBuilder();

        builder.SetGuid(guid);
        builder.SetSrcId(srcId);
        builder.SetDestId(desId);

        P_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ request = builder.Build();

        SendPacket(request, EPacketID.PID_EVOLUTIONSTONE_UPGRADE_MUTANT_REQ);
    }
    public void ResponseEvolutionStoneMutantUpgrade(Packet packet)
    {
        P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK ack = ReceivePacket(P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.CreateBuilder(), packet);

        switch (ack.Result)
        {
            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_SUCCESS:
                MonoSingleton<AccountManager>.Instance.DecreaseCurrency(WelviVik.EPriceType.EPT_GOLD, ack.Price);
                // The number of source stones removed comes from the client constant
                // EvoStoneWindow.NeedMaterialCount, not from the packet. Only the price and water
                // count are taken from the server.
                MonoSingleton<EvoStoneManager>.Instance.RemoveEvoStone(ack.SrcId, EvoStoneWindow.NeedMaterialCount);
                MonoSingleton<EvoStoneManager>.Instance.AddEvoStone(ack.DestId, 1);

                // The reward lookup works only as a check that WaterId names a known reward type.
                // If it returns null, the stones still change but no spirit count is reduced.
                RewardInfo spirit = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo((WelviVik.ERewardType)ack.WaterId);
                if (null != spirit)
                {
                    // Maps WaterId to an attribute: nature water maps to Nature, ice to Cold, dark
                    // to Dark and light to Light. Any other id, fire water included, falls through
                    // to Fire. WaterCount of that spirit is then removed.
                    MonoSingleton<EvoStoneManager>.Instance.RemoveSpirit
                        (
                        ack.WaterId == (uint)WelviVik.ERewardType.ERT_NATURE_WATER ? Constants.AttributeType.Nature :
                        ack.WaterId == (uint)WelviVik.ERewardType.ERT_ICE_WATER ? Constants.AttributeType.Cold :
                        ack.WaterId == (uint)WelviVik.ERewardType.ERT_DARK_WATER ? Constants.AttributeType.Dark :
                        ack.WaterId == (uint)WelviVik.ERewardType.ERT_LIGHT_WATER ? Constants.AttributeType.Light :
                                              Constants.AttributeType.Fire,
                        ack.WaterCount
                        );
                }

                // The window gets the DestId through the spirit-specific callback, not the one
                // used by the plain upgrade.
                MonoSingleton<UIManager>.Instance.StatusWindow.EvoStoneWindow.ResponseReinforceEvoStoneSpirit((int)ack.DestId);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_INVALID_PACKET:
                this.ShowResultWindow(StringTableId.S_INVALID_PACKET);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
                this.ShowResultWindow(StringTableId.S_DB_ERROR);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
                this.ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_NOT_ENOUGH_WATER:
                this.ShowResultWindow(StringTableId.UI_Shortage_Spirit);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_NOT_OWN_EVOLUTIONSTONE:
                this.ShowResultWindow(StringTableId.UI_EvoStone_NotOwn);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_NOT_ENOUGH_EVOLUTIONSTONE:
                this.ShowResultWindow(StringTableId.UI_EvolutionMutantShortageEvoStone);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_INVALID_GRADE:
                this.ShowResultWindow(StringTableId.S_CANNOT_COMPOSE_GRADE);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_NOT_EXIST_EVOLUTIONSTONE:
                this.ShowResultWindow(StringTableId.UI_EvoStone_NotExist);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_INVALID_ATTRIBUTE:
                this.ShowResultWindow(StringTableId.S_INVALID_ATTRIBUTE);
                break;

            case P_EVOLUTIONSTONE_UPGRADE_MUTANT_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:
                this.ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);
                break;

            default:
                ShowResultWindow(packet.PacketID, (int)ack.Result);
                break;
        }

        // Block is hidden before the failure callback below, so that callback runs with the window
        // already unblocked.
        MonoSingleton<UIManager>.Instance.StatusWindow.Block.SetActive(false);

        // Any result whose integer value is non-zero also calls ResponseReinforceFailed, after its
        // error message has been shown.
        if (0 != (int)ack.Result)
            MonoSingleton<UIManager>.Instance.StatusWindow.EvoStoneWindow.ResponseReinforceFailed();
    }
    #region XIGNCODE

    /// <summary>
    /// Sends an empty request with no guid to ask the server for a seed.
    /// </summary>
    public void RequestXigncodeSeed()
    {
        P_GXS_REQ.Builder builder = P_GXS_REQ.CreateBuilder();
        P_GXS_REQ request = builder.Build();

        SendPacket(request, EPacketID.PID_GXS_REQ);
    }

    public void ResponseXigncodeSeed(Packet packet)
    {
        P_GXS_ACK ack = ReceivePacket(P_GXS_ACK.CreateBuilder(), packet);

        // The seed string from the reply is passed unchanged to AndroidManager.
        AndroidManager.GetInstance().SendXigncodeSeed(ack.XS);
    }

    public void RequestXigncodeCookie(string cookie)
    {
        P_CXC_REQ.Builder builder = P_CXC_REQ.CreateBuilder();
        // The cookie is assigned through the builder's XC property instead of a Set method, then
        // built and sent.
        builder.XC = cookie;
        P_CXC_REQ request = builder.Build();

        SendPacket(request, EPacketID.PID_CXC_REQ);
    }

    public void ResponseXigncodeCookie(Packet packet)
    {
        P_CXC_ACK ack = ReceivePacket(P_CXC_ACK.CreateBuilder(), packet);

        // A successful check does nothing. Any code other than success or failure is ignored,
        // since there is no default branch.
        switch (ack.Result)
        {
            case P_CXC_ACK.Types.EResultCode.RC_SUCCESS:
                break;

            case P_CXC_ACK.Types.EResultCode.RC_FAIL:
                // On failure a network popup opens with an OK type, the GameManager's object as
                // its target and "Quit" as its text, so the player is offered only a way to leave
                // the game.
                MonoSingleton<UIManager>.Instance.PopupNetworkWindow.Open(
                    "Detect repackaged apk",
                    PopupWindow.PopupType.OK,
                    MonoSingleton<GameManager>.Instance.gameObject,
                    "Quit",
                    "Quit",
                    null,
                    "symbol_system");
                break;
        }
    }

    #endregion
}
