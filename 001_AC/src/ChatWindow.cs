/*
 * Runs a chat window with two tabs, Normal and Guild. Each tab has its own text list, scroll bar
 * and chat label, all held in arrays indexed by TabType. Submitted text goes first to the current
 * scene's command parser and is sent to the server only if it is not a command. Incoming lines
 * enter through the Add*Text methods, which can also copy them to the mini chat window. A pool of
 * 20 acquisition-info widgets is reparented under the active tab's label by ResetCharacterInfo and
 * filled in order by AddAcquireInfo. Most public methods call Init lazily, so they work before the
 * window is first opened.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class ChatWindow : BaseWindow 
{
    /// <summary>
    /// The values double as array indices, and Count (2) matches the length of every per-tab array
    /// below.
    /// </summary>
    public enum TabType
    {
        Normal = 0,
        Guild = 1,
        Count,
    }

    UIInput m_iptChat = null;
    UIInput m_iptChannel = null;

    CustomTextList m_CurrentTextList = null;
    CustomTextList[] m_TextLists = new CustomTextList[2];

    UIScrollBar m_CurrentScrollBar = null;
     UIScrollBar[] m_ScrollBars = new UIScrollBar[2];

    Transform[] m_tranChatLabels = new Transform[2];
    /// <summary>
    /// History of submitted lines, capped at m_ChatTextCount (20) by dropping the oldest entry when
    /// a 21st is added.
    /// </summary>
    List<string> m_ChatTexts = new List<string>();
    /// <summary>
    /// Reset to int.MaxValue on every submit.
    /// </summary>
    int m_ChatTextIndex = 0x7FFFFFFF;
    int m_ChatTextCount = 20;

    UILabel m_lblChannelID = null;
    UIButton m_btnChannelChange = null;

    /// <summary>
    /// The pool size here must match the literal 20 checked in AddAcquireInfo.
    /// </summary>
    AcquireInfoInChatWindow[] m_AcquireInfoInChatWindow =  new AcquireInfoInChatWindow[20];

    GameObject m_GuildTabBlockObject = null;

    UIToggle[] m_tgTab = new UIToggle[2];
    /// <summary>
    /// NGUI color tags placed in front of a line; the matching "[-]" in the format strings closes
    /// them.
    /// </summary>
    static string NormalNoticeTextColor = "[26d8fe]";
    static string GuildNoticeTextColor  = "[ff41fd]";
    static string NormalTextColor       = "[ffffff]";
    static string GuildTextColor        = "[f391a5]";

    UISprite m_sprLock;

    /// <summary>
    /// Set after every submit so that the same Enter key press does not reselect the input in
    /// OnEnter.
    /// </summary>
    bool m_bIgnoreNextEnter = false;
    /// <summary>
    /// Next free slot in the acquisition-info pool; ResetCharacterInfo sets it back to 0.
    /// </summary>
    int m_CurrentCharacterInfoIndex = 0;

    private TabType m_TabType;
    /// <summary>
    /// Last channel shown. Because it starts at 0, a first ChangeChannelID(0) is treated as no
    /// change and ignored.
    /// </summary>
    private uint m_ChannelID;
    protected override void Init()
    {
        base.Init();
        m_iptChat = this.transform.Find("Root/ChatInput").GetComponent<UIInput>();
        m_iptChannel = this.transform.Find("Root/ChanelInput").GetComponent<UIInput>();
        m_TextLists[(int)TabType.Normal]  = this.transform.Find("Root/TextList").GetComponent<CustomTextList>();
        m_TextLists[(int)TabType.Guild]  = this.transform.Find("Root/TextListGuild").GetComponent<CustomTextList>();
        m_lblChannelID = this.transform.Find("Root/ChanelInput/ChannelNumb").GetComponent<UILabel>();
        m_sprLock = this.transform.Find("Root/ToggleLock/Checkmark").GetComponent<UISprite>();
       

        m_GuildTabBlockObject = this.transform.Find("Root/ButtonChanelGuild/Block").gameObject;
        // The guild tab stays blocked until SetActivateGuildTab reports that the player has a
        // guild.
        m_GuildTabBlockObject.SetActive(true);

        for(int i = 0;i<2;i++)
        {
            // Each tab's text list takes its paragraph store from UIManager.Instance.Paragraphs at
            // the same index.
            m_TextLists[i].Paragraphs = UIManager.Instance.Paragraphs[i];
            m_ScrollBars[i] = m_TextLists[i].transform.FindChild( "ScrollBar").GetComponent<UIScrollBar>();
            m_tranChatLabels[i] = m_TextLists[i].transform.FindChild("ChatLabel");
        }

        for (int i = 0; i < m_AcquireInfoInChatWindow.Length; i++)
        {
            GameObject go = ResourceManager.Instance.InstantiateResource("UI/CharacterInfoInChatWindow", true) as GameObject;
            m_AcquireInfoInChatWindow[i] = go.GetComponent<AcquireInfoInChatWindow>();
        }
        // Runs before the tab toggles are assigned; m_TabType still holds its default, Normal.
        ResetCharacterInfo();

        // Set toggles 
        m_tgTab[(int)TabType.Normal]  = this.transform.Find("Root/ButtonChanelNormal").GetComponent<UIToggle>();
        m_tgTab[(int)TabType.Guild]  = this.transform.Find("Root/ButtonChanelGuild").GetComponent<UIToggle>();

        m_btnChannelChange = this.transform.Find("Root/ButtonChanelChange").GetComponent<UIButton>();
        // Set normal tab
        ChangeTab(TabType.Normal, false);
    }

	public void OnSubmit()
	{
		// StripSymbols removes NGUI markup from the input, so typed color tags are not rendered.
		string strSubmitText = NGUIText.StripSymbols(m_iptChat.value);
        if (string.IsNullOrEmpty(strSubmitText) == false)
        {
            strSubmitText = UIManager.Instance.ChangeValidateChat(strSubmitText);

            m_iptChat.value = string.Empty;
            m_iptChat.isSelected = false;
            // A scroll bar value of 1.0 scrolls to the newest line.
            m_CurrentScrollBar.value = 1.0f;

            m_ChatTextIndex = 0x7FFFFFFF;
            m_ChatTexts.Add(strSubmitText);
            if (m_ChatTexts.Count > m_ChatTextCount)
                m_ChatTexts.RemoveAt(0);

            // A recognized command is echoed locally in the Normal tab only and is never sent to
            // the chat server.
            if (GameManager.Instance.CurrentScene.ParseChatText(strSubmitText) == true)
			{
                AddText(TabType.Normal, string.Format("Command : {0}", strSubmitText));
			}
			else
			{
                switch (m_TabType)
                {
                    case TabType.Guild:
                        // On the guild tab without a guild, nothing is sent, though the line is
                        // already stored in the history.
                        if (GuildManager.Instance.HasGuild())
                        {
                            NetworkManager.Instance.RequestChatGuild(GuildManager.Instance.GuildGuid, AccountManager.Instance.Nickname, strSubmitText );
                        }
                        break;
                    case TabType.Normal:
                        NetworkManager.Instance.RequestChatNormal(
                            NetworkManager.Instance.ChannelID, AccountManager.Instance.Nickname, strSubmitText );
                        break;
                }
			}
        }

        // Set even when the input was empty, so the following OnEnter does not select the field.
        m_bIgnoreNextEnter = true;
	}

	public void OnEnter()
	{
		if(m_bIgnoreNextEnter == false)
        {
            if(!m_iptChat.isSelected)
            {
                m_iptChat.label.maxLineCount = 1;
                m_iptChat.isSelected = true;
            }
        }

        m_bIgnoreNextEnter = false;
	}
    public override void Open()
    {
        base.Open();

        NetworkManager.Instance.CheckAndConnectChatServer();

        // 텍스트 길이 갱신을 유도..
        m_CurrentTextList.textLabel.MarkAsChanged();
        // Reopening always scrolls the active tab to its bottom.
        m_CurrentScrollBar.value = 1.0f;

        ResetCharacterInfo();
        SetActivateGuildTab(GuildManager.Instance.HasGuild());
        // Adds a "joined channel" line only if the channel differs from the one last shown.
        ChangeChannelID(NetworkManager.Instance.ChannelIDInLanguage);

        // The lock state lives in UIManager, so it survives closing and reopening the window.
        SetLock(UIManager.Instance.IsChatWindowLock);

        UIManager.Instance.IsChatWindowOpened = true;
        
    }

    public void SetActivateGuildTab(bool hasGuild)
    {
        if (m_Init == false)
            Init();

        if (false == hasGuild)
        {
            // Passing true sets the Normal toggle directly, so the UI cannot stay on a guild tab
            // that is now blocked.
            ChangeTab(TabType.Normal, true);
        }

        m_GuildTabBlockObject.SetActive(!hasGuild);
    }


    public override void Close()
    {
        base.Close();
        

        // Runs after base.Close, so the chat label is presumably inactive. ResetCharacterInfo then
        // takes its hiding branch rather than its reparenting branch.
        ResetCharacterInfo();

        if (UIManager.Instance.CharacterCardWindow != null && true == UIManager.Instance.CharacterCardWindow.IsOpen())
        {
            UIManager.Instance.CharacterCardWindow.Close();
        }
        if (UIManager.Instance.ItemCardWindow != null && true == UIManager.Instance.ItemCardWindow.IsOpen())
        {
            UIManager.Instance.ItemCardWindow.Close();
        }
        
    }

    public void OnClickExitButton()
    {
        // Close
        Close();

        // The opened flag is cleared only here; other routes into Close leave IsChatWindowOpened
        // set.
        UIManager.Instance.IsChatWindowOpened = false;
    }

    public void AddText(TabType tabType, string strText, bool addMiniChatWindow= true)
    {
        if (m_Init == false)
            Init();

        // Every new line restarts the acquisition-info pool, so AddAcquireInfo slots are handed
        // out from 0 again.
        ResetCharacterInfo();

        m_TextLists[(int)tabType].Add(strText);
        m_ScrollBars[(int)tabType].value = 1.0f;

        // Callers pass false when they send the mini window a different message themselves or have
        // already sent this one.
        if( addMiniChatWindow && UIManager.Instance.MiniChatWindow != null )
            UIManager.Instance.MiniChatWindow.SetChatText(strText);
    }

    public void AddNormalText(string strName, string strText)
    {
        if (m_Init == false)
            Init();

        // Normal-tab lines carry no color tag and use the list's default color.
        string strResult = string.Format("{0} : {1}", strName, strText);
        AddText(ChatWindow.TabType.Normal, strResult);
    }


    public void AddGuildText(string strName, string strText)
    {
        if (m_Init == false)
            Init();

        string strResult = string.Format("{0}{1} : {2}[-]", GuildTextColor, strName, strText);
        AddText(ChatWindow.TabType.Guild, strResult);
    }

    public void AddNoticeText(string strText)
    {
        if (m_Init == false)
            Init();

        // A notice goes to both tabs, each in its own color. Only the Normal copy reaches the mini
        // window, so the notice appears there once.
        string strResult = string.Format("{0}{1} : {2}[-]",
                                        NormalNoticeTextColor,
                                        UIManager.Instance.GetUIString(StringTableId.UI_Chat_Notice),
                                        strText);
        AddText(ChatWindow.TabType.Normal, strResult);

        string guildResult = string.Format("{0}{1} : {2}[-]",
                                        GuildNoticeTextColor,
                                        UIManager.Instance.GetUIString(StringTableId.UI_Chat_Notice),
                                        strText);

        AddText(ChatWindow.TabType.Guild, guildResult,false);

    }

    public void ChangeChannelID(uint channelID)
    {
        if (channelID == m_ChannelID)
            return;

        if (m_Init == false)
            Init();

        m_ChannelID = channelID;
        m_lblChannelID.text = string.Format("{0}", channelID);
        // Keeps the channel input field in step with the label.
        m_iptChannel.value = m_lblChannelID.text;

        string strId = UIManager.Instance.GetUIString(StringTableId.UI_GetInChannel);
        // strId is a format string that takes the channel number as {0}.
        AddText(TabType.Normal, string.Format(strId, channelID) , true);
       
    }

    public void ResetCharacterInfo()
    {
        if (m_Init == false)
            Init();

        m_CurrentCharacterInfoIndex = 0;

        // 채팅창이 닫혀있는지 검사.
        if( ( m_tranChatLabels[(int)m_TabType] == null) 
            || !m_tranChatLabels[(int)m_TabType].gameObject.activeInHierarchy)
        {
            // Only widgets that have no parent are hidden here. Widgets already under a label go
            // inactive with that label.
            for (int i = 0; i < m_AcquireInfoInChatWindow.Length; i++)
            {
                if(m_AcquireInfoInChatWindow[i].transform.parent == null)
                {
                    m_AcquireInfoInChatWindow[i].gameObject.SetActive(false);
                }    
            }         
        }
        else
        {
            // 채팅창이 열려있으면 
            // AcquireInfoInChatWindow 이미지 하나씩 
            // m_tranChatLabels 의 chat ScrollView 안으로 옮겨놓습니다.
            for (int i = 0; i < m_AcquireInfoInChatWindow.Length; i++)
            {
                // Each widget goes under the active tab's chat label with zero scale and a distant
                // world position, so unused ones stay out of view.
                m_AcquireInfoInChatWindow[i].gameObject.SetActive(true);
                m_AcquireInfoInChatWindow[i].transform.parent = m_tranChatLabels[(int)m_TabType];
                m_AcquireInfoInChatWindow[i].transform.localPosition = Vector3.zero;
                m_AcquireInfoInChatWindow[i].transform.localScale = Vector3.zero;
                m_AcquireInfoInChatWindow[i].transform.position = new Vector3(1000000.0f, 1000000.0f, 10000000.0f);
            }
        }
        
    }

    public void AddAcquireInfo(bool isCharacter, uint acquireID, Vector3 pos)
    {
        if (m_Init == false)
            Init();

        // Calls beyond the 20th are ignored, but the index keeps counting up until the next reset.
        if (m_CurrentCharacterInfoIndex < 20)
        {
            AcquireInfoInChatWindow info = m_AcquireInfoInChatWindow[m_CurrentCharacterInfoIndex];
            info.SetInfo(isCharacter, acquireID, pos);
        }

        m_CurrentCharacterInfoIndex++;
    }



    [Author("Alex Morgan", When = "2015/02/24", Reason = "Exception handling - gain character or gain Item")]
    public void AddAcquireText(string username, WelviVik.EGainPlace gainPlace, uint id, bool isCharacter)
    {
        if (m_Init == false)
            Init();

        // For characters, the ID is combined with Constants.CharacterSeperatorInAcquireInfo before
        // formatting. The gain place is wrapped in its own color tag.
        string text = string.Format(
        KoreanFormatInfo.CurrentInfo,
        UIManager.Instance.GetUIString(StringTableId.UI_Acquire_ChatWindowFormat),
        username,
        isCharacter ? id + Constants.CharacterSeperatorInAcquireInfo : id, //1BB
        string.Format("[fb9a00]{0}[-]", UIManager.Instance.GetAcquireTypeText(gainPlace)));
        // Passes false because the mini window gets a separate, shorter message built from the
        // actor or item name below.
        AddText(TabType.Normal, string.Format("{0}{1}[-]", NormalTextColor, text), false); 


        if (isCharacter)
        {
            ActorInfo actorInfo = ActorManager.Instance.GetActorInfo(id);
            // For an unknown ID the chat line has already been added; only the mini-window message
            // is skipped.
            if (actorInfo == null)
                return;

            if (UIManager.Instance.MiniChatWindow != null)
                UIManager.Instance.MiniChatWindow.SetChatText(
                    string.Format(KoreanFormatInfo.CurrentInfo,
                                UIManager.Instance.GetUIString(StringTableId.UI_Acquire_MiniChatWindowFormat),
                                username,
                                string.Format("[9cdd00]{0}[-]", UIManager.Instance.GetUIString(actorInfo.Name)),
                                string.Format("[fb9a00]{0}[-]", UIManager.Instance.GetAcquireTypeText(gainPlace))));
        }
        else
        {
            ItemInfo itemInfo = ItemManager.Instance.GetItemInfo(id);
            if (itemInfo == null)
                return;


            if (UIManager.Instance.MiniChatWindow != null )
                UIManager.Instance.MiniChatWindow.SetChatText(
                    string.Format(KoreanFormatInfo.CurrentInfo,
                                UIManager.Instance.GetUIString(StringTableId.UI_Acquire_MiniChatWindowFormat),
                                username,
                                string.Format("[9cdd00]{0}[-]", UIManager.Instance.GetUIString(itemInfo.Name)),
                                string.Format("[fb9a00]{0}[-]", UIManager.Instance.GetAcquireTypeText(gainPlace))));
        }



    }

    public void OnClickNormalTab()
    {
        ChangeTab(TabType.Normal, false);
    }

    public void OnClickGuildTab()
    {
        ChangeTab(TabType.Guild, false);
    }
      

    private void ChangeTab(TabType tabType, bool changeTab)
    {
        if (changeTab == true)
        {
            m_tgTab[(int)tabType].value = true;
        }
        else
        {
            if (UIToggle.current != null && UIToggle.current.value == false)
                return;
        }

        m_TabType = tabType;

        m_CurrentScrollBar = m_ScrollBars[(int)m_TabType];
        m_CurrentTextList = m_TextLists[(int)m_TabType];

        switch (m_TabType)
        {
            case TabType.Normal:
                m_btnChannelChange.gameObject.SetActive(true);
                m_iptChannel.gameObject.SetActive(true);
                break;
            case TabType.Guild:
                m_btnChannelChange.gameObject.SetActive(false);
                m_iptChannel.gameObject.SetActive(false);
                break;
        }      
    }

    public void OnClickChangeChannel()
    {
        string strChannel = NGUIText.StripSymbols(m_iptChannel.value);
        if (string.IsNullOrEmpty(strChannel))
            return;

        uint channelID = 0;
        try
        {
            // Convert.ToUInt32 throws on bad input, for example FormatException for "abc" or
            // OverflowException for "-1". The catch below shows that error in a popup.
            channelID = Convert.ToUInt32(strChannel);
            // A channel of 0 is ignored without any message.
            if (channelID > 0)
            {
                // The typed number is converted to the server's channel ID before it is compared
                // with the current channel. A request is sent only if they differ.
                channelID = NetworkManager.Instance.ConvertChannelIDToServer(channelID);
                if (channelID != NetworkManager.Instance.ChannelID)
                {
                    NetworkManager.Instance.RequestChannelChatChange(NetworkManager.Instance.ChannelID, channelID);
                }
            }
        }
        catch (Exception e)
        {
            string strId = UIManager.Instance.GetUIString(StringTableId.S_INVALID_CHANNEL_ID);
            UIManager.Instance.PopupWindow.Open(string.Format(strId, e.Message), PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
        }
    }

    public void OnSubmitChannel()
    {
        string strChannel = NGUIText.StripSymbols(m_iptChannel.value);
        if (string.IsNullOrEmpty(strChannel))
            return;

        uint channelID = 0;
        try
        {
            channelID = Convert.ToUInt32(strChannel);
            channelID = NetworkManager.Instance.ConvertChannelIDToServer(channelID);
            // An out-of-range channel opens a popup and puts the current channel back into the
            // field. A valid one changes nothing here, since the actual switch happens in
            // OnClickChangeChannel.
            if (NetworkManager.Instance.IsValidChannelID(channelID) == false)
            {
                UIManager.Instance.PopupWindow.Open(UIManager.Instance.GetUIString(StringTableId.UI_NoticeChatChannelIDLimit),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system", string.Empty);
                m_iptChannel.value = NetworkManager.Instance.ChannelIDInLanguage.ToString();
                return;
            }
        }
        catch (Exception)
        {
        }
    }

    public void OnClickLock()
    {
        ToggleLock();
    }

    /// <summary>
    /// 채팅창Lock 토글
    /// </summary>
    private void ToggleLock()
    {
        SetLock(! UIManager.Instance.IsChatWindowLock);
    }

    /// <summary>
    /// Lock 셋팅
    /// </summary>
    private void SetLock(bool lockWindow)
    {
        // The value is stored in UIManager rather than on this window, and the checkmark sprite
        // mirrors it.
        UIManager.Instance.IsChatWindowLock = lockWindow;
        m_sprLock.gameObject.SetActive(lockWindow);
    }
} // classs ChatWindow : BaseWindow
