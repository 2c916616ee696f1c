/*
 * Runs the client side of the story-mode exchanges, plus deck-slot purchase, character inventory
 * extension and the Facebook invitation calls. Each Request method fills a message builder, builds
 * it and hands it to SendPacket under its packet id. Each Response method decodes the packet with
 * ReceivePacket and switches on the result code: success updates the account, actor, friend, stage
 * and UI managers, and failure shows a localized message window. The stage-end request is parked
 * on NetworkManager.StoryStageEndReq before it is sent, and its response releases it on every
 * result except a database error, where it is kept so it can be sent again.
 */
using UnityEngine;
using System;

using AC;
using WelviVik;

public partial class GamePeerListener
{
    /// <summary>
    /// On success, state changes in a fixed order: ticket balance, helper choice, the six instant
    /// shop item ids, the gold charge for the buff item, gem or stamina analytics, and last the
    /// stage start itself. Most failure codes only show a message. The two deleted-friend codes
    /// also update friend data and redraw the friend area of the stage info window.
    /// </summary>
    public void ResponseStoryModeStageStart(Milerex.Network.Packet packet)
    {
        P_STORY_STAGE_START_ACK response = ReceivePacket<P_STORY_STAGE_START_ACK, P_STORY_STAGE_START_ACK.Builder>(P_STORY_STAGE_START_ACK.CreateBuilder(), packet);
        switch (response.Result)
        {
            case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_SUCCESS:
				{
					// The ticket count is overwritten with the server's value instead of being
					// decremented locally. The server's Unix timestamp for the last ticket
					// generation is converted to a DateTime through TimeManager.
					MonoSingleton<AccountManager>.Instance.SetStageCurrency(EStaminaType.EST_TICKET, response.Ticket, MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime(response.TicketLastGenTime));
					// When the ack carries no friend GUID, helper use is recorded with a zero GUID
					// and a zero time, and the champion is given a null helper.
					if(!response.HasFriendGuid)
					{
						MonoSingleton<FriendManager>.Instance.UseHelper(0, 0);
						ActorManager.Instance.Champ.SetHelperInfo(null);
					}
					else
					{
						// Helper use is recorded under the ack's friend GUID and play time on both
						// branches below, so it happens even when a tutorial helper replaces the
						// looked-up friend.
						MonoSingleton<FriendManager>.Instance.UseHelper(response.FriendGuid, response.FriendPlayTime);

						// A non-null TutorialHelper takes precedence over the friend found by the
						// ack's GUID when the champion's helper is set.
						if(MonoSingleton<FriendManager>.Instance.TutorialHelper == null) {
							ActorManager.Instance.Champ.SetHelperInfo(MonoSingleton<FriendManager>.Instance.GetFriend(response.FriendGuid));
						} else {
							ActorManager.Instance.Champ.SetHelperInfo(MonoSingleton<FriendManager>.Instance.TutorialHelper);
						}
					}

					// The six instant item ids go to the stage shop exactly as the server sent
					// them.
					StageManager.Instance.StageShopManager.ResponseItemlist(response.InstantItemId1, response.InstantItemId2, response.InstantItemId3, response.InstantItemId4
																		, response.InstantItemId5, response.InstantItemId6);

					// This gold deduction runs on every success, including when BuffItemPrice is
					// zero.
					MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GOLD, response.BuffItemPrice);

					// A positive Gem value means gems paid for the start: they are deducted and
					// logged as a cash-use event. Otherwise the stage's ConsumeStamina is logged,
					// and nothing is logged if StoryModeManager has no info for the stage id.
					if(response.Gem > 0)
					{
						MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GEM, response.Gem);
                        MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashUse.StoryMode, response.Gem);
					}
					else
					{
						StoryStageInfo tempStoryStageInfo = StageManager.Instance.StoryModeManager.GetStoryStageInfo((int)response.StageId);
						if(tempStoryStageInfo != null)
							MonoSingleton<AnalyticsManager>.Instance.ScaleEvent(tempStoryStageInfo, tempStoryStageInfo.ConsumeStamina);
					}

					// This runs last, after the ticket, helper, shop and currency updates above
					// have been applied.
					StageManager.Instance.StartStoryStage((int)response.StageId);					
				}
                break;
			// For these codes only a message is shown; no account or stage state changes.
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_INVALID_PACKET:									ShowResultWindow(StringTableId.S_INVALID_PACKET);							break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:								ShowResultWindow(StringTableId.S_DB_ERROR);									break;
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:								ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);						break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_ENOUGH_GOLD:									ShowResultWindow(StringTableId.S_NOT_ENOUGH_PRICE);							break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_ENOUGH_TICKET:								ShowResultWindow(StringTableId.S_SHORTAGE_BEENL);							break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:									ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);							break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_CLEAR_PREV_STAGE:								ShowResultWindow(StringTableId.S_NOT_CLEARED_PREV_STAGE);					break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_ENOUGH_ACCOUNT_LV:							ShowResultWindow(StringTableId.UI_STORYMODE_SHORTAGE_LEVEL);				break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_EXIST_STAGE:									ShowResultWindow(StringTableId.S_NONE_STAGE);								break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_NOT_EXIST_FRIEND:									ShowResultWindow(StringTableId.S_NOT_EXIST_FRIEND);							break;	
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_COOLTIME:											ShowResultWindow(StringTableId.S_COOLTIME);									break;
			// The friend is removed locally by the ack's FriendGuid, then the stage info window's
			// friend display is rebuilt so it no longer shows that friend.
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_DELETED_FRIEND: 
				ShowResultWindow(StringTableId.S_SEND_POINT_DELETED_FRIEND);
                MonoSingleton<FriendManager>.Instance.ResponseFriendDelete(response.FriendGuid);
                MonoSingleton<UIManager>.Instance.StageWindow.StageInfoWindow.SetFriendInfo();
                break;
			case P_STORY_STAGE_START_ACK.Types.EResultCode.RC_DELETED_FRIEND_CANNOT_USE:
				ShowResultWindow(StringTableId.S_DELETED_FRIEND_CANNOT_USE); 
				// Helper use is recorded against the current server time, converted to a Unix
				// timestamp, with false as the third argument. The friend display is then
				// refreshed.
				FriendManager.Instance.UseHelper(response.FriendGuid, TimeManager.Instance.DateTimeToUnixTimeStamp(TimeManager.Instance.GetCurrentServerTime()), false);
                MonoSingleton<UIManager>.Instance.StageWindow.StageInfoWindow.SetFriendInfo();
                break;
            // Any code not listed above gets a generic window built from the packet id and the
            // numeric result.
            default:
                {
                    ShowResultWindow(packet.PacketID, (int)response.Result);
                }
                break;
        }
    }

    /// <summary>
    /// Copies the clear result and the ids, levels and E-levels of the leader, champion and three
    /// minimons into the request, and takes the team number from AccountManager.DelegateTeamNumber.
    /// The built request is stored before sending so the retry path can find it.
    /// </summary>
    public void RequestStoryModeStageEnd(uint guid, uint stageId, bool isClear, uint clearTime, uint leaderId, uint leaderLv, uint leaderELv, uint champId, uint champLv, uint champELv
									, uint minimon1Id, uint minimon1Lv, uint minimon1ELv, uint minimon2Id, uint minimon2Lv, uint minimon2ELv, uint minimon3Id, uint minimon3Lv, uint minimon3ELv)
    {
        P_STORY_STAGE_END_REQ.Builder builder = P_STORY_STAGE_END_REQ.CreateBuilder();

        builder.SetGuid(guid);
        builder.SetStageId(stageId);
        builder.SetIsClear(isClear);
        builder.SetClearTime(clearTime);

        builder.SetLeaderId(leaderId);
        builder.SetLeaderLv(leaderLv);
		builder.SetLeaderELv(leaderELv);

		builder.SetChampId(champId);
		builder.SetChampLv(champLv);
		builder.SetChampELv(champELv);

		builder.SetMinimon1Id(minimon1Id);
		builder.SetMinimon1Lv(minimon1Lv);
		builder.SetMinimon1ELv(minimon1ELv);

		builder.SetMinimon2Id(minimon2Id);
		builder.SetMinimon2Lv(minimon2Lv);
		builder.SetMinimon2ELv(minimon2ELv);

		builder.SetMinimon3Id(minimon3Id);
		builder.SetMinimon3Lv(minimon3Lv);
		builder.SetMinimon3ELv(minimon3ELv);

		builder.SetTeamNo(MonoSingleton<AccountManager>.Instance.DelegateTeamNumber);

		P_STORY_STAGE_END_REQ req = builder.Build();

		// Stored here and cleared by ResponseStoryModeStageEnd, except after a database error
		// while retries remain.
		MonoSingleton<NetworkManager>.Instance.StoryStageEndReq = req;

		SendPacket(req, EPacketID.PID_STORY_STAGE_END_REQ);
    }

    /// <summary>
    /// Sends an already built request without storing it, so a request kept on NetworkManager from
    /// an earlier send stays in place.
    /// </summary>
    public void RequestStoryModeStageEnd(P_STORY_STAGE_END_REQ req)
    {
        SendPacket(req, EPacketID.PID_STORY_STAGE_END_REQ);
    }

    public void ResponseStoryModeStageEnd(Milerex.Network.Packet packet)
    {
        P_STORY_STAGE_END_ACK response = ReceivePacket<P_STORY_STAGE_END_ACK, P_STORY_STAGE_END_ACK.Builder>(P_STORY_STAGE_END_ACK.CreateBuilder(), packet);

		// Releases the stored request for every result except a database error. That case decides
		// below whether to keep it or drop it.
		if(response.Result != P_STORY_STAGE_END_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN)
			MonoSingleton<NetworkManager>.Instance.StoryStageEndReq = null;

        switch (response.Result)
        {
			case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_SUCCESS:
				{
					StageManager.Instance.ClearStoryStage(response);

					// Only gold and gem rewards produce analytics events. Other reward types are
					// applied by ClearStoryStage without being logged here.
					if(response.StoryStageReward.Type == ERewardType.ERT_GOLD)
					{
						MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldGain.Story, response.StoryStageReward.Id);
					}
					else if( response.StoryStageReward.Type == ERewardType.ERT_GEM )
					{
						MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashGain.StoryReward, response.StoryStageReward.Id);
					}
				}
                break;
            case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_INVALID_PACKET:
				// Every failure in this switch names GameManager's ChangeLobbyScene_Simple handler
				// on the message, unlike the stage-start errors. The one exception is the database
				// error while retries remain.
				ShowResultWindow(StringTableId.S_INVALID_PACKET, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");						break;	
           	case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
				// Retry gate: with RetryCount 0, 1 or 2, the message names NetworkManager's
				// RequestStoryModeStageEnd_ReTry handler and the stored request is kept. With 3 or
				// more, it names the lobby handler and the stored request is dropped.
				if(MonoSingleton<NetworkManager>.Instance.RetryCount < 3)
					ShowResultWindow(StringTableId.S_DB_ERROR, MonoSingleton<NetworkManager>.Instance.gameObject, "RequestStoryModeStageEnd_ReTry");
				else
				{
					ShowResultWindow(StringTableId.UI_Network_ReTryCountOver, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");
					MonoSingleton<NetworkManager>.Instance.StoryStageEndReq = null;
				}
				break;
           	case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");					break;	
            case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_NOT_EXIST_STAGE:	
				ShowResultWindow(StringTableId.S_NONE_STAGE, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");							break;	
            case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_NOT_ENOUGH_ACCOUNT_LV:	
				ShowResultWindow(StringTableId.UI_STORYMODE_SHORTAGE_LEVEL, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");			break;	 
            case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_NOT_EXIST_REWARD:	
				ShowResultWindow(StringTableId.S_NOT_DEFINE_REWARD, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");					break;	
            case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_EXCEED_GOLD:			
				ShowResultWindow(StringTableId.S_EXCEED_GOLD, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");							break;	
            case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_EXCEED_STAMINA:
				ShowResultWindow(StringTableId.S_EXCEED_HOLYWATER, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");						break;	
			case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_EXCEED_GEM:
				ShowResultWindow(StringTableId.S_EXCEED_GEM, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");							break;	
			case P_STORY_STAGE_END_ACK.Types.EResultCode.RC_NOT_EXIST_CHARACTER:
				ShowResultWindow(StringTableId.S_NONE_CHARACTER, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");						break;
			default:
            {
                // Unknown codes also get a generic window that names the lobby handler.
                ShowResultWindow(packet.PacketID, (int)response.Result, GameManager.Instance.gameObject, "ChangeLobbyScene_Simple");
            }
                break;
        
        }
    }

    /// <summary>
    /// Asks the server to grant a story character by its id.
    /// </summary>
    public void RequestStoryModeGetCharacter(uint guid, uint characterID)
	{
		P_STORY_CHARACTER_RECV_REQ.Builder builder = P_STORY_CHARACTER_RECV_REQ.CreateBuilder();
	
		builder.SetGuid(guid);
		builder.SetCharacterId(characterID);
	
		P_STORY_CHARACTER_RECV_REQ req = builder.Build();
	
		SendPacket(req, EPacketID.PID_STORY_CHARACTER_RECV_REQ);
	}


	/// <summary>
	/// On success, a default character info is built from the serial and id, added to the roster
	/// and flagged as new. If the character has StoryExInfo, each listed page is removed from the
	/// owned pages and the stage window is notified. The window is refreshed in either case.
	/// </summary>
	public void ResponseStoryModeGetCharacter(Milerex.Network.Packet packet)
	{
		P_STORY_CHARACTER_RECV_ACK response = ReceivePacket<P_STORY_CHARACTER_RECV_ACK, P_STORY_CHARACTER_RECV_ACK.Builder>(P_STORY_CHARACTER_RECV_ACK.CreateBuilder(), packet);
	
		switch (response.Result)
		{
			case P_STORY_CHARACTER_RECV_ACK.Types.EResultCode.RC_SUCCESS:
			{
				CharacterInfoWrapper tempCharacterInfo = ActorManager.Instance.GetDefaultCharacterInfo(response.CharacterSerial,response.CharacterId);
				MonoSingleton<ActorManager>.Instance.AddCharacter(tempCharacterInfo);
				MonoSingleton<ActorManager>.Instance.AddNew(tempCharacterInfo);
				StoryExInfo tempStoryExInfo = StageManager.Instance.StoryModeManager.GetStoryExInfo( response.CharacterId );
				
				if( tempStoryExInfo != null )
				{
					// Page entries are cast to uint for RemovePage, so every page listed for this
					// character is dropped, not just one.
					for(int i = 0; i < tempStoryExInfo.Page.Count; ++i)
					{
						StageManager.Instance.StoryModeManager.RemovePage((uint)tempStoryExInfo.Page[i]);	
					}
				
					UIManager.Instance.StageWindow.ResponseGetCharacter((int)response.CharacterId);
				}

				UIManager.Instance.StageWindow.RefreshWindow( true );
			}
				break;
			case P_STORY_CHARACTER_RECV_ACK.Types.EResultCode.RC_INVALID_PACKET:
				ShowResultWindow(StringTableId.S_INVALID_PACKET);						break;	
			case P_STORY_CHARACTER_RECV_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
				ShowResultWindow(StringTableId.S_DB_ERROR);								break;
			case P_STORY_CHARACTER_RECV_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);					break;	
			case P_STORY_CHARACTER_RECV_ACK.Types.EResultCode.RC_NOT_EXIST_CHARACTER:
				ShowResultWindow(StringTableId.S_NONE_CHARACTER);						break;
            case P_STORY_CHARACTER_RECV_ACK.Types.EResultCode.RC_NOT_ENOUGH_PAGE:
                ShowResultWindow(StringTableId.UI_STORYMODE_NOT_ENOUGH_PAGE); break;

			default:
			{
				ShowResultWindow(packet.PacketID, (int)response.Result);
			}
				break;
	
		}
	}

	/// <summary>
	/// A float.MaxValue cooldown is registered for this packet id on NetworkManager before the
	/// request goes out.
	/// </summary>
	public void RequestStoryModePageList(uint guid)
	{
		P_STORY_PAGE_LIST_REQ.Builder builder = P_STORY_PAGE_LIST_REQ.CreateBuilder();

		builder.SetGuid(guid);

		P_STORY_PAGE_LIST_REQ req = builder.Build();

        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_STORY_PAGE_LIST_REQ, float.MaxValue);
        
        SendPacket(req, EPacketID.PID_STORY_PAGE_LIST_REQ);
	}

	public void ResponseStoryModePageList(Milerex.Network.Packet packet)
	{
		P_STORY_PAGE_LIST_ACK response = ReceivePacket<P_STORY_PAGE_LIST_ACK, P_STORY_PAGE_LIST_ACK.Builder>(P_STORY_PAGE_LIST_ACK.CreateBuilder(), packet);

		// A null response still refreshes the stage window but leaves the owned-page set
		// untouched.
		if (response == null)
        {
             UIManager.Instance.StageWindow.RefreshWindow( true );
             return;
        }
		// Owned pages are rebuilt from scratch: cleared, then refilled only from entries with a
		// non-zero Count. For example, entries {page 5, count 2} and {page 7, count 0} leave only
		// page 5 owned.
		StageManager.Instance.StoryModeManager.ClearHavePage();
		for(int i = 0; i < response.StoryPageListCount; ++i)
		{
			if(response.StoryPageListList[i].Count == 0)
				continue;

			StageManager.Instance.StoryModeManager.AddPage(response.StoryPageListList[i].PageId);
		}

        UIManager.Instance.StageWindow.RefreshWindow( true );
	}

	
	/// <summary>
	/// Asks the server to sell one more deck (team) slot.
	/// </summary>
	public void RequestDeckSlotBuy(uint guid)
	{
		P_DECK_BUY_REQ.Builder builder = P_DECK_BUY_REQ.CreateBuilder();
	
		builder.SetGuid(guid);
	
		P_DECK_BUY_REQ req = builder.Build();
	
		SendPacket(req, EPacketID.PID_DECK_BUY_REQ);
	}

	
	public void ResponseDeckSlotBuy(Milerex.Network.Packet packet)
	{
		P_DECK_BUY_ACK response = ReceivePacket<P_DECK_BUY_ACK, P_DECK_BUY_ACK.Builder>(P_DECK_BUY_ACK.CreateBuilder(), packet);
	
		switch (response.Result)
		{
			case P_DECK_BUY_ACK.Types.EResultCode.RC_SUCCESS:
				// The deck is added only when the ack carries one. The deck count still rises by
				// one and the gem price is still deducted on every success.
				if(response.HasDeck)
					MonoSingleton<ActorManager>.Instance.TeamManager.AddDeck( response.Deck ); 

				MonoSingleton<AccountManager>.Instance.SetDeckCount(MonoSingleton<AccountManager>.Instance.HaveDeckCount+1);	
				MonoSingleton<AccountManager>.Instance.DecreaseCurrency(EPriceType.EPT_GEM, response.Price);

				// The status window is redrawn after the count and currency change, so it shows
				// the new values.
				MonoSingleton<UIManager>.Instance.StatusWindow.RefreshWindow(true);

				ShowResultWindow(StringTableId.UI_Team_AddSlot_Complete);

                MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashUse.ExtendTeamSlot, response.Price);				
				break;
		    case P_DECK_BUY_ACK.Types.EResultCode.RC_INVALID_PACKET:
				ShowResultWindow(StringTableId.S_INVALID_PACKET);						break;	
		    case P_DECK_BUY_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
				ShowResultWindow(StringTableId.S_DB_ERROR);								break;
		    case P_DECK_BUY_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);					break;	
		    case P_DECK_BUY_ACK.Types.EResultCode.RC_ACCOUNT_LEVEL_LIMIT:		
				ShowResultWindow(StringTableId.UI_AccountReward_BuyTeamSlot);			break;	
		    case P_DECK_BUY_ACK.Types.EResultCode.RC_DECK_MAX:			
				ShowResultWindow(StringTableId.UI_Cannot_Buy_Deck_In_Max);				break;	
		    case P_DECK_BUY_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:	
				ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);						break;	
            default:
            {
                ShowResultWindow(packet.PacketID, (int)response.Result);
            }
                break;
       
		}

	}

	
	/// <summary>
	/// Requests a character inventory extension; the id is sent as given.
	/// </summary>
	public void RequestCharacterInvenExtend(uint guid, uint id)
	{
		P_CHARACTER_INVEN_EXTEND_REQ.Builder builder = P_CHARACTER_INVEN_EXTEND_REQ.CreateBuilder();
	
		builder.SetGuid(guid);
		builder.SetId(id);
	
		P_CHARACTER_INVEN_EXTEND_REQ req = builder.Build();
	
		SendPacket(req, EPacketID.PID_CHARACTER_INVEN_EXTEND_REQ);
	}

	
	public void ResponseCharacterInvenExtend(Milerex.Network.Packet packet)
	{
		P_CHARACTER_INVEN_EXTEND_ACK response = ReceivePacket<P_CHARACTER_INVEN_EXTEND_ACK, P_CHARACTER_INVEN_EXTEND_ACK.Builder>(P_CHARACTER_INVEN_EXTEND_ACK.CreateBuilder(), packet);
	
		switch (response.Result)
		{
			// On success, the inventory size is increased and the price is deducted in the
			// currency type the ack reports. Analytics fire only for gold or gem, each under its
			// own event kind.
			case P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_SUCCESS:
				MonoSingleton<AccountManager>.Instance.IncreaseCharacterInventory();
				MonoSingleton<AccountManager>.Instance.DecreaseCurrency(response.PriceType, response.Price);

				MonoSingleton<UIManager>.Instance.StatusWindow.RefreshWindow(true);

				ShowResultWindow(StringTableId.UI_Team_Buy_Inventory_Complete);
                if(response.PriceType == WelviVik.EPriceType.EPT_GOLD)
                {
                    MonoSingleton<AnalyticsManager>.Instance.GoldEvent(AnalyticsManager.GoldUse.ExtendInventory, response.Price);
                }
                else if(response.PriceType == WelviVik.EPriceType.EPT_GEM)
                {
                    MonoSingleton<AnalyticsManager>.Instance.CashEvent(AnalyticsManager.CashUse.ExtendInventory, response.Price);
                }
				break;
		    case P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_INVALID_PACKET:
				ShowResultWindow(StringTableId.S_INVALID_PACKET);						break;	
		    case P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_DB_ERROR_RETAY_AGAIN:
				ShowResultWindow(StringTableId.S_DB_ERROR);								break;
		    case P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_NOT_EXIST_ACCOUNT:
				ShowResultWindow(StringTableId.S_NOT_EXIST_ACCOUNT);					break;	
		    case P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_INVALID_ID:			
				ShowResultWindow(StringTableId.UI_Inventory_Invalid_Info);				break;	
		    case P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_NOT_ENOUGH_PRICE:	
				ShowResultWindow(StringTableId.S_SHORTAGE_MONEY);						break;	
		    case P_CHARACTER_INVEN_EXTEND_ACK.Types.EResultCode.RC_INVALID_INVEN_COUNT:	
				ShowResultWindow(StringTableId.UI_Inventory_Invalid_Count);				break;	
            default:
            {
                ShowResultWindow(packet.PacketID, (int)response.Result);
            }
                break;
		
		}
	}

    #region Facebook Relation

    /// <summary>
    /// Requests the list of Facebook nicknames this account has already invited.
    /// </summary>
    public void RequestFacebookInvitationList(uint guid)
    {
        P_FACEBOOK_INVITATION_LIST_REQ.Builder builder = P_FACEBOOK_INVITATION_LIST_REQ.CreateBuilder();

        builder.SetGuid(guid);

        P_FACEBOOK_INVITATION_LIST_REQ req = builder.Build();

        SendPacket(req, EPacketID.PID_FACEBOOK_INVITATION_LIST_REQ);
    }

    public void ResponseFacebookInvitationList(Milerex.Network.Packet packet)
    {
        P_FACEBOOK_INVITATION_LIST_ACK response = ReceivePacket<P_FACEBOOK_INVITATION_LIST_ACK, P_FACEBOOK_INVITATION_LIST_ACK.Builder>(P_FACEBOOK_INVITATION_LIST_ACK.CreateBuilder(), packet);
        // A null response returns before any nickname is added and before the cooldown is set.
        if (null == response)
            return;

        for (int i = 0; i < response.FacebookNickListCount; ++i)
        {
            // Each nickname is passed to FriendManager in the order the server listed them.
            FriendManager.Instance.AddFacebookInvitedFriend(response.FacebookNickListList[i]);
        }

        // The float.MaxValue cooldown for the list request is set only here, after a decoded
        // response has been handled.
        MonoSingleton<NetworkManager>.Instance.SetPacketCool(EPacketID.PID_FACEBOOK_INVITATION_LIST_REQ, float.MaxValue);
    }

    /// <summary>
    /// Sends an invitation to the Facebook user named by nick; the nickname is sent as given.
    /// </summary>
    public void RequestFacebookInviteFriend(uint guid, string nick)
    {
        P_FACEBOOK_INVITE_REQ.Builder builder = P_FACEBOOK_INVITE_REQ.CreateBuilder();

        builder.SetGuid(guid);
        builder.SetFacebookNick(nick);

        P_FACEBOOK_INVITE_REQ req = builder.Build();

        SendPacket(req, EPacketID.PID_FACEBOOK_INVITE_REQ);
    }

    #endregion

}
