/*
 * Serves as the client's single entry point to two TCP peers, a game peer and a chat peer, each
 * wrapped by a listener object. Init creates the listeners, and PeerListenerInit configures them
 * and starts connecting. Almost every public Request method passes straight through to one
 * listener, and many fill in the account guid or nickname from AccountManager so callers need not.
 * Shared state includes a per-language chat channel table, a per-packet cooldown map that gates
 * repeated list and info requests, and the last end-of-content request of each kind, kept for
 * resending with one shared retry counter. Init has to run before the other members, because both
 * listeners and the channel table are set up there.
 */
using System;
using UnityEngine;
using System.Timers;
using System.Collections.Generic;

/// <summary>
/// implment Network between chat(cocos2dex-X tcp) server
/// </summary>
public class NetworkManager : MonoSingleton<NetworkManager>
{
    /// <summary>
    /// Inclusive range of server-side chat channel ids for one language. Init fills one entry per
    /// language index, each spanning 500 ids. Every channel conversion and validity check reads the
    /// entry for the current SettingManager language.
    /// </summary>
    public struct ChatChannelInfoByLanguage
    {
        public int MinChannelID;
        public int MaxChannelID;

        public ChatChannelInfoByLanguage(int minChannelID, int maxChannelID)
        {
            MinChannelID = minChannelID;
            MaxChannelID = maxChannelID;
        }
    }

    /// <summary>
    /// Compile-time constant selecting the Live entry of Server. Being const, its value is inlined
    /// wherever it is read and cannot change at run time.
    /// </summary>
    public const NetworkManager.Server ServerKind = Server.Live;

    /// <summary>
    /// Selects one of the two peers. Count is a sentinel after the real kinds: Connect does nothing
    /// for it and IsConnected returns false.
    /// </summary>
    public enum PeerType
    {
        Game = 0,
        Chat,
        Count
    }
    
    public enum Server
    {
        Alpha = 0,  // 개발자서버(VAS 14)
        Beta,    // QA서버용
        Live,    // 라이브서버
        InHouseTest1, // 인하우스 테스트1 서버 11 , 12 , 13 평준화  대표테스트서버 14
		QA,	
    }


    /// <summary>
    /// Cooldown record for one packet id, stored in m_mapPacketCool. CoolEndTime is an absolute
    /// time on TimeManager's real-time clock, not a duration. The ID initializer is overwritten by
    /// SetPacketCool with the key the record is stored under.
    /// </summary>
    public class PacketCool
    {
        public AC.EPacketID ID = AC.EPacketID.PID_SERVER_NOTICE_LIST_REQ;
        public float CoolEndTime;
    }

	
	private bool m_IsReview = false;

	public bool IsReview
	{
		get{return m_IsReview;}
		set{m_IsReview = value;}
	}

	/// <summary>
	/// Game server host read by PeerListenerInit. It only takes effect when set before that call
	/// and when ChatAddress is also non-empty; otherwise built-in hosts are used for both peers.
	/// </summary>
	string m_GameAddress = string.Empty;
	public string GameAddress
	{
		get{return m_GameAddress;}
		set{m_GameAddress = value;}
	}

	/// <summary>
	/// Chat server host, paired with GameAddress: if this is empty, PeerListenerInit ignores both
	/// addresses.
	/// </summary>
	string m_ChatAddress = string.Empty;
	public string ChatAddress
	{
		get{return m_ChatAddress;}
		set{m_ChatAddress = value;}
	}
	
	/// <summary>
	/// Listener for the game peer, created in Init and null before it. IsLogin guards against the
	/// null, but most other members do not. Nearly every Request method forwards to it.
	/// </summary>
	GamePeerListener			m_GamePeerListener;      // communicationManager
    /// <summary>
    /// Listener for the chat peer, created alongside the game listener in Init. Channel, guild chat
    /// and gain messages go through it.
    /// </summary>
    ChatPeerListener            m_ChatPeerListener;

    /// <summary>
    /// Indexed by the integer value of SettingManager's Language, so that value must lie in 0..4 or
    /// every lookup throws IndexOutOfRangeException. The entries are assigned in Init.
    /// </summary>
    private ChatChannelInfoByLanguage[] m_ChatChannelInfoByLanguage = new ChatChannelInfoByLanguage[5];

    public bool LoginAvailable { get; private set; }

    /// <summary>
    /// Cleared by Init and by OnClickReconnect; no member shown here sets it to true.
    /// </summary>
    public bool IsShowReconnectPopup { get; set; } // 팝업 이중 체크를 막기 위해 사용

    // ChatServer 설정 (외부에서 알수 없게 하고 GET으로 돌려준다..)
    private uint m_ChannelID;

	/// <summary>
	/// Server-side chat channel id. Assigning it also recomputes ChannelIDInLanguage through
	/// ConvertChannelIDToUI using the language current at that moment, so the two match only while
	/// the language stays the same. For example, setting 1003 while the language index is 2 (range
	/// 1001..1500) gives ChannelIDInLanguage 3.
	/// </summary>
	public uint ChannelID
	{
		get 
		{	return m_ChannelID; }
		
		set 
		{
			m_ChannelID = value;
			ChannelIDInLanguage = ConvertChannelIDToUI(m_ChannelID);
		}
	}
	
	/// <summary>
	/// One-based position of ChannelID within the current language's range, for display. Only the
	/// ChannelID setter writes it.
	/// </summary>
	public uint ChannelIDInLanguage { get; private set; }

    /// <summary>
    /// Maps a server channel id to its one-based number inside the current language's range by
    /// subtracting that range's MinChannelID and adding one. With language index 1 (501..1000), id
    /// 503 gives 503 - 501 + 1 = 3. Mixing uint and int makes the arithmetic happen in long before
    /// the cast back to uint. The input is expected to lie inside the language's range.
    /// </summary>
    public uint ConvertChannelIDToUI(uint channelID)
    {
        return (uint)((channelID - m_ChatChannelInfoByLanguage[(int)MonoSingleton<SettingManager>.Instance.Language].MinChannelID) + 1);
    }

    /// <summary>
    /// Inverse of ConvertChannelIDToUI, computed as MinChannelID + number - 1. With language index
    /// 1, UI number 3 gives 501 + 3 - 1 = 503, so converting back and forth round-trips for numbers
    /// 1..500.
    /// </summary>
    public uint ConvertChannelIDToServer(uint channelID)
    {
        return (uint)(m_ChatChannelInfoByLanguage[(int)MonoSingleton<SettingManager>.Instance.Language].MinChannelID + channelID - 1);
    }
	/// <summary>
	/// Checks a server-side id against the current language's range, with both bounds inclusive.
	/// For language index 0, ids 1 and 500 pass while 0 and 501 fail. Comparing uint with int
	/// promotes both to long, so large uint values are compared as they are rather than wrapping.
	/// </summary>
	public bool IsValidChannelID(uint channelID)
	{
		ChatChannelInfoByLanguage info = m_ChatChannelInfoByLanguage[(int)MonoSingleton<SettingManager>.Instance.Language];

		if( channelID < info.MinChannelID)
		{
			return false;
		}

		if( channelID > info.MaxChannelID)
		{
			return false;
		}

		return true;
	}

    /// <summary>
    /// Picks a random server-side channel id for the current language through RandomManager.Range,
    /// passing MaxChannelID + 1 as the upper argument (501 for index 0). The result is a server id,
    /// not a UI number; Init stores it through the ChannelID setter.
    /// </summary>
    public uint ComputeChannelID()
    {
        int iIndex = (int)MonoSingleton<SettingManager>.Instance.Language;

        return (uint)(MonoSingleton<RandomManager>.Instance.Range(m_ChatChannelInfoByLanguage[iIndex].MinChannelID, m_ChatChannelInfoByLanguage[iIndex].MaxChannelID + 1));
    }

    /// <summary>
    /// Asks the chat listener to move from the current m_ChannelID to a fresh random id in whatever
    /// language is set when this runs. It does not assign ChannelID, so the stored id and
    /// ChannelIDInLanguage keep their old values until something else updates them.
    /// </summary>
    public void ChangeLanguage()
    {
        RequestChannelChatChange(m_ChannelID, ComputeChannelID());
    }

    /// <summary>
    /// Shared by all six end-request kinds. Each stored-request setter resets it to 0, and each
    /// _ReTry method increments it before resending. It therefore counts resends since the most
    /// recent request of any kind was stored.
    /// </summary>
    private uint m_RetryCount = 0;

    public uint RetryCount
    {
        get { return m_RetryCount; }
    }

    /// <summary>
    /// Last stage end request, kept so RequestCompleteStage_ReTry can resend it unchanged. The
    /// setter is write-only and resets the shared retry counter, so storing a new request always
    /// restarts the count at zero.
    /// </summary>
    private AC.P_STAGE_END_REQ m_StageEndReq;
    public AC.P_STAGE_END_REQ StageEndReq
    {
        set
        {
            m_StageEndReq = value;
            m_RetryCount = 0;
        }
    }

    /// <summary>
    /// Story-mode end request, resent by RequestStoryModeStageEnd_ReTry. Storing it resets the same
    /// shared counter.
    /// </summary>
    private AC.P_STORY_STAGE_END_REQ m_StoryStageEndReq;
    public AC.P_STORY_STAGE_END_REQ StoryStageEndReq
    {
        set
        {
            m_StoryStageEndReq = value;
            m_RetryCount = 0;
        }
    }

    /// <summary>
    /// Arena end request, resent by RequestCompleteArena_ReTry. Assigning it resets the shared
    /// counter.
    /// </summary>
    private AC.P_ARENA_END_REQ m_ArenaEndReq;
    public AC.P_ARENA_END_REQ ArenaEndReq
    {
        set
        {
            m_ArenaEndReq = value;
            m_RetryCount = 0;
        }
    }

    /// <summary>
    /// Tower end request, resent by RequestCompleteTower_ReTry. Assigning it resets the shared
    /// counter.
    /// </summary>
    private AC.P_TOWER_END_REQ m_TowerEndReq;
    public AC.P_TOWER_END_REQ TowerEndReq
    {
        set
        {
            m_TowerEndReq = value;
            m_RetryCount = 0;
        }
    }

    /// <summary>
    /// World boss end request, resent by RequestWorldBossEnd_ReTry. Assigning it resets the shared
    /// counter.
    /// </summary>
    private AC.P_WBOSS_END_REQ m_WorldBossEndReq;
    public AC.P_WBOSS_END_REQ WorldBossEndReq
    {
        set
        {
            m_WorldBossEndReq = value;
            m_RetryCount = 0;
        }
    }

    /// <summary>
    /// Resent by RequestCompleteWeekStage_ReTry. Its type is the evolution stone stage end request,
    /// which the week-content methods use.
    /// </summary>
    private AC.P_EVOLUTIONSTONE_STAGE_END_REQ m_WeekStageEndReq;
    public AC.P_EVOLUTIONSTONE_STAGE_END_REQ WeekStageEndReq
    {
        set
        {
            m_WeekStageEndReq = value;
            m_RetryCount = 0;
        }
    }

    // 패킷 여러번 요청 못하도록 쿨 적용
    private Dictionary<AC.EPacketID, PacketCool> m_mapPacketCool = new Dictionary<AC.EPacketID, PacketCool>();

    /// <summary>
    /// Starts or restarts the cooldown for one packet id. It reuses the existing record if there is
    /// one, otherwise adds a new one, then sets the end time to now plus cool on TimeManager's
    /// real-time clock. For example, now 100 with cool 5 gives an end of 105; calling again at 103
    /// with cool 5 moves the end to 108. This is the only method here that adds entries; the
    /// Request methods only read them through IsEndPacketCool.
    /// </summary>
    public void SetPacketCool(AC.EPacketID id, float cool)
    {
        PacketCool value = null;
        if (m_mapPacketCool.TryGetValue(id, out value) == false)
        {
            value = new PacketCool();
            m_mapPacketCool.Add(id, value);
        }

        value.ID = id;
        value.CoolEndTime = MonoSingleton<TimeManager>.Instance.GetRealTime() + cool;
    }

    /// <summary>
    /// Reports whether any cooldown record exists for the id, expired or not. Nothing in this class
    /// removes records, so once SetPacketCool has run for an id this stays true. IsEndPacketCool
    /// differs in that it also checks the end time.
    /// </summary>
    public bool HavePacketCoolInfo(AC.EPacketID id)
    {
        if (m_mapPacketCool == null)
        {
            return false;
        }

        PacketCool value = null;

        return m_mapPacketCool.TryGetValue(id, out value);
    }

    /// <summary>
    /// Returns true when the packet may be sent: either no record exists for the id or its end time
    /// has been reached. With CoolEndTime 105 it returns false at 104.9 and true from 105 on, since
    /// the comparison is &lt;=.
    /// </summary>
    public bool IsEndPacketCool(AC.EPacketID id)
    {
        PacketCool value = null;

        if (m_mapPacketCool.TryGetValue(id, out value) == false)
        {
            return true;
        }

        if (value.CoolEndTime <= MonoSingleton<TimeManager>.Instance.GetRealTime())
        {
            return true;
        }

        return false;
    }

	/// <summary>
	/// Returns false before Init has created the game listener; otherwise returns the listener's
	/// own login flag.
	/// </summary>
	public bool IsLogin()
	{
		if (m_GamePeerListener == null)
			return false;

		return m_GamePeerListener.IsLogin;
	}

    #region CLIENT 접속

    /// <summary>
    /// Sets up state in a fixed order. The channel table comes first because ComputeChannelID and
    /// the ChannelID setter both read it; the two listeners come next. Peer setup and connection
    /// happen here only when AssetBundleManager is not using bundles. Otherwise PeerListenerInit
    /// has to be called separately, and until then the listeners exist but are not initialized.
    /// </summary>
    [Author("Sam Lee", When = "2015/03/02", Reason = "Change each client each login")]
    public override void Init()
    {
        // Base singleton setup runs before any of this class's own state is touched.
        base.Init();

        IsShowReconnectPopup = false;
        // Five consecutive, non-overlapping blocks of 500 ids, one per language index 0..4. Index
        // n covers n*500+1 through (n+1)*500; for example, index 3 covers 1501..2000.
        m_ChatChannelInfoByLanguage[0] = new ChatChannelInfoByLanguage(1, 500);
        m_ChatChannelInfoByLanguage[1] = new ChatChannelInfoByLanguage(501, 1000);
        m_ChatChannelInfoByLanguage[2] = new ChatChannelInfoByLanguage(1001, 1500);
        m_ChatChannelInfoByLanguage[3] = new ChatChannelInfoByLanguage(1501, 2000);
        m_ChatChannelInfoByLanguage[4] = new ChatChannelInfoByLanguage(2001, 2500);

        // Assigned through the property setter, so ChannelIDInLanguage is derived here too. The
        // random id comes from the current language's block.
        ChannelID = ComputeChannelID();
        m_GamePeerListener = new GamePeerListener();
        m_ChatPeerListener = new ChatPeerListener();

        // 얘만 번들 다운 될 수 있으니까
        if (MonoSingleton<AssetBundleManager>.Instance.UseBundle == false)
        {
            // Reached only without bundles. With bundles, this call is left to whoever invokes
            // PeerListenerInit directly.
            PeerListenerInit();
        }
    }


    /// <summary>
    /// Configures both listeners with a host, a fixed port and further fixed settings, then starts
    /// connecting both. The supplied addresses are used only when both GameAddress and ChatAddress
    /// are non-empty; if either is empty, both peers use the built-in hosts, so a game address
    /// alone is ignored. In both branches the game peer uses port 14530 and the chat peer port
    /// 40100.
    /// </summary>
    public void PeerListenerInit()
    {
        if (!string.IsNullOrEmpty(m_GameAddress) && !string.IsNullOrEmpty(m_ChatAddress))
        {
            m_GamePeerListener.Initialize(m_GameAddress, 14530, 20, 4, true, PeerType.Game, true, true, true);

            m_ChatPeerListener.Initialize(m_ChatAddress, 40100, 30, 8, true, PeerType.Chat, false, false, false);
        }
        else
        {
            m_GamePeerListener.Initialize("game-24.sample-studio.example", 14530, 20, 4, true, PeerType.Game, true, true, true);

            m_ChatPeerListener.Initialize("chat-24.sample-studio.example", 40100, 30, 8, true, PeerType.Chat, false, false, false);
        }

        // Passes no callbacks, so this call supplies nothing to be notified when either peer
        // finishes connecting.
        Connect();
    }

    /// <summary>
    /// Forwards to the chat listener's CheckAndConnect. OnClickReconnect reconnects only the game
    /// peer, so bringing chat back is left to this method or to Connect(PeerType.Chat).
    /// </summary>
    public void CheckAndConnectChatServer()
    {
        m_ChatPeerListener.CheckAndConnect();
    }

    /// <summary>
    /// Pumps both listeners, game first, on every call. Neither is null-checked, so calling this
    /// before Init has created them throws.
    /// </summary>
    public void Update()
    {
        m_GamePeerListener.Update();
        m_ChatPeerListener.Update();
    }

    /// <summary>
    /// Forwards a resend to the game listener only; this class gives the chat listener no resend
    /// path.
    /// </summary>
    public void CallbackReSend()
    {
        m_GamePeerListener.ReSend();
    }
    
    /// <summary>
    /// Disconnects both peers when Unity signals that the application is quitting.
    /// </summary>
    void OnApplicationQuit()
    {
        Disconnect();
    }

    public void ApplicationRecover()
    {}

	/// <summary>
	/// Starts connecting whichever peers are not already connected. Each callback is handed over
	/// only when its peer actually begins a new connect, so a callback for an already-connected
	/// peer is dropped by this call. The two peers are checked independently, so one may start
	/// connecting while the other is skipped.
	/// </summary>
	public void Connect(UnityPeerListener.CallbackConnected cbGameConnected = null, UnityPeerListener.CallbackConnected cbChatConnected = null)
	{
		if(!m_GamePeerListener.IsConnected())
        {
            m_GamePeerListener.Connect(cbGameConnected);
        }

        if (!m_ChatPeerListener.IsConnected())
        {
            m_ChatPeerListener.Connect(cbChatConnected);
        }
	}

    /// <summary>
    /// Single-peer form of Connect with the same already-connected skip. Count, or any other value,
    /// falls through the switch and does nothing.
    /// </summary>
    public void Connect( PeerType peerType , UnityPeerListener.CallbackConnected cbConnected = null)
	{
        switch (peerType)
        {
            case PeerType.Game:
                {
                    if (!m_GamePeerListener.IsConnected())
                    {
                        m_GamePeerListener.Connect(cbConnected);
                    }
                }
                break;
            case PeerType.Chat:
                {
                    if (!m_ChatPeerListener.IsConnected())
                    {
                        m_ChatPeerListener.Connect(cbConnected);
                    }
                }
                break;
        }
	}

	/// <summary>
	/// Tears down both peers, game first. OnClickReconnect and OnApplicationQuit rely on it
	/// disconnecting chat as well as game.
	/// </summary>
	public void Disconnect()
	{
		m_GamePeerListener.Disconnect();
        m_ChatPeerListener.Disconnect();
	}

	/// <summary>
	/// Reports the connection state of one peer. Any value other than Game or Chat, including
	/// Count, yields false.
	/// </summary>
	public bool IsConnected(NetworkManager.PeerType peerType)
	{
        switch (peerType)
        {
            case PeerType.Game:
                return m_GamePeerListener.IsConnected();
            case PeerType.Chat:
                return m_ChatPeerListener.IsConnected();
        }

        return false;
    }

    /// <summary>
    /// Returns false for the three chat message packet ids and for ping. Every other id returns
    /// true, including values not named in AC.EPacketID.
    /// </summary>
    public bool IsWaitingPacket(int packetID)
    {
        //scene load인 경우 no wait
        if (packetID == (int)AC.EPacketID.PID_CHAT_GAIN || packetID == (int)AC.EPacketID.PID_CHAT_GUILD || packetID == (int)AC.EPacketID.PID_CHAT_NORMAL || packetID == (int)AC.EPacketID.PID_PING)
        {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Handles the reconnect action. It clears IsShowReconnectPopup so the popup guard is open
    /// again, opens the waiting window if the UI has one, disconnects both peers, and reconnects
    /// only the game peer with the listener's own CallbackConnectAfterReconnect. The disconnect
    /// comes first so Connect sees the game peer as not connected and actually starts a new
    /// connection.
    /// </summary>
    public void OnClickReconnect()
    {
        IsShowReconnectPopup = false;

        // 게임 도중에 끊김 현상이 발생 했을 때, 곧바로 다시 연결 되므로 끊어진 동안은 Waiting window 켜줌
        if (MonoSingleton<UIManager>.Instance.WaitingWindow != null)
        {
            MonoSingleton<UIManager>.Instance.WaitingWindow.Open();
        }

        Disconnect();
        Connect(PeerType.Game, m_GamePeerListener.CallbackConnectAfterReconnect);
    }
    #endregion

    #region Trans to listener
    /// <summary>
    /// Forwards login to the game listener unchanged. Unlike most wrappers here, the guid comes
    /// from the caller rather than from AccountManager. forceUpdateVersion defaults to 2, Nickname
    /// to empty and firstSend to false.
    /// </summary>
    public void RequestAccountLogin(uint guid, uint timeStamp, string autoToken, uint recommendUpdateVersion, uint forceUpdateVersion = 2, string Nickname = "", bool firstSend = false)
    {
        m_GamePeerListener.RequestAccountLogin(guid, timeStamp, autoToken, recommendUpdateVersion, forceUpdateVersion, Nickname, firstSend);
    }

    /// <summary>
    /// Many wrappers from here on fill the first listener argument with AccountManager's Guid cast
    /// to uint, so they depend on the account already being set. The remaining arguments pass
    /// through in their declared order, here stdSerial then subSerial.
    /// </summary>
    public void RequestReinforce(ulong stdSerial, ulong subSerial)
    {
        m_GamePeerListener.RequestCharacterEnchant((uint)MonoSingleton<AccountManager>.Instance.Guid, stdSerial, subSerial);
    }

    public void RequestEvolveCharacter(ulong stdSerial, ulong subSerial, uint stoneID)
    {
        // Besides the account guid, this also sends the account nickname as read from
        // AccountManager at call time.
        m_GamePeerListener.RequestCharacterEvolution((uint)MonoSingleton<AccountManager>.Instance.Guid, stdSerial, subSerial, MonoSingleton<AccountManager>.Instance.Nickname, stoneID);
    }

    public void RequestCompoundCharacter(ulong stdSerial, ulong subSerial)
    {
        m_GamePeerListener.RequestCharacterCompose((uint)MonoSingleton<AccountManager>.Instance.Guid, stdSerial, subSerial);
    }

    public void RequestSellCharacter(ulong serial)
    {
        m_GamePeerListener.RequestCharacterSell((uint)MonoSingleton<AccountManager>.Instance.Guid, serial);
    }

    public void RequestItemSell(ulong serial)
    {
        m_GamePeerListener.RequestItemSell((uint)MonoSingleton<AccountManager>.Instance.Guid, serial);
    }

    public void RequestSellHousingItem(ulong serial)
    {
        m_GamePeerListener.RequestSellHousingItem((uint)MonoSingleton<AccountManager>.Instance.Guid, serial);
    }

    public void RequestEquipItem(ulong champID, ulong itemID)
    {
        m_GamePeerListener.RequestItemEquip((uint)MonoSingleton<AccountManager>.Instance.Guid, champID, itemID);
    }

    /// <summary>
    /// Request set current your team
    /// </summary>
    /// <param name="num"> 1 or 2 or 3</param>
    public void RequestSetSelectTeam(uint num)
    {
        m_GamePeerListener.RequestDeckChangeCurrent((uint)MonoSingleton<AccountManager>.Instance.Guid, num);
    }

    public void RequestDelegateCharacter(ulong serial)
    {
        m_GamePeerListener.RequestChangeLeader((uint)MonoSingleton<AccountManager>.Instance.Guid, serial);
    }

    #region STAGE

    /// <summary>
    /// Passes every stage-start argument through unchanged. The guid comes from the caller rather
    /// than from AccountManager, and friendGuid and friendNick travel with the rest.
    /// </summary>
    public void RequestBeginStage(uint guid, int stageID,
                                  uint friendGuid, string friendNick,
                                  uint itmeID1, uint itmeID2, uint itmeID3, uint itmeID4, uint itmeID5, uint itmeID6,
                                  bool repeat,
                                  bool stopRepeatOnCharacterInventoryFull,
                                  bool stopRepeatOnItemInventoryFull,
                                  uint leaderID, uint leaderLV, uint leaderELV,
                                  uint champID, uint champLV, uint champELV,
                                  uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                  uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                  uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        m_GamePeerListener.RequestBeginStage(guid, stageID, friendGuid, friendNick, itmeID1, itmeID2, itmeID3, itmeID4, itmeID5, itmeID6, repeat, 
                                            stopRepeatOnCharacterInventoryFull, stopRepeatOnItemInventoryFull, leaderID ,leaderLV,leaderELV,
                                            champID ,champLV, champELV, minimon1ID ,minimon1LV,minimon1ELV,
                                            minimon2ID ,minimon2LV,minimon2ELV,minimon3ID ,minimon3LV, minimon3ELV, teamNo);

    }

    /// <summary>
    /// Sends the stage result field by field but stores nothing for retry. The retry path resends
    /// whatever was last assigned to StageEndReq, so retry support needs that property set
    /// separately.
    /// </summary>
    public void RequestCompleteStage(uint guid, bool clear, uint grade, int stageID, uint dropGold, uint clearTime,
                                    ulong champSerial, ulong minimon1Serial, ulong minimon2Serial, ulong minimon3Serial,
                                    uint killedMonsterCount, uint killedBossCount,
                                    uint feverGold, uint feverCube, uint feverPCube,
                                    uint leaderID, uint leaderLV, uint leaderELV,
                                    uint champID, uint champLV, uint champELV,
                                    uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                    uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                    uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo, uint dropCube, uint dropPCube)
    {
        m_GamePeerListener.RequestCompleteStage(guid, clear, grade, stageID, dropGold, clearTime,
                                                champSerial, minimon1Serial, minimon2Serial, minimon3Serial,
                                                killedMonsterCount, killedBossCount,
                                                feverGold, feverCube, feverPCube,
                                                leaderID, leaderLV, leaderELV,
                                                champID, champLV, champELV,
                                                minimon1ID, minimon1LV, minimon1ELV,
                                                minimon2ID, minimon2LV, minimon2ELV,
                                                minimon3ID, minimon3LV, minimon3ELV, teamNo, dropCube, dropPCube);
    }

    /// <summary>
    /// Increments the shared retry counter, then resends the stored stage end request as is. It
    /// relies on StageEndReq having been set beforehand. For example, the third call after setting
    /// it leaves RetryCount at 3.
    /// </summary>
    public void RequestCompleteStage_ReTry()
    {
        m_RetryCount++;
        m_GamePeerListener.RequestCompleteStage(m_StageEndReq);
    }
    #endregion


    /// <summary>
    /// Tower start pass-through; tower calls take no guid argument at this layer.
    /// </summary>
    public void RequestBeginTower(uint stageID, bool repeat, uint leaderID, uint leaderLV, uint leaderELV,
                                                            uint champID, uint champLV, uint champELV,
                                                            uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                                            uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                                            uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        m_GamePeerListener.RequestBeginTower(stageID, repeat, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo);
    }

    /// <summary>
    /// Tower result pass-through. Like the stage version, it does not record the request; retry
    /// resends TowerEndReq instead. The stage id is an int here, while the tower start call takes a
    /// uint.
    /// </summary>
    public void RequestCompleteTower(int iStageID, bool win, uint clearRoundCount, uint clearTime, uint leaderID, uint leaderLV, uint leaderELV,
                                                                    uint champID, uint champLV, uint champELV,
                                                                    uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                                                    uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                                                    uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        m_GamePeerListener.RequestEndTower(iStageID, win, clearRoundCount, clearTime, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo);
    }

    /// <summary>
    /// Bumps the shared retry counter, then resends TowerEndReq.
    /// </summary>
    public void RequestCompleteTower_ReTry()
    {
        m_RetryCount++;
        m_GamePeerListener.RequestEndTower(m_TowerEndReq);
    }

    /// <summary>
    /// Returns false and sends nothing while the tower info cooldown is running; otherwise sends
    /// and returns true. It only reads the cooldown, whose length is fixed by whoever calls
    /// SetPacketCool for this id.
    /// </summary>
    public bool RequestTowerInfo()
    {
        if (IsEndPacketCool(AC.EPacketID.PID_TOWER_INFO_REQ) == false)
        {
            return false;
        }
        m_GamePeerListener.RequestTowerInfo();

        return true;
    }

    #region World Boss
    /// <summary>
    /// 월드보스 시작
    /// </summary>
    /// <param name="repeat">반복여부 요청 값</param>
    /// <param name="leaderID">선장 ID</param>
    /// <param name="leaderLV">선장 레벨</param>
    /// <param name="leaderELV">선장 강화레벨</param>
    /// <param name="champID">챔피언 ID</param>
    /// <param name="champLV">챔피언 레벨</param>
    /// <param name="champELV">챔피언 강화레벨</param>
    /// <param name="minimon1ID">미니몬1 ID</param>
    /// <param name="minimon1LV">미니몬1 레벨</param>
    /// <param name="minimon1ELV">미니몬1 강화레벨</param>
    /// <param name="minimon2ID">미니몬2 ID</param>
    /// <param name="minimon2LV">미니몬2 레벨</param>
    /// <param name="minimon2ELV">미니몬2 강화레벨</param>
    /// <param name="minimon3ID">미니몬3 ID</param>
    /// <param name="minimon3LV">미니몬3 레벨</param>
    /// <param name="minimon3ELV">미니몬3 강화레벨</param>
    /// <param name="teamNo">덱 번호</param>
    public void RequestWorldBossStart(bool repeat, uint leaderID, uint leaderLV, uint leaderELV,
                                                            uint champID, uint champLV, uint champELV,
                                                            uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                                            uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                                            uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        m_GamePeerListener.RequestWorldBossStart(repeat, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo);
    }

    /// <summary>
    /// 월드보스 종료
    /// </summary>
    public void RequestWorldBossEnd(int damage, uint clearTime, uint leaderID, uint leaderLV, uint leaderELV, uint champID, uint champLV, uint champELV, uint minimon1ID, uint minimon1LV, uint minimon1ELV, uint minimon2ID, uint minimon2LV, uint minimon2ELV, uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        // Unlike the other end requests, damage is a signed int. The arguments are not kept for
        // retry, which resends WorldBossEndReq.
        m_GamePeerListener.RequestWorldBossEnd(damage, clearTime, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo);
    }

    public void RequestWorldBossEnd_ReTry()
    {
        m_RetryCount++;
        // Same retry scheme as the other modes: counter first, then the stored world boss request.
        m_GamePeerListener.RequestWorldBossEnd(m_WorldBossEndReq);
    }

    /// <summary>
    /// Gated by the cooldown like RequestTowerInfo, and returns whether the request was actually
    /// sent.
    /// </summary>
    public bool RequestWorldBossTopRank()
    {
        if (IsEndPacketCool(AC.EPacketID.PID_WBOSS_TOP_RANK_REQ) == false)
        {
            return false;
        }
        m_GamePeerListener.RequestWorldBossTopRank();
        return true;
    }

    /// <summary>
    /// 월드보스 정보
    /// </summary>
    public void RequestWorldBossInfo()
    {
        // Does nothing while the cooldown runs and returns no indication of it, unlike the
        // bool-returning variants.
        if (IsEndPacketCool(AC.EPacketID.PID_WBOSS_INFO_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestWorldBossInfo();
    }

    public void RequestWorldBossFriendRank()
    {
        
    }

    public void RequestWorldBossReward()
    {
        m_GamePeerListener.RequestWorldBossReward();
    }
    #endregion

    #region Guild Raid
    /// <summary>
    /// Setting force skips the cooldown check entirely. The cooldown record is not touched either
    /// way, so a forced send does not restart it.
    /// </summary>
    public bool RequestGuildRaidInfo(bool force = false)
    {
        if (force == false && IsEndPacketCool(AC.EPacketID.PID_GUILD_RAID_INFO_REQ) == false)
        {
            return false;
        }

        m_GamePeerListener.RequestGuildRaidInfo();
        return true;
    }

    /// <summary>
    /// Gated by the cooldown and returns a bool; the id checked is PID_GUILD_TODAY_TOP_RANK_REQ.
    /// </summary>
    public bool RequestGuildRaidTopRank()
    {
        if (IsEndPacketCool(AC.EPacketID.PID_GUILD_TODAY_TOP_RANK_REQ) == false)
        {
            return false;
        }
        m_GamePeerListener.RequestGuildRaidTopRank();
        return true;
    }

    public void RequestGuildRaidStart(uint stageID, uint dayOfWeek,
                                    uint leaderID, uint leaderLV, uint leaderELV,
                                    uint champID_1, uint champLV_1, uint champELV_1,
                                    uint minimonID_1_1, uint minimonLV_1_1, uint minimonELV_1_1,
                                    uint minimonID_1_2, uint minimonLV_1_2, uint minimonELV_1_2,
                                    uint minimonID_1_3, uint minimonLV_1_3, uint minimonELV_1_3,
                                    uint champID_2, uint champLV_2, uint champELV_2,
                                    uint minimonID_2_1, uint minimonLV_2_1, uint minimonELV_2_1,
                                    uint minimonID_2_2, uint minimonLV_2_2, uint minimonELV_2_2,
                                    uint minimonID_2_3, uint minimonLV_2_3, uint minimonELV_2_3,
                                    uint champID_3, uint champLV_3, uint champELV_3,
                                    uint minimonID_3_1, uint minimonLV_3_1, uint minimonELV_3_1,
                                    uint minimonID_3_2, uint minimonLV_3_2, uint minimonELV_3_2, uint minimonID_3_3, uint minimonLV_3_3, uint minimonELV_3_3)
    {
        // Guild raid start sends stage and day of week, then a leader, then three teams in order
        // 1..3. Each team is a champion and three minimons, each given as id, level and
        // enhancement level.
        m_GamePeerListener.RequestGuildRaidStart(stageID, dayOfWeek,
                                                    leaderID, leaderLV, leaderELV,
                                                    champID_1, champLV_1, champELV_1,
                                                    minimonID_1_1, minimonLV_1_1, minimonELV_1_1,
                                                    minimonID_1_2, minimonLV_1_2, minimonELV_1_2,
                                                    minimonID_1_3, minimonLV_1_3, minimonELV_1_3,
                                                    champID_2, champLV_2, champELV_2,
                                                    minimonID_2_1, minimonLV_2_1, minimonELV_2_1,
                                                    minimonID_2_2, minimonLV_2_2, minimonELV_2_2,
                                                    minimonID_2_3, minimonLV_2_3, minimonELV_2_3,
                                                    champID_3, champLV_3, champELV_3,
                                                    minimonID_3_1, minimonLV_3_1, minimonELV_3_1,
                                                    minimonID_3_2, minimonLV_3_2, minimonELV_3_2,
                                                    minimonID_3_3, minimonLV_3_3, minimonELV_3_3);
    }

    public void RequestGuildRaidReward()
    {
        m_GamePeerListener.RequestGuildRaidReward();
    }

    public void RequestGuildRaidEnd(uint stageID, uint dayOfWeek, uint point_1, uint point_2, uint point_3,
                                     uint playTime_1, uint playTime_2, uint playTime_3,
                                     uint leaderID, uint leaderLV, uint leaderELV,
                                     uint champID_1, uint champLV_1, uint champELV_1,
                                     uint minimonID_1_1, uint minimonLV_1_1, uint minimonELV_1_1,
                                     uint minimonID_1_2, uint minimonLV_1_2, uint minimonELV_1_2,
                                     uint minimonID_1_3, uint minimonLV_1_3, uint minimonELV_1_3,
                                     uint champID_2, uint champLV_2, uint champELV_2,
                                     uint minimonID_2_1, uint minimonLV_2_1, uint minimonELV_2_1,
                                     uint minimonID_2_2, uint minimonLV_2_2, uint minimonELV_2_2,
                                     uint minimonID_2_3, uint minimonLV_2_3, uint minimonELV_2_3,
                                     uint champID_3, uint champLV_3, uint champELV_3,
                                     uint minimonID_3_1, uint minimonLV_3_1, uint minimonELV_3_1,
                                     uint minimonID_3_2, uint minimonLV_3_2, uint minimonELV_3_2,
                                     uint minimonID_3_3, uint minimonLV_3_3, uint minimonELV_3_3)
    {
        // Guild raid result adds one point and one play time per team ahead of the same
        // leader-and-three-teams layout. Nothing is stored for retry.
        m_GamePeerListener.RequestGuildRaidEnd(stageID, dayOfWeek, point_1, point_2, point_3,
                                                    playTime_1, playTime_2, playTime_3,
                                                    leaderID, leaderLV, leaderELV,
                                                    champID_1, champLV_1, champELV_1,
                                                    minimonID_1_1, minimonLV_1_1, minimonELV_1_1,
                                                    minimonID_1_2, minimonLV_1_2, minimonELV_1_2,
                                                    minimonID_1_3, minimonLV_1_3, minimonELV_1_3,
                                                    champID_2, champLV_2, champELV_2,
                                                    minimonID_2_1, minimonLV_2_1, minimonELV_2_1,
                                                    minimonID_2_2, minimonLV_2_2, minimonELV_2_2,
                                                    minimonID_2_3, minimonLV_2_3, minimonELV_2_3,
                                                    champID_3, champLV_3, champELV_3,
                                                    minimonID_3_1, minimonLV_3_1, minimonELV_3_1,
                                                    minimonID_3_2, minimonLV_3_2, minimonELV_3_2,
                                                    minimonID_3_3, minimonLV_3_3, minimonELV_3_3);
    }
    #endregion

    #region WEEK_CONTENTS
    public void RequestWeekStageInfo()
    {
        // Gated by the cooldown of PID_EVOLUTIONSTONE_STAGE_INFO_REQ; the week-content methods use
        // the evolution stone stage packet ids.
        if (IsEndPacketCool(AC.EPacketID.PID_EVOLUTIONSTONE_STAGE_INFO_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestWeekStageInfo();
    }

    public void RequestWeekStageStart(uint stageID, uint dayOfWeek,
                                       uint leaderID, uint leaderLV, uint leaderELV,
                                       uint champID, uint champLV, uint champELV,
                                       uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                       uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                       uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo, uint tryCount)
    {
        // tryCount is passed last, after teamNo; only the week stage start carries it.
        m_GamePeerListener.RequestWeekStageStart(stageID, dayOfWeek, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo, tryCount);
    }

    public void RequestWeekStageEnd(uint stageID, uint leaderID, uint leaderLV, uint leaderELV,
                                                                    uint champID, uint champLV, uint champELV,
                                                                    uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                                                    uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                                                    uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        // Week stage result has no clear flag or clear time at this layer. Retry resends
        // WeekStageEndReq rather than these arguments.
        m_GamePeerListener.RequestWeekStageEnd(stageID, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo);
    }

    public void RequestCompleteWeekStage_ReTry()
    {
        // Bumps the shared counter, then resends WeekStageEndReq.
        m_RetryCount++;
        m_GamePeerListener.RequestWeekStageEnd(m_WeekStageEndReq);
    }
    #endregion

    #region Abyss
    public void RequestAbyssMissionList()
    {
        // Gated by the cooldown; the mission list request is skipped without notice while it runs.
        if (IsEndPacketCool(AC.EPacketID.PID_ABYSS_MISSION_LIST_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestAbyssMissionList();
    }

    public void RequestAbyssMissionStart(uint entryNo, uint missionID,
                                            ulong champSerial_1, ulong champSerial_2, ulong champSerial_3, ulong champSerial_4,
                                            uint champID_1, uint champLv_1, uint champELv_1,
                                            uint champID_2, uint champLv_2, uint champELv_2,
                                            uint champID_3, uint champLv_3, uint champELv_3,
                                            uint champID_4, uint champLv_4, uint champELv_4)
    {
        // Sends four champions for one mission entry: first all four serials, then id, level and
        // enhancement level for each champion in slot order.
        m_GamePeerListener.RequestAbyssMissionStart(entryNo, missionID,
                                                        champSerial_1, champSerial_2, champSerial_3, champSerial_4,
                                                        champID_1, champLv_1, champELv_1,
                                                        champID_2, champLv_2, champELv_2,
                                                        champID_3, champLv_3, champELv_3,
                                                        champID_4, champLv_4, champELv_4);
    }

    public void RequestAbyssMissionSkip(uint entryNo, uint missionID)
    {
        m_GamePeerListener.RequestAbyssMissionSkip(entryNo, missionID);
    }

    public void RequestAbyssMissionEnd(uint entryNo, uint missionID,
                                        uint champID_1, uint champLv_1, uint champELv_1,
                                        uint champID_2, uint champLv_2, uint champELv_2,
                                        uint champID_3, uint champLv_3, uint champELv_3,
                                        uint champID_4, uint champLv_4, uint champELv_4)
    {
        // Mission end sends the same four champions' id, level and enhancement level, but no
        // serials.
        m_GamePeerListener.RequestAbyssMissionEnd(entryNo, missionID, champID_1, champLv_1, champELv_1, champID_2, champLv_2, champELv_2, champID_3, champLv_3, champELv_3, champID_4, champLv_4, champELv_4);
    }

    public void RequestAbyssMissionCancel(uint entryNo, uint missionID)
    {
        m_GamePeerListener.RequestAbyssMissionCancel(entryNo, missionID);
    }

    public void RequestAbyssMissionRecvReward(uint entryNo, uint missionID)
    {
        m_GamePeerListener.RequestAbyssMissionRecvReward(entryNo, missionID);
    }
    #endregion

    #region Arena
    public void RequestArenaStart(int stageID, bool repeat, uint leaderID, uint leaderLV, uint leaderELV,
                                                                    uint champID, uint champLV, uint champELV,
                                                                    uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                                                    uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                                                    uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        // Arena start pass-through; stageID is an int here.
        m_GamePeerListener.RequestArenaStart(stageID, repeat, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo);

    }

    public void RequestCompleteArena(bool win, float clearTime, uint leaderID, uint leaderLV, uint leaderELV,uint champID, uint champLV, uint champELV,
                                                                    uint minimon1ID, uint minimon1LV, uint minimon1ELV,
                                                                    uint minimon2ID, uint minimon2LV, uint minimon2ELV,
                                                                    uint minimon3ID, uint minimon3LV, uint minimon3ELV, uint teamNo)
    {
        // clearTime is a float here, whereas the stage and tower results send it as uint. Nothing
        // is stored for retry, which resends ArenaEndReq.
        m_GamePeerListener.RequestArenaEnd(win, clearTime, leaderID, leaderLV, leaderELV, champID, champLV, champELV, minimon1ID, minimon1LV, minimon1ELV,
                                                                    minimon2ID, minimon2LV, minimon2ELV, minimon3ID, minimon3LV, minimon3ELV, teamNo);
    }

    public void RequestCompleteArena_ReTry()
    {
        m_RetryCount++;
        // Bumps the shared counter, then resends ArenaEndReq.
        m_GamePeerListener.RequestArenaEnd(m_ArenaEndReq);
    }

    #endregion

    #region Convert

    /// <summary>
    /// Builds an immutable S_REWARD from type, id and serial through its builder. The serial
    /// parameter is uint here, while CreateRewardInfo takes a ulong serial for the same three
    /// fields.
    /// </summary>
    public static AC.S_REWARD ConvertToS_REWARD(WelviVik.ERewardType rewardType, uint rewardValue, uint serial)
    {
        AC.S_REWARD.Builder rewardBuilder = AC.S_REWARD.CreateBuilder();
        rewardBuilder.SetType(rewardType);
        rewardBuilder.SetId(rewardValue);
        rewardBuilder.SetSerial(serial);
        return  rewardBuilder.Build();
    }
    /// <summary>
    /// 패킷 user의 정보를 Friend로 Convert
    /// </summary>
    /// <param name="recommendFriend"></param>
    /// <returns></returns>
    public static AC.S_FRIEND ConvertToS_Friend(AC.S_RECOMMEND_FRIEND recommendFriend)
    {
        // A null input yields null rather than an empty friend entry.
        if (recommendFriend == null)
        {
            return null;
        }

        // Copies every leader, equipment, soul stone and country field that the recommendation
        // carries.
        AC.S_FRIEND.Builder builder = AC.S_FRIEND.CreateBuilder();

        builder.SetGuid(recommendFriend.Guid);
        builder.SetNick(recommendFriend.Nick);
        builder.SetLastLoginTime(recommendFriend.LastLoginTime);
        builder.SetLeaderID(recommendFriend.LeaderID);
        builder.SetLeaderLv(recommendFriend.LeaderLv);
        builder.SetLeaderELv(recommendFriend.LeaderELv);
        builder.SetLeaderWeaponId(recommendFriend.LeaderWeaponId);
        builder.SetLeaderWeaponELv(recommendFriend.LeaderWeaponELv);
        builder.SetLeaderArmorId(recommendFriend.LeaderArmorId);
        builder.SetLeaderArmorELv(recommendFriend.LeaderArmorELv);
        builder.SetLeaderAccessoryId(recommendFriend.LeaderAccessoryId);
        builder.SetLeaderAccessoryELv(recommendFriend.LeaderAccessoryELv);
        builder.SetLeaderSoulStoneId(recommendFriend.LeaderSoulStoneId);
        builder.SetCountryCode(recommendFriend.CountryCode);
        builder.SetStatus(-3);  // 별 의미 없음
        // The recommendation provides no last play time or tower stage, so both are fixed at 0.
        builder.SetLastPlayTime(0);
        builder.SetTowerStage(0);

        return builder.Build();
    }

    /// <summary>
    /// Builds a friend entry from a user header, which supplies only guid, nick, last login time,
    /// leader id and country code. Every leader level, equipment and soul stone field is set to 0.
    /// Status is 0 here, whereas the recommendation overload sets -3.
    /// </summary>
    public static AC.S_FRIEND ConvertToS_Friend(AC.S_USER_HEADER userHeader)
    {
        if (userHeader == null)
        {
            return null;
        }

        AC.S_FRIEND.Builder builder = AC.S_FRIEND.CreateBuilder();

        builder.SetGuid(userHeader.Guid);
        builder.SetNick(userHeader.Nick);
        builder.SetLastLoginTime(userHeader.LastLoginTime);
        builder.SetLeaderID(userHeader.LeaderID);
        builder.SetLeaderLv(0);
        builder.SetLeaderELv(0);
        builder.SetLeaderWeaponId(0);
        builder.SetLeaderWeaponELv(0);
        builder.SetLeaderArmorId(0);
        builder.SetLeaderArmorELv(0);
        builder.SetLeaderAccessoryId(0);
        builder.SetLeaderAccessoryELv(0);
        builder.SetLeaderSoulStoneId(0);
        builder.SetCountryCode(userHeader.CountryCode);
        builder.SetStatus(0);
        builder.SetLastPlayTime(0);
        builder.SetTowerStage(0);

        return builder.Build();
    }
    #endregion

    #region ARENA

    public void RequestArenaInfo()
    {
        // Gated by the arena info cooldown; returns without a request or a signal while it runs.
        if (IsEndPacketCool(AC.EPacketID.PID_ARENA_INFO_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestArenaInfo();
    }

    public void RequestArenaShopBuy(uint productID, uint productType, uint productValue)
    {
        // Arena shop purchase sends only product id, type and value, with no guid at this layer.
        m_GamePeerListener.RequestArenaShopBuy(productID, productType, productValue);
    }

    public bool RequestArenaTopRank()
    {
        // Checks the cooldown and returns a bool, like the other top-rank requests.
        if (IsEndPacketCool(AC.EPacketID.PID_ARENA_TOP_RANK_REQ) == false)
        {
            return false;
        }
        m_GamePeerListener.RequestArenaTopRank();
        return true;
    }

    public void RequestArenaFriendRank()
    {

    }
    #endregion

    public void RequestArenaReward()
    {
        m_GamePeerListener.RequestArenaReward();
    }

    /// <summary>
    /// 사용중지
    /// </summary>
    /// <param name="stageID"></param>
    public void RequestReselectStageReward(int stageID)
    {
        m_GamePeerListener.RequestReselectStageReward(stageID);
    }

    public void RequestStageBook(uint guid)
    {
        // The guid to look up comes from the caller; only the cooldown decides whether it is sent.
        if (IsEndPacketCool(AC.EPacketID.PID_STAGE_BOOK_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestStageBook(guid);
    }

    #region CHAT
	public void RequestChannelChatJoin(uint channelID, uint guildGuid)
	{
		// Channel and guild guid are sent together in one join request on the chat peer.
		m_ChatPeerListener.RequestChannelJoin(channelID, guildGuid);
	}

    /// <summary>
    /// 게임에서 사용하지 않고 update에서만 사용함
    /// </summary>
    /// <param name="oldChannelID"></param>
    /// <param name="newChannelID"></param>
	public void RequestChannelChatChange(uint oldChannelID, uint newChannelID)
	{
		m_ChatPeerListener.RequestChannelChange( oldChannelID, newChannelID);
	}

    /// <summary>
    /// 게임에서 사용하지 않고 update에서만 사용함
    /// </summary>
    /// <param name="guildGuid"></param>
	public void RequestGuildChatJoin(uint guildGuid)
	{
		m_ChatPeerListener.RequestGuildJoin(guildGuid);
	}

	public void RequestGuildChatLeave()
	{
		m_ChatPeerListener.RequestGuildLeave();
	}

	public void RequestChatNormal(uint channelID, string nick, string message)
	{
		m_ChatPeerListener.RequestChatNormal(channelID, nick, message);
	}

	public void RequestChatGuild(uint guildGuid, string nick, string message)
	{
		m_ChatPeerListener.RequestChatGuild(guildGuid, nick, message);
	}

    public void RequestChatGain(string nick, bool isCharacter, uint id, WelviVik.EGainPlace where)
    {
        // Gain announcements from EGP_CS_CENTER are dropped here and never reach the chat peer.
        // Every other place is forwarded with nick, the character flag and the id.
        if (where == WelviVik.EGainPlace.EGP_CS_CENTER)
        {
            return;
        }
        m_ChatPeerListener.RequestChatGain(nick, isCharacter , id , where);
    }

    public void RequestChangeChatChannelID(int channelID)
    {
        
    }
	
    #endregion


	#region FRIEND
    
    /// <summary>
    /// 친구 목록 요청
    /// </summary>
    public void RequestFriendList()
    {
        // The friend list is gated by the cooldown; the other friend actions below are sent
        // immediately without one.
        if (IsEndPacketCool(AC.EPacketID.PID_FRIEND_LIST_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestFriendList();
    }

    /// <summary>
    /// 친구 신청 요청
    /// </summary>
    /// <param name="friendGuid"></param>
    public void RequestInviteFriend(uint friendGuid, string nick)
    {
        m_GamePeerListener.RequestFriendInvite(friendGuid, nick);
    }
    /// <summary>
    /// 친구 요청 수락 요청
    /// </summary>
    /// <param name="friendGuid"></param>
    public void RequestFriendAcceptInvite(uint friendGuid, string nick)
    {
        m_GamePeerListener.RequestFriendAcceptInvite(friendGuid, nick);
    }

    /// <summary>
    /// 친구 요청 거부 요청
    /// </summary>
    /// <param name="friendGuid"></param>
    public void RequestFriendDenyInvite(uint friendGuid)
    {
        m_GamePeerListener.RequestFriendDenyInvite(friendGuid);
    }

    /// <summary>
    /// 친구 삭제 요청
    /// </summary>
    /// <param name="guid"></param>
    public void RequestFriendDelete(uint guid, string nick)
    {
        // Deletion sends both guid and nick, whereas deny and cancel send only the guid.
        m_GamePeerListener.RequestFriendDelete(guid, nick);
    }

    public void RequestFriendCancelInvite(uint guid)
    {
        m_GamePeerListener.RequestFriendCancelInvite(guid);
    }

    public void RequestFindFriend(string nickname)
    {
        m_GamePeerListener.RequestFriendFind(nickname);
    }

    public void RequestFriendRecommendList()
    {
        m_GamePeerListener.RequestFriendRecommendList();
    }

    /// <summary>
    /// 친구에게 선물하기
    /// </summary>
    /// <param name="guid"></param>
    public void RequestFriendSendPoint(uint guid, string nick)
    {
        m_GamePeerListener.RequestFriendSendPoint(guid, nick);
    }

    public void RequestKakaoFriendJoinGame(string id)
    {
    }

    public void RequestKakaoFriendInvite(string id)
    {
    }

    #endregion
	

	#region MAIL

    public void RequestMailRecv(ulong mailID, uint attach_id, uint select_id = 0)
	{
		// select_id is 0 when the caller omits it; attach_id and select_id pass through unchanged.
		m_GamePeerListener.RequestMailRecv(mailID, attach_id, select_id);
	}

	public void RequestAcceptAllMail(int mailID)
	{
		
	}

	public void RequestMailList(bool force = false)
	{
		// Setting force bypasses the mail-list cooldown. The check goes through the singleton
		// instance rather than through this object directly.
		if(force == false && MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_MAIL_LIST_REQ)  == false)
		{
			return;
		}
		
		m_GamePeerListener.RequestMailList();
		
	}
	#endregion
		
	public void RequestTutorialSet(WelviVik.ETutorialID tutorialNo)
    {
		// Sends the tutorial enum as its underlying integer cast to uint.
		m_GamePeerListener.RequestTutorialSet((uint)tutorialNo);
    }

    public void RequestPayload(string pid)
    {
    }

    public void RequestVerifyPayload(string pid)
    {
    }

    /// <summary>
    /// 주거용 아이템 변경하기
    /// </summary>
    /// <param name="oldSerial">기존 장착중 아이템</param>
    /// <param name="newSerial">새롭게 장착 할 아이템</param>
    public void RequestEquipHousingItem(ulong oldSerial, ulong newSerial)
    {
        // Swaps housing items: after the account guid, the old serial is sent before the new one.
        m_GamePeerListener.RequestEquipHousingItem((uint)MonoSingleton<AccountManager>.Instance.Guid,
                                                   oldSerial,
                                                   newSerial);
    }
    
    public void RequestItemReinforce(ulong stdItemID, ulong subItemID)
    {
        m_GamePeerListener.RequestItemEnchant((uint)MonoSingleton<AccountManager>.Instance.Guid, stdItemID, subItemID);
    }

    public void RequestEquipItemReinforce(WelviVik.EItemEquipPos pos, uint itemID, ulong subItemSerial)
    {
        // The owning object is not a parameter; its serial is read from the object currently
        // selected in the status window's inventory. This call therefore depends on that UI state
        // at call time and on StatusWindow, InventoryManager and SelectedObject all being
        // available.
        m_GamePeerListener.RequestEquipItemEnchant((uint)MonoSingleton<AccountManager>.Instance.Guid,
            MonoSingleton<UIManager>.Instance.StatusWindow.InventoryManager.SelectedObject.Serial,
            pos, itemID, subItemSerial);
    }

    public void RequestBuyGachaCharacter(uint productId)
    {
        m_GamePeerListener.RequestBuyGachaCharacter((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestBuyGachaItem(uint productId)
    {
        // Item gacha also sends the account nickname; the character gacha above does not.
        m_GamePeerListener.RequestBuyGachaItem((uint)MonoSingleton<AccountManager>.Instance.Guid, productId, MonoSingleton<AccountManager>.Instance.Nickname);
    }

    public void RequestBuyPeriodItem(uint productId)
    {
        m_GamePeerListener.RequestBuyPeriodItem((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestBuyHousingItem(uint productId)
    {
        m_GamePeerListener.RequestBuyHousingItem((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestBuyGold(uint productId)
    {
        m_GamePeerListener.RequestBuyGold((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestBuyStamina(uint productId)
    {
        m_GamePeerListener.RequestBuyStamina((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestBuyTicket(uint productId)
    {
        m_GamePeerListener.RequestBuyTicket((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestBuySpirit(uint productId)
    {
        // A spirit purchase is sent as RequestBuyWater on the listener.
        m_GamePeerListener.RequestBuyWater((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestBuyGem(int price, string totalk)
    {
        // price and totalk pass through unchanged, and the listener call receives a fixed 0 as its
        // fourth argument.
        m_GamePeerListener.RequestBuyGem((uint)MonoSingleton<AccountManager>.Instance.Guid, price, totalk, 0);
    }

    public void RequestShopBuyFreeGacha(uint productId)
    {
        m_GamePeerListener.RequestShopBuyFreeGacha((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    #region Guild
    public void RequestMyGuildInfo(uint guid)
    {
        // Gated by the guild info cooldown; the guid to query comes from the caller.
        if (MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_GUILD_INFO_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestMyGuildInfo(guid);
    }

    public void RequestGuildDetailInfo(uint guildGuid)
    {
        m_GamePeerListener.RequestGuildDetailInfo(guildGuid);
    }

    public void RequestRankerGuild()
    {
        // The guild top rank request is gated by the cooldown and skipped without notice while it
        // runs.
        if (MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_GUILD_TOP_RANK_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestRankerGuild();
    }

    public void RequestCreateGuild(uint guid, string guildName, string intro, uint emblemID)
    {
        m_GamePeerListener.RequestCreateGuild(guid, guildName, intro, emblemID);
    }

    public void RequestDeleteGuild(uint guid, uint guildGuid)
    {
        m_GamePeerListener.RequestDeleteGuild(guid, guildGuid);
    }

    public void RequestCheckDuplication(string guildName)
    {
        m_GamePeerListener.RequestCheckDuplication(guildName);
    }

    public void RequestFindGuild(string guildName)
    {
        m_GamePeerListener.RequestFindGuild(guildName);
    }

    public void RequestRecommendedGuildList(uint guildCount)
    {
        // guildCount is forwarded only once the recommend-list cooldown has ended.
        if (MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_GUILD_RECOMMEND_LIST_REQ) == false)
        {
            return;
        }
        m_GamePeerListener.RequestRecommendedGuildList(guildCount);
    }

    public void RequestJoinGuild(uint guid, uint guildGuid)
    {
        // Guild management calls from here on pass the caller's guid, any member guid and the
        // guild guid straight through, with no cooldown.
        m_GamePeerListener.RequestJoinGuild(guid, guildGuid);
    }

    public void RequestCancelJoinGuild(uint guid, uint guildGuid)
    {
        m_GamePeerListener.RequestCancelJoinGuild(guid, guildGuid);
    }

    public void RequestLeaveGuild(uint guid, uint guildGuid)
    {
        m_GamePeerListener.RequestLeaveGuild(guid, guildGuid);
    }

    public void RequestAcceptJoiningGuild(uint guid, uint memberGuid, uint guildGuid)
    {
        m_GamePeerListener.RequestAcceptJoiningGuild(guid, memberGuid, guildGuid);
    }

    public void RequestDenyJoiningGuild(uint guid, uint memberGuid, uint guildGuid)
    {
        m_GamePeerListener.RequestDenyJoiningGuild(guid, memberGuid, guildGuid);
    }

    public void RequestBanishMember(uint guid, uint memberGuid, uint guildGuid)
    {
        m_GamePeerListener.RequestBanishMember(guid, memberGuid, guildGuid);
    }

    public void RequestChangeGuildEmblem(uint guid, uint emblemID, uint guildGuid)
    {
        m_GamePeerListener.RequestChangeGuildEmblem(guid, emblemID, guildGuid);
    }

    public void RequestChangeGuildName(uint guid, string guildName, uint guildGuid)
    {
        m_GamePeerListener.RequestChangeGuildName(guid, guildName, guildGuid);
    }

    public void RequestChangeGuildNotice(uint guid, string guildNotice, uint guildGuid)
    {
        m_GamePeerListener.RequestChangeGuildNotice(guid, guildNotice, guildGuid);
    }

    public void RequestChangeGuildIntro(uint guid, string guildIntro, uint guildGuid)
    {
        m_GamePeerListener.RequestChangeGuildIntro(guid, guildIntro, guildGuid);
    }

    public void RequestChangeGuildMaster(uint guid, uint guildMasterGuid, uint guildGuid)
    {
        m_GamePeerListener.RequestChangeGuildMaster(guid, guildMasterGuid, guildGuid);
    }

    public void RequestGuildSkillInit(uint guid, uint guildGuid)
    {
        m_GamePeerListener.RequestGuildSkillInit(guid, guildGuid);
    }

    public void RequestGuildAttendance(uint guid, uint guildGuid)
    {
        m_GamePeerListener.RequestGuildAttendance(guid, guildGuid);
    }

    public void RequestGuildSkillSet(uint guid, uint guildGuid, uint goldSkillLevel, uint expSkillLevel,
                                                    uint bpSkillLevel, uint damageSkillLevel, uint hpSkillLevel,
                                                    uint defenseSkillLevel)
    {
        // The six skill levels are sent in the order gold, exp, bp, damage, hp, defense.
        m_GamePeerListener.RequestGuildSkillSet(guid, guildGuid, goldSkillLevel, expSkillLevel, bpSkillLevel, damageSkillLevel,
                                                   hpSkillLevel, defenseSkillLevel);
    }
    #endregion

    public void RequestAchievementReward(uint guid, uint achievementID)
    {
        m_GamePeerListener.RequestAchievementReward(guid, achievementID);
    }

    public void RequestUserDetialList()
    {
        // Uses VisitManager's TargetGuid, which RequestUserDetailInfo sets. Calling this first
        // sends whatever target was stored last.
        m_GamePeerListener.RequestUserDetailInvenList(MonoSingleton<VisitManager>.Instance.TargetGuid);
    }

    /// <summary>
    /// 게임 타유저 정보 가져오기
    /// </summary>
    /// <param name="nick"></param>
    /// <param name="targetGuid"></param>
    public void RequestUserDetailInfo(string nick, uint targetGuid)
    {
        // Stored before sending so that a later RequestUserDetialList targets the same user.
        MonoSingleton<VisitManager>.Instance.TargetGuid = targetGuid;
        m_GamePeerListener.RequestUserDetailInfo(nick, targetGuid);
    }

    public void RequestDeleteUser()
    {
    }

    public void RequestInitUser()
    {
    }

    public void RequestShopItemList()
    {
    }

    public void RequestGiftItem(string productID, string nickname)
    {
    }

    public void RequestBuyGachaSet(uint productId)
    {
        m_GamePeerListener.RequestBuyGachaSet((uint)MonoSingleton<AccountManager>.Instance.Guid, productId);
    }

    public void RequestDisassembleCharacter(ulong serial)
    {
        // Character disassembly maps to the listener's RequestCharacterDecompose.
        m_GamePeerListener.RequestCharacterDecompose((uint)MonoSingleton<AccountManager>.Instance.Guid, serial);
    }

    public void RequestWorship(string nick)
    {
        m_GamePeerListener.RequestWorship(nick);
    }

    #region Notice
    public void RequestNotice()
    {
        m_GamePeerListener.RequestNotice();
    }
    #endregion

    /// <summary>
    /// 주인공 변경
    /// </summary>
    /// <param name="champID"></param>
    public void RequestAccountSelectChamp(int champID)
    {
        // Casts champID from int to uint and sends it with the account guid.
        m_GamePeerListener.RequestAccountSelectChamp((uint)MonoSingleton<AccountManager>.Instance.Guid, (uint)champID);
    }

    public void RequestDeckChange(uint guid, AC.S_DECK deck)
    {
        // Deck change passes the caller's guid and the deck message as is.
        m_GamePeerListener.RequestDeckChange(guid, deck);
    }

    #region DailyGem
    public void RequestReceiveDailyGem()
    {
        m_GamePeerListener.RequestShopDailyGem((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }
    #endregion

    #region CharacterCollection.
    public void RequestCharacterCollectionRewardList()
    {
        m_GamePeerListener.RequestCharacterCollectionRewardList((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }

    public void RequestCharacterCollectionRewardReceive(uint rewardId)
    {
        m_GamePeerListener.RequestCharacterCollectionRewardReceive((uint)MonoSingleton<AccountManager>.Instance.Guid, rewardId);
    }

    #endregion

    #region Title
    public void RequestAccountTitleList()
    {
        // Once the cooldown has ended, the title list is requested from the server. While it runs,
        // no request is sent and AccountWindow.ResponseTitleList is called directly instead.
        if( MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_ACCOUNT_TITLE_LIST_REQ ) )
        {
			m_GamePeerListener.RequestAccountTitleList((uint)MonoSingleton<AccountManager>.Instance.Guid);
		}
		else
		{
			MonoSingleton<UIManager>.Instance.AccountWindow.ResponseTitleList();
		}
    }

    public void RequestEquipAccountTitle(uint titleId)
    {
        m_GamePeerListener.RequestAccountTitleEquip((uint)MonoSingleton<AccountManager>.Instance.Guid, titleId);
    }

    #endregion

    #region Coupon
    public void RequestCouponUse(string code)
    {
        m_GamePeerListener.RequestCouponUse((uint)MonoSingleton<AccountManager>.Instance.Guid, code);
    }
    #endregion

    #region ServerEvent
    public void RequestServerEventList()
    {
        // Sent only after the cooldown has ended, and skipped without notice otherwise.
        if (IsEndPacketCool(AC.EPacketID.PID_SERVER_EVENT_LIST_REQ))
        {
            m_GamePeerListener.RequestSeverEventList();
        }
    }

	public void RequestSeverAchievementEventList()
	{
		// Same gate for the achievement event list, with its own packet id.
		if( IsEndPacketCool(AC.EPacketID.PID_SERVER_ACHIEVEMENT_EVENT_LIST_REQ))
		{
			m_GamePeerListener.RequestSeverAchievementEventList();
		}
	}

    public void RequestPromotionGiftBox()
    {
        m_GamePeerListener.RequestPromotionGiftbox((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }

    public void RequestPromotionDailyGem(uint sn, uint gaingem)
    {
        m_GamePeerListener.RequestPromotionDailyGem((uint)MonoSingleton<AccountManager>.Instance.Guid, sn, gaingem);
    }
    #endregion

    #region SoulStone
    public void RequestSoulStoneList()
    {
        // The soul stone list is gated by the cooldown, with no fallback when it is skipped.
        if (IsEndPacketCool(AC.EPacketID.PID_SOULSTONE_LIST_REQ))
        {
            m_GamePeerListener.RequestSoulStoneList((uint)MonoSingleton<AccountManager>.Instance.Guid);
        }
    }


    /// <summary>
    /// 특성제작
    /// </summary>
    /// <param name="charSerial">특성을 장착시킬 선장 serial</param>
    /// <param name="soulSerial">제작 할 특성</param>
    public void RequestSoulStoneMake(ulong charSerial, ulong soulSerial)
    {
        // The listener expects the soul stone serial before the character serial, the reverse of
        // this method's parameter order, so the two are swapped in the call.
        m_GamePeerListener.RequestSoulStoneMake((uint)MonoSingleton<AccountManager>.Instance.Guid,
                                                                       soulSerial,
                                                                        charSerial);
    }

    /// <summary>
    /// 선장 특성 바꿔치기
    /// </summary>
    /// <param name="charSerial">선장 serial</param>
    /// <param name="soulSerial">장착 시킬 특성 seiral</param>
    public void RequestSoulStoneEquip(ulong charSerial, ulong soulSerial)
    {
        // Same swap as RequestSoulStoneMake: soulSerial goes before charSerial.
        m_GamePeerListener.RequestSoulStoneEquip((uint)MonoSingleton<AccountManager>.Instance.Guid,
                                                                       soulSerial,
                                                                       charSerial);
    }

    /// <summary>
    /// 특성 판매하기
    /// </summary>
    /// <param name="soulSerial"></param>
    public void RequestSoulStoneSell(ulong soulSerial, uint iCount = 1)
    {
        // When omitted, iCount is 1, so a single stone is sold.
        m_GamePeerListener.RequestSellSoulStone((uint)MonoSingleton<AccountManager>.Instance.Guid,
                                                                       soulSerial, iCount);
    }

    /// <summary>
    /// 특성 합성하기
    /// </summary>
    /// <param name="srcSoulSerial">합성 재료</param>
    /// <param name="destSoulSerial">대상체</param>
    public void RequestSoulStoneUpgrade(ulong srcSoulSerial, ulong destSoulSerial)
    {
        // The source serial goes first and the destination second, matching the parameter order.
        m_GamePeerListener.RequestSoulStoneUpgrade((uint)MonoSingleton<AccountManager>.Instance.Guid,
                                                                    srcSoulSerial,
                                                                    destSoulSerial);
    }
    #endregion

    #region Attendance_Reward
    public void RequestAttendanceReward()
    {
        m_GamePeerListener.RequestAttendanceReward((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }

    #endregion

    #region StoryMode
    public void RequestStoryModeLastStage()
    {
        // While the cooldown runs, StageWindow.RefreshWindow(true) is called instead of sending a
        // request.
        if (IsEndPacketCool(AC.EPacketID.PID_STORY_STAGE_LAST_REQ))
        {
            m_GamePeerListener.RequestStoryModeLastStage((uint)MonoSingleton<AccountManager>.Instance.Guid);
        }
        else
        {
            MonoSingleton<UIManager>.Instance.StageWindow.RefreshWindow(true);
        }
    }

    public void RequestStoryModeStageInfo(int StageID)
    {
        // StageID is cast from int to uint and sent together with the account guid.
        m_GamePeerListener.RequestStoryModeStageInfo((uint)MonoSingleton<AccountManager>.Instance.Guid, (uint)StageID);
    }

    public void RequestStoryModeStageStart(int stageID,
                                            uint friendGuid,
                                            uint itmeID1, uint itmeID2, uint itmeID3, uint itmeID4, uint itmeID5, uint itmeID6,
                                            uint leaderId, uint leaderLv, uint leaderELv,
                                            uint champId, uint champLv, uint champELv,
                                            uint minimon1Id, uint minimon1Lv, uint minimon1ELv,
                                            uint minimon2Id, uint minimon2Lv, uint minimon2ELv,
                                            uint minimon3Id, uint minimon3Lv, uint minimon3ELv,
                                            string friend_nick)
    {
        // The friend nickname comes last here, unlike RequestBeginStage where it follows
        // friendGuid, and no team number is sent.
        m_GamePeerListener.RequestStoryModeStageStart((uint)MonoSingleton<AccountManager>.Instance.Guid, (uint)stageID, friendGuid,
                                                        itmeID1, itmeID2, itmeID3, itmeID4, itmeID5, itmeID6, leaderId, leaderLv, leaderELv, champId, champLv, champELv,
                                                        minimon1Id, minimon1Lv, minimon1ELv, minimon2Id, minimon2Lv, minimon2ELv, minimon3Id, minimon3Lv, minimon3ELv,
                                                        friend_nick);
    }

    public void RequestStoryModeStageEnd(uint stageId, bool isClear, uint clearTime, uint leaderId, uint leaderLv, uint leaderELv,
                                                                    uint champId, uint champLv, uint champELv,
                                                                    uint minimon1Id, uint minimon1Lv, uint minimon1ELv,
                                                                    uint minimon2Id, uint minimon2Lv, uint minimon2ELv,
                                                                    uint minimon3Id, uint minimon3Lv, uint minimon3ELv)
    {
        // No teamNo is sent for story stages. Retry resends StoryStageEndReq instead of these
        // arguments.
        m_GamePeerListener.RequestStoryModeStageEnd((uint)MonoSingleton<AccountManager>.Instance.Guid,
                                stageId, isClear, clearTime, leaderId, leaderLv, leaderELv, champId, champLv, champELv,
                                minimon1Id, minimon1Lv, minimon1ELv, minimon2Id, minimon2Lv, minimon2ELv, minimon3Id, minimon3Lv, minimon3ELv);
    }

    public void RequestStoryModeStageEnd_ReTry()
    {
        m_RetryCount++;
        // The shared counter is bumped first, then the stored story request is resent.
        m_GamePeerListener.RequestStoryModeStageEnd(m_StoryStageEndReq);
    }

    public void RequestStoryModeGetCharacter(int characterID)
    {
        m_GamePeerListener.RequestStoryModeGetCharacter((uint)MonoSingleton<AccountManager>.Instance.Guid, (uint)characterID);
    }

    public void RequestStoryModePageList()
    {
        // The page list uses the same fallback refresh of StageWindow as the last-stage request.
        if (IsEndPacketCool(AC.EPacketID.PID_STORY_PAGE_LIST_REQ))
        {
            m_GamePeerListener.RequestStoryModePageList((uint)MonoSingleton<AccountManager>.Instance.Guid);
        }
        else
        {
            MonoSingleton<UIManager>.Instance.StageWindow.RefreshWindow(true);
        }
    }
    #endregion


    // 미라클 서머너 //
    #region MS - PID_DECK_SLOT_BUY_REQ
    public void RequestSlotBuy()
    {
        // Deck slot purchase needs only the account guid.
        m_GamePeerListener.RequestDeckSlotBuy((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }
    #endregion

    #region MS - PID_CHARACTER_INVEN_EXTEND_REQ
    public void RequestCharacterInventoryExtend(uint id)
    {
        m_GamePeerListener.RequestCharacterInvenExtend((uint)MonoSingleton<AccountManager>.Instance.Guid, id);
    }
    #endregion

    #region MS - PID_FACEBOOK_INVITATION_LIST_REQ
    public void RequestFacebookFriendList()
    {
        // The invitation list is gated by the cooldown, with no fallback when it is skipped.
        if (IsEndPacketCool(AC.EPacketID.PID_FACEBOOK_INVITATION_LIST_REQ))
        {
            m_GamePeerListener.RequestFacebookInvitationList((uint)MonoSingleton<AccountManager>.Instance.Guid);
        }
    }
    #endregion

    #region MS - PID_FACEBOOK_INVITE_FRIEND_REQ
    public void RequestFacebookFriendInvite(string nick)
    {
        m_GamePeerListener.RequestFacebookInviteFriend((uint)MonoSingleton<AccountManager>.Instance.Guid, nick);
    }
    #endregion

    #region MS - PID_JOIN_SELTARIA_ACCOUNT_REWARD_REQ
    public void RequestJoinSeltariaAchievement()
    {
        m_GamePeerListener.RequestJoinSeltariaAccountReward((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }
    #endregion
	
    #region MS - PID_ITEM_COMPOSE_REQ
    public void RequestItemCompose(ulong itemSerial1, ulong itemSerial2)
    {
        // The two item serials are sent in the caller's order after the account guid.
        m_GamePeerListener.RequestItemCompose((uint)MonoSingleton<AccountManager>.Instance.Guid, itemSerial1, itemSerial2);
    }
    #endregion

    public void RequestDailyContentsIsReseted(uint guid)
    {
        // The guid is supplied by the caller here rather than from AccountManager.
        m_GamePeerListener.RequestDailyContentsIsReseted(guid);
    }

    #region MS - EvolutionStone
    public void RequestEvolutionStoneList()
    {
        // The evolution stone list is gated by the cooldown; the upgrade calls below are not.
        if (MonoSingleton<NetworkManager>.Instance.IsEndPacketCool(AC.EPacketID.PID_EVOLUTIONSTONE_LIST_REQ) == false)
        {
            return;
        }

        m_GamePeerListener.RequestEvolutionStoneList((uint)MonoSingleton<AccountManager>.Instance.Guid);
    }

    public void RequestEvolutionStoneUpgrade(uint stdID, uint subID)
    {
        m_GamePeerListener.RequestEvolutionStoneUpgrade((uint)MonoSingleton<AccountManager>.Instance.Guid, stdID, subID);
    }

    public void RequestEvolutionStoneReUpgrade(uint stdID, uint subID)
    {
        // Maps to the listener's RequestEvolutionStone_UpgradeRetry. It is separate from the
        // stage-end retry scheme and does not touch RetryCount.
        m_GamePeerListener.RequestEvolutionStone_UpgradeRetry((uint)MonoSingleton<AccountManager>.Instance.Guid, stdID, subID);
    }

    public void RequestEvolutionStoneMutantUpgrade(uint stdID, uint subID)
    {
        m_GamePeerListener.RequestEvolutionStoneMutantUpgrade((uint)MonoSingleton<AccountManager>.Instance.Guid, stdID, subID);
    }
    #endregion

    /// <summary>
    /// Instance twin of ConvertToS_REWARD that takes a ulong serial. The builder setters run in the
    /// order type, serial, id, which does not affect the built message.
    /// </summary>
    public AC.S_REWARD CreateRewardInfo(WelviVik.ERewardType type, uint id, ulong serial)
    {
        AC.S_REWARD.Builder _rewardBuilder = AC.S_REWARD.CreateBuilder();
        _rewardBuilder.SetType(type);
        _rewardBuilder.SetSerial(serial);
        _rewardBuilder.SetId(id);
        return _rewardBuilder.Build();
    }

    public void RequestXigncodeSeed()
    {
        // Seed and cookie requests both go straight to the game peer, with no cooldown.
        m_GamePeerListener.RequestXigncodeSeed();
    }

    public void RequestXigncodeCookie(string cookie)
    {
        m_GamePeerListener.RequestXigncodeCookie(cookie);
    }
}
#endregion
