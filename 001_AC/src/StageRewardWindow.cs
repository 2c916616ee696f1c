/*
 * Runs the screen shown after a stage is cleared. SetInfo fills in gold, currencies, clear time,
 * account and character experience, stars, event drops, spirit waters and active buffs, loads the
 * champion model, and lays out three face-down reward cards. Clicking a card starts SelectProcess:
 * the picked card flips to the first reward, the other two reveal the remaining rewards in random
 * order, an earned-title popup may be awaited, and then the navigation buttons appear and the
 * static OnCompleteSelectProcess callback fires. With at least 10 crystals the reselect button
 * opens a two-card panel, and ReSelectProcess sends a reselect request and reveals the second and
 * third rewards. Every flip reads the shared m_arrReward array.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using AC;

public class StageRewardWindow : BaseWindow
{
    /// <summary>
    /// Signature of the handler that SelectProcess invokes after a pick has fully finished, once
    /// the title popup is dismissed and the buttons are shown.
    /// </summary>
    public delegate void OnCompleteSelectProcessEvent();
    /// <summary>
    /// Static, so it is shared by every instance of this window. OnDestroy nulls it so that
    /// handlers do not carry over to a later window.
    /// </summary>
    public static OnCompleteSelectProcessEvent OnCompleteSelectProcess; 

    UILabel m_lblAccountExp;
    UILabel m_lblTime;
    UILabel m_lblGold;
    UILabel m_lblGoldBonus;
    UILabel m_lblTicket;
    UILabel m_lblCube;
    UILabel m_lblPCube;
    CharacterRewardUI m_ChampRewardUI;
    CharacterRewardUI[] m_MinimonRewardUI;

    SpeechBalloon m_SpeechBalloon;

    UISprite m_sprStar1;
    UISprite m_sprStar2;
    UISprite m_sprStar3;

    UIButton m_btnReselect;
    UIButton m_btnPrevStage;
    UIButton m_btnNextStage;
    UIButton m_btnRetry;
    UIButton m_btnReturn;
    UIButton m_btnLobby;

    UILabel m_lblText;

    GameObject m_AppearRoot;
    GameObject m_ReselectRoot;
    GameObject m_BlockObject;

    /// <summary>
    /// Front faces of the three cards on the first-pick panel. Each slot holds a character window
    /// and an item window, and SetRewardInfo opens only the one that matches the reward type.
    /// </summary>
    CharacterCardWindow[] m_AppearCharacterCardWindows = new CharacterCardWindow[3];
    ItemCardWindow[] m_AppearItemCardWindows = new ItemCardWindow[3];

    /// <summary>
    /// The reselect panel has only two cards, so these arrays have two slots where the appear
    /// arrays have three.
    /// </summary>
    CharacterCardWindow[] m_ReselectCharacterCardWindows = new CharacterCardWindow[2];
    ItemCardWindow[] m_ReselectItemCardWindows = new ItemCardWindow[2];

    /// <summary>
    /// Card roots play the "FlipNormal" animation, and the back objects are hidden when a card is
    /// revealed.
    /// </summary>
    GameObject[] m_CardObjects = new GameObject[3];
    GameObject[] m_BackCardObjects = new GameObject[3];
    GameObject[] m_ReselectCardObjects = new GameObject[2];
    GameObject[] m_ReselectBackCardObjects = new GameObject[2];

    UISprite m_sprAnniversaryDropItem;
    UILabel m_lblAnniversaryDropItem;

    Transform m_CharPosition;
    Actor m_Champ;

    /// <summary>
    /// Rewards kept in the order they reached SetInfo. Index 0 always goes to the card the player
    /// picks first, index 1 to the card picked on reselect, and indices 1 and 2 to the cards left
    /// unpicked.
    /// </summary>
    S_REWARD[] m_arrReward = new S_REWARD[3];

    int m_StageID = 0;
    StageInfo m_StageInfo;

    /// <summary>
    /// Separate re-entry guards for the two coroutines. A second click while a flip is running
    /// exits at once instead of starting a second sequence.
    /// </summary>
    bool m_IsSelectProcessing = false;
    bool m_IsReSelectProcessing = false;

    /// <summary>
    /// True means no title popup is pending. SetInfo clears it when a title was earned, and
    /// RewardTitlePopupEnd sets it again after the popup is closed.
    /// </summary>
    bool m_IsRewardTitlePopupEnd = true;
    uint m_RewardTitleID;

    Animation m_AnimCardAppear;

    UILabel m_lblSpiritNature;
    UILabel m_lblSpiritIce;
    UILabel m_lblSpiritFire;
    UILabel m_lblSpiritDark;
    UILabel m_lblSpiritLight;

    CustomScrollView m_svBuffList;

    /// <summary>
    /// Atlas and sprite name for one icon in the buff scroll list, built by AddBuffs and read by
    /// ChangeBuffGrid.
    /// </summary>
    class BuffGridInfo
    {
        public string Atlas = string.Empty;
        public string Sprite = string.Empty;
    }

    List<BuffGridInfo> m_listBuffGridInfo = new List<BuffGridInfo>();

    /////////////////////////////////////////////////////////////////////////////////////////////////////
    // Base
    protected override void Init()
    {
        base.Init();

        // Three minimon reward panels, matching the three minimon serials that SetInfo accepts and
        // the equip-position range of 0 to 2 that the per-character overload checks.
        m_MinimonRewardUI = new CharacterRewardUI[3];

        Transform thisTransform = transform;

        // Every field is bound by child path, so renaming or moving a node in the prefab hierarchy
        // makes its lookup fail when the window initialises.
        m_ChampRewardUI = thisTransform.FindChild("ChampRewardUI").GetComponent<CharacterRewardUI>();
        m_MinimonRewardUI[0] = thisTransform.FindChild("Minimon1RewardUI").GetComponent<CharacterRewardUI>();
        m_MinimonRewardUI[1] = thisTransform.FindChild("Minimon2RewardUI").GetComponent<CharacterRewardUI>();
        m_MinimonRewardUI[2] = thisTransform.FindChild("Minimon3RewardUI").GetComponent<CharacterRewardUI>();

        m_lblAccountExp = thisTransform.Find("LabelAccountEXP/LabelAccountEXP").GetComponent<UILabel>();
        m_lblTime = thisTransform.Find("LabelClearTime").GetComponent<UILabel>();
        m_lblGold = thisTransform.Find("LabelGold").GetComponent<UILabel>();
        m_lblGoldBonus = thisTransform.Find("LabelGoldBonus").GetComponent<UILabel>();
        m_lblTicket = thisTransform.Find("LabelGetTicket").GetComponent<UILabel>();
        m_lblCube = thisTransform.Find("LabelGetCube").GetComponent<UILabel>();
        m_lblPCube = thisTransform.Find("LabelGetCubeHigh").GetComponent<UILabel>();

        // The bonus gold label stays hidden unless SetInfo receives a nonzero combined bonus.
        m_lblGoldBonus.gameObject.SetActive( false );

        m_sprStar1 = thisTransform.FindChild("Star1").GetComponent<UISprite>();
        m_sprStar2 = thisTransform.FindChild("Star2").GetComponent<UISprite>();
        m_sprStar3 = thisTransform.FindChild("Star3").GetComponent<UISprite>();

        m_btnReselect = thisTransform.Find("RewardChestRoot/Button Chance").GetComponent<UIButton>();
        m_btnPrevStage = thisTransform.Find("RewardChestRoot/Button PrevStage").GetComponent<UIButton>();
        m_btnNextStage = thisTransform.Find("RewardChestRoot/Button NextStage").GetComponent<UIButton>();
        m_btnRetry = thisTransform.Find("RewardChestRoot/Button Retry").GetComponent<UIButton>();
        m_btnReturn = thisTransform.Find("RewardChestRoot/Button Return").GetComponent<UIButton>();
        m_btnLobby = thisTransform.Find("RewardChestRoot/Button Lobby").GetComponent<UIButton>();

        m_lblText = thisTransform.Find("RewardChestRoot/Text/Label").GetComponent<UILabel>();

        m_sprAnniversaryDropItem = thisTransform.Find("SpriteIconEventItem01").GetComponent<UISprite>();
        m_lblAnniversaryDropItem = thisTransform.Find("SpriteIconEventItem01/LabelGetEventItem01").GetComponent<UILabel>();

        // A single loop binds both panels: i runs 0 to 2 for the three appear cards, and the i < 2
        // guard binds only the first two indices for the reselect cards. Paths are 1-based, so i =
        // 0 maps to "AppearCard1" and "RewardCard1".
        for ( int i = 0; i < 3; ++i )
        {
            m_CardObjects[i] = thisTransform.Find(string.Format("RewardChestRoot/Ani1_Appear/Root/Card/AppearCard{0}", (i + 1))).gameObject;
            m_BackCardObjects[i] = thisTransform.Find(string.Format("RewardChestRoot/Ani1_Appear/Root/Card/AppearCard{0}/Root/Card_Back", (i + 1))).gameObject;
            m_AppearCharacterCardWindows[i] = thisTransform.Find(string.Format("RewardChestRoot/Ani1_Appear/Root/Card/AppearCard{0}/Root/CharacterCardWindow", (i + 1))).GetComponent<CharacterCardWindow>();
            m_AppearItemCardWindows[i] = thisTransform.Find(string.Format("RewardChestRoot/Ani1_Appear/Root/Card/AppearCard{0}/Root/ItemCardWindow", (i + 1))).GetComponent<ItemCardWindow>();

            if (i < 2)
            {
                m_ReselectCardObjects[i] = thisTransform.Find( string.Format( "RewardChestRoot/Ani3_Chance/Root/RewardCard{0}", ( i + 1 ) ) ).gameObject;
                m_ReselectBackCardObjects[i] = thisTransform.Find( string.Format( "RewardChestRoot/Ani3_Chance/Root/RewardCard{0}/Root/Card_Back", ( i + 1 ) ) ).gameObject;
                m_ReselectCharacterCardWindows[i] = thisTransform.Find( string.Format( "RewardChestRoot/Ani3_Chance/Root/RewardCard{0}/Root/CharacterCardWindow", ( i + 1 ) ) ).GetComponent<CharacterCardWindow>();
                m_ReselectItemCardWindows[i] = thisTransform.Find( string.Format( "RewardChestRoot/Ani3_Chance/Root/RewardCard{0}/Root/ItemCardWindow", ( i + 1 ) ) ).GetComponent<ItemCardWindow>();
            }
        }

        m_svBuffList = thisTransform.Find("StageRewardBuffUI/ScrollViewBuff").GetComponent<CustomScrollView>();

        m_AppearRoot = thisTransform.Find("RewardChestRoot/Ani1_Appear").gameObject;
        m_ReselectRoot = thisTransform.Find("RewardChestRoot/Ani3_Chance").gameObject;

        m_BlockObject = thisTransform.Find("RewardChestRoot/SpriteBlock").gameObject;

        m_CharPosition = thisTransform.Find("ChampPosition").transform;

        m_AnimCardAppear = thisTransform.Find("RewardChestRoot/Ani1_Appear/Root").animation;

        m_SpeechBalloon = thisTransform.Find("TalkBoxUI").GetComponent<SpeechBalloon>();

        // Starting state: the appear panel is visible and every navigation button is hidden.
        // SelectProcess and ReSelectProcess reveal the buttons only after the cards have been
        // flipped.
        m_AppearRoot.gameObject.SetActive(true);
        m_btnReselect.gameObject.SetActive( false );
        m_btnReturn.gameObject.SetActive( false );
        m_btnLobby.gameObject.SetActive( false );
        m_btnRetry.gameObject.SetActive( false );
        m_btnPrevStage.gameObject.SetActive( false );
        m_btnNextStage.gameObject.SetActive( false );

        // The prompt to pick one card. SelectProcess later replaces it with the pick-more prompt.
        m_lblText.text = MonoSingleton<UIManager>.Instance.GetUIString(StringTableId.UI_Reward_SelectOne, Constants.Language.Count);

        m_lblSpiritNature = transform.Find( "PureWaterRewardUI/PureWaterIcon_Nature/LabelNumb" ).GetComponent<UILabel>();
        m_lblSpiritIce = transform.Find( "PureWaterRewardUI/PureWaterIcon_Ice/LabelNumb" ).GetComponent<UILabel>();
        m_lblSpiritFire = transform.Find( "PureWaterRewardUI/PureWaterIcon_Fire/LabelNumb" ).GetComponent<UILabel>();
        m_lblSpiritDark = transform.Find( "PureWaterRewardUI/PureWaterIcon_Dark/LabelNumb" ).GetComponent<UILabel>();
        m_lblSpiritLight = transform.Find( "PureWaterRewardUI/PureWaterIcon_Light/LabelNumb" ).GetComponent<UILabel>();
    }

    public override void Close()
    {
        base.Close();

        // Destroys the champion model when the window closes, so the next SetInfo loads a fresh
        // one through LoadCharacter.
        ClearChamp();
    }

    void OnDestroy()
    {
        ClearChamp();

        // Clears every subscriber from the static callback because the field outlives this object.
        OnCompleteSelectProcess = null;
    }

    /// <summary>
    /// Destroys the loaded champion model and drops the reference. Close, OnDestroy and
    /// LoadCharacter all call this before a model is discarded or replaced.
    /// </summary>
    void ClearChamp()
    {
        if ( m_Champ != null )
        {
            Destroy(m_Champ.gameObject);
            m_Champ = null;
        }
    }

    public void OnClickSkip()
    {
        // Setting the clip time to its length makes the appear animation finish on its next
        // update, which skips the card entrance.
        m_AnimCardAppear["Ani1_Appear"].time = m_AnimCardAppear["Ani1_Appear"].length;
    }

    public void SetInfo( ulong champSerial, ulong minimon1Serial, ulong minimon2Serial, ulong minimon3Serial, int stageID,
                         uint totalGold, uint periodItemBonusGold, uint guildBonusGold, uint eventBonudGold, uint gainTicket, uint gainCube, uint gainPCube,
                         uint totalExp, uint periodItemBonusExp, uint guildBonusExp, uint eventBonudExp,
                         uint clearTime, uint accountExp,
                         S_REWARD reward1, S_REWARD reward2, S_REWARD reward3,
                         uint anniversaryDropItemCount, uint rewardTitle,
                         uint spirit_id, uint spirit_count
                         )
    {
        // If the stage or the champion is not found, the method returns before Init runs and
        // before any label changes, so the window keeps whatever it showed last.
        m_StageInfo = MonoSingleton<StageManager>.Instance.GetStageInfo( stageID );
        if ( m_StageInfo == null )
            return;

        CharacterInfoWrapper champInfo = MonoSingleton<ActorManager>.Instance.GetMyChamp( champSerial );
        if ( champInfo == null )
            return;

        // Binds the child references the first time this window is filled. Every later step
        // depends on those fields.
        if ( !m_Init )
        {
            Init();
        }

        m_StageID = stageID;
        m_RewardTitleID = rewardTitle;

        // A nonzero title ID makes SelectProcess open the earned-title popup and wait for it
        // before it enables the buttons.
        if ( m_RewardTitleID != 0 )
            m_IsRewardTitlePopupEnd = false;

        // Only the first reward is checked. If it is a gold card, its amount (held in Id) is
        // removed from the displayed total, provided it does not exceed that total. Example:
        // totalGold 500 with a 100-gold first reward shows 400. A gold amount above the total
        // leaves the total unchanged, which keeps the unsigned subtraction from wrapping.
        if ( reward1.Type == WelviVik.ERewardType.ERT_GOLD && reward1.Id <= totalGold )
            totalGold -= reward1.Id;

        // The three bonus sources are summed. Gold bonus drives the "+N" label, and exp bonus is
        // passed to every character reward panel.
        uint bonusGold = periodItemBonusGold + guildBonusGold + eventBonudGold;
        uint bonusExp = periodItemBonusExp + guildBonusExp + eventBonudExp;

        // At account level 100 the exp label reads 0 whatever accountExp holds.
        m_lblAccountExp.text = string.Format( "{0:#,0}", MonoSingleton<AccountManager>.Instance.AccountLevel == 100 ? 0 : accountExp);
        // clearTime is in seconds and is split into minutes and seconds for the time format.
        // Example: 125 becomes 2 and 5.
        m_lblTime.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_Time, Constants.Language.Count ), clearTime / 60, clearTime % 60 );
        m_lblGold.text	= string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_CardGold, Constants.Language.Count ), totalGold);
		m_lblTicket.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_CurrencyAmount_X, Constants.Language.Count ), gainTicket);
		m_lblCube.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_CurrencyAmount_X, Constants.Language.Count ), gainCube);
		m_lblPCube.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_CurrencyAmount_X, Constants.Language.Count ), gainPCube);

        if ( bonusGold > 0 )
        {
            m_lblGoldBonus.gameObject.SetActive( true );
			m_lblGoldBonus.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_PlusCount, Constants.Language.Count ), bonusGold);
        }
        else
        {
            m_lblGoldBonus.gameObject.SetActive( false );
        }

        // The rewards are stored before any card is filled so that FlipCard can read them again
        // later.
        m_arrReward[0] = reward1;
        m_arrReward[1] = reward2;
        m_arrReward[2] = reward3;

        // The same totalExp and bonusExp go to the champion and to all three minimons. A zero
        // serial, or one that cannot be found, hides that panel.
        SetRewardUI( champSerial, m_ChampRewardUI, totalExp, bonusExp, true );
        SetRewardUI( minimon1Serial, m_MinimonRewardUI[0], totalExp, bonusExp, false );
        SetRewardUI( minimon2Serial, m_MinimonRewardUI[1], totalExp, bonusExp, false );
        SetRewardUI( minimon3Serial, m_MinimonRewardUI[2], totalExp, bonusExp, false );

        // Stars come from the stage's stored clear grade, not from any value passed in.
        SetStarCount( m_StageInfo.ClearGrade );

        AnniversaryAchievementInfo anniversaryAchievement = MonoSingleton<AchievementManager>.Instance.AnniversaryAchievementInfo;

        // The event drop icon is shown only when an anniversary achievement exists and at least
        // one item dropped. This method never hides it again.
        if ( anniversaryAchievement != null && anniversaryDropItemCount > 0 )
        {
            m_sprAnniversaryDropItem.gameObject.SetActive( true );
            m_sprAnniversaryDropItem.atlas = MonoSingleton<UIManager>.Instance.GetAtlas( anniversaryAchievement.Atlas );
            m_sprAnniversaryDropItem.spriteName = anniversaryAchievement.Icon;
            m_lblAnniversaryDropItem.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_CurrencyAmount_X, Constants.Language.Count ), anniversaryDropItemCount );
        }

        ActorInfo champActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo( (uint)champInfo.Id );

        // The champion model is looked up by the champ's actor ID and shown at its card scale.
        LoadCharacter( champActorInfo, champActorInfo.CardScale );

        // Builds the list 0, 1, 2 and shuffles it so the initial rewards are spread over random
        // card slots. Example: shuffled to [2,0,1], reward1 goes on card 3, reward2 on card 1 and
        // reward3 on card 2.
        List<int> indices = new List<int>();

        for ( int i = 0; i < 3; ++i )
            indices.Add( i );

        Util.Shuffle( indices );

        for ( int i = 0; i < indices.Count; ++i )
        {
            // These front faces are overwritten when the cards flip. FlipCard loads reward index 0
            // onto whichever card is picked and indices 1 and 2 onto the others.
            SetRewardInfo( m_arrReward[i], m_AppearCharacterCardWindows[indices[i]], m_AppearItemCardWindows[indices[i]] );
        }

        // The buff list is rebuilt from the current state of the buff, event and guild managers
        // each time the window is filled.
        SetBuff();

        // Spirit labels are updated only when both an ID and a count are given. Otherwise they
        // keep their previous text.
        if ( spirit_id != 0 && spirit_count != 0 )
            SetSpirits( spirit_id, spirit_count );
    }

    void SetSpirits( uint spirit_id, uint spirit_count )
    {
        // A spirit ID that the reward table does not know leaves all five labels untouched.
        RewardInfo rewardInfo = MonoSingleton<StageRewardManager>.Instance.GetRewardInfo( ( WelviVik.ERewardType )spirit_id );
        if ( rewardInfo == null )
            return;

        // All five labels are reset to "x0" first, so only the matching element shows the gained
        // count. Example: a fire water ID with count 3 gives fire "x3" and the other four "x0".
        m_lblSpiritNature.text = string.Format( "x{0}", 0 );
        m_lblSpiritIce.text = string.Format( "x{0}", 0 );
        m_lblSpiritFire.text = string.Format( "x{0}", 0 );
        m_lblSpiritDark.text = string.Format( "x{0}", 0 );
        m_lblSpiritLight.text = string.Format( "x{0}", 0 );

        // A reward type that is not one of the five waters leaves every label at "x0".
        switch ( ( WelviVik.ERewardType )spirit_id )
        {
            case WelviVik.ERewardType.ERT_NATURE_WATER:
                m_lblSpiritNature.text = string.Format( "x{0}", spirit_count );
                break;

            case WelviVik.ERewardType.ERT_ICE_WATER:
                m_lblSpiritIce.text = string.Format( "x{0}", spirit_count );
                break;

            case WelviVik.ERewardType.ERT_DARK_WATER:
                m_lblSpiritDark.text = string.Format( "x{0}", spirit_count );
                break;

            case WelviVik.ERewardType.ERT_LIGHT_WATER:
                m_lblSpiritLight.text = string.Format( "x{0}", spirit_count );
                break;

            case WelviVik.ERewardType.ERT_FIRE_WATER:
                m_lblSpiritFire.text = string.Format( "x{0}", spirit_count );
                break;
        }
    }

    void SetBuff()
    {
        // Cleared first because the scroll view's item count is taken from this list when it is
        // initialised.
        m_listBuffGridInfo.Clear();

        SkillInfo skillInfo = null;
        int i = 0;

        for ( i = 0; i < MonoSingleton<BuffManager>.Instance.SortedBuffList.Count; ++i )
        {
            // The server time is read on each pass, and a buff is kept only if its end time has
            // not yet passed.
            System.DateTime currentTime = MonoSingleton<TimeManager>.Instance.GetCurrentServerTime();
            System.DateTime endTime = MonoSingleton<TimeManager>.Instance.UnixTimeStampToDateTime( MonoSingleton<BuffManager>.Instance.SortedBuffList[i].EndTime );

            if ( ( endTime.Ticks - currentTime.Ticks ) < 0 )
                continue;

            skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo( MonoSingleton<BuffManager>.Instance.SortedBuffList[i] );
            if ( skillInfo == null )
                continue;

            AddBuffs( skillInfo );
        }

        // Server events are included only if CheckValidEvent accepts them for this stage's
        // continent and difficulty.
        for ( i = 0; i < MonoSingleton<EventManager>.Instance.ServerEventManager.SortedSeverEvent.Count; ++i )
        {
            if ( !MonoSingleton<EventManager>.Instance.ServerEventManager.CheckValidEvent( i, (Constants.ContinentType)m_StageInfo.ContinentIndex, m_StageInfo.StageDifficulty ) )
                continue;

            skillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo( MonoSingleton<EventManager>.Instance.ServerEventManager.SortedSeverEvent[i] );
            if ( skillInfo == null )
                continue;

            AddBuffs( skillInfo );
        }

		// Guild gold and exp skills are added only at level 1 or above and only when the lookup
		// returns a nonzero skill ID.
		uint goldIncreaseGuildSkillLevel = MonoSingleton<GuildManager>.Instance.GetGuildSkillLevel(Constants.GuildSkillType.GoldIncrease);

		if (goldIncreaseGuildSkillLevel > 0)
		{
			int goldIncreaseGuildSkillID = MonoSingleton<GuildManager>.Instance.GetGuildSkillID(Constants.GuildSkillType.GoldIncrease, goldIncreaseGuildSkillLevel);

			if (goldIncreaseGuildSkillID != 0)
			{
				SkillInfo goldIncreaseGuildSkillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(goldIncreaseGuildSkillID, true);

				AddBuffs(goldIncreaseGuildSkillInfo);
			}
		}

		uint expIncreaseGuildSkillLevel = MonoSingleton<GuildManager>.Instance.GetGuildSkillLevel(Constants.GuildSkillType.ExpIncrease);

		if (expIncreaseGuildSkillLevel > 0)
		{
			int expIncreaseGuildSkillID = MonoSingleton<GuildManager>.Instance.GetGuildSkillID(Constants.GuildSkillType.ExpIncrease, expIncreaseGuildSkillLevel);

			if (expIncreaseGuildSkillID != 0)
			{
				SkillInfo expIncreaseGuildSkillInfo = MonoSingleton<SkillManager>.Instance.GetSkillInfo(expIncreaseGuildSkillID, true);

				AddBuffs(expIncreaseGuildSkillInfo);
			}
		}

        // Registers ChangeBuffGrid as the fill callback for as many rows as were collected.
        // ResetPosition then scrolls back to the start.
        m_svBuffList.Init( m_listBuffGridInfo.Count, ChangeBuffGrid );
        m_svBuffList.ResetPosition();
    }

    void ChangeBuffGrid(UIListItem item, int index)
    {
        // The scroll view may ask for more rows than there are entries, and those indices are
        // skipped.
        if ( index >= m_listBuffGridInfo.Count )
            return;

        BuffGrid grid = item.Target.GetComponent<BuffGrid>();
        grid.SetInfo( m_listBuffGridInfo[index].Atlas, m_listBuffGridInfo[index].Sprite );
    }

	private bool AddBuffs(SkillInfo skill_info)
    {
        // Only the grow-support buff types (equipment, gold, minimon and exp, plus their server
        // and guild variants) produce an icon. Any other skill type returns false and adds
        // nothing.
        if (skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Equipment ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Gold ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Minimon ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Exp ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Equipment_Server ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Gold_Server ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Minimon_Server ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Exp_Server ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Gold_Guild ||
            skill_info.SkillType == Constants.SkillType.GrowSupportBuff_Exp_Guild)
        {
            // The icon comes from the first extra factor set, so these skill types must carry at
            // least one entry in SkillFactorExtraSets. Without a factor set or icon entry nothing
            // is added.
            SkillFactorSetInfo skill_factor_set_info = MonoSingleton<SkillManager>.Instance.GetSkillFactorSetInfo(skill_info.SkillFactorExtraSets[0].ID);
            if (skill_factor_set_info == null)
                return false;

            BuffIconInfo buff_icon_info = MonoSingleton<UIManager>.Instance.GetBuffIconInfo(skill_factor_set_info.BuffIconID);
            if (buff_icon_info == null)
                return false;

            BuffGridInfo buffGridInfo = new BuffGridInfo();
            buffGridInfo.Atlas = buff_icon_info.BuffIconAtlas;
            buffGridInfo.Sprite = buff_icon_info.BuffIcon;

            m_listBuffGridInfo.Add(buffGridInfo);

            return true;
        }

        return false;
    }

    void SetRewardInfo( S_REWARD stageReward, CharacterCardWindow characterCardWindow, ItemCardWindow itemCardWindow )
    {
		// A fresh front-facing parameter set with level display on and the close button off,
		// filled below according to the reward type.
		CardParam param = new CardParam();
		param.IsXbutton = false;
		param.IsFront = true;
		param.IsXbutton = false;
		param.IsShowLevel1 = true;
		param.IsFloatingUI = false;

		// Resets the shared card manager state before each card load.
		MonoSingleton<CardWindowManager>.Instance.ResetParam();
		
		// Both faces are closed first so that a card reused by FlipCard never shows the previous
		// reward's face alongside the new one.
		characterCardWindow.Close();
		itemCardWindow.Close();

        switch( stageReward.Type )
        {
			case WelviVik.ERewardType.ERT_CHARACTER:

				param.ActorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo( stageReward.Id );
				param.ItemInfo = null;
				param.Amount = 0;

				characterCardWindow.Open();
				characterCardWindow.LoadCard( param );
				break;

			case WelviVik.ERewardType.ERT_ITEM:
			case WelviVik.ERewardType.ERT_HOUSING_ITEM:

				param.ActorInfo = null;
				param.ItemInfo = MonoSingleton<ItemManager>.Instance.GetItemInfo( stageReward.Id );
				param.Amount = 0;

				itemCardWindow.Open();
				itemCardWindow.LoadCard( param );
				break;

			// For gold the reward Id holds the amount, which is loaded as a money card.
			case WelviVik.ERewardType.ERT_GOLD:

				param.ActorInfo = null;
				param.ItemInfo = null;
				param.MoneyType = WelviVik.ERewardType.ERT_GOLD;
				param.Amount = stageReward.Id;

				itemCardWindow.Open();
				itemCardWindow.LoadMoneyCard( param );
				break;

            // Any other reward type leaves both faces closed, so the card shows nothing on its
            // front.
            default:
                break;
        }
    }

    void LoadCharacter( ActorInfo actorInfo, Vector3 scale)
    {
        // Champion-type actors are enlarged by 1.4. Example: a card scale of (1,1,1) becomes
        // (1.4,1.4,1.4).
        float champZoomRate = 1.4f;

        if( actorInfo.ActorMainType == Constants.ActorMainType.Champ )
            scale *= champZoomRate;

        // An existing model is reused when it already shows the same actor ID. Otherwise it is
        // destroyed and a new one is spawned at the champion anchor.
        if ( m_Champ == null || ( m_Champ.ActorInfo.ID != actorInfo.ID ) )
        {
            ClearChamp();

            m_Champ = MonoSingleton<ActorManager>.Instance.LoadCharacter( m_CharPosition, actorInfo, scale );
            // Each newly loaded model gets the hook that shows the speech balloon when its rest
            // sound starts.
            m_Champ.OnRestSoundPlayStart = OnRestSoundPlayStart;
        }
    }

    void OnEnable()
    {
        if ( m_Champ != null )
        {
            // When the window is re-enabled with a model already loaded, the rest event is sent
            // after a 0.3-second delay through a coroutine on the actor.
            m_Champ.StartCoroutine( m_Champ.SendFSMEvent( FSMEventID.EVENT_REST, 0.3f ) );
        }
    }

    void OnRestSoundPlayStart( Actor actor )
    {
        if ( m_SpeechBalloon == null )
            return;

        // Shows the actor's balloon text for 1.5 seconds, placed at the actor's offset and
        // following its transform.
        m_SpeechBalloon.Show( actor.ActorInfo.SpeechBalloon, 1.5f, actor.SpeechBalloonOffset, actor.Transform );
    }

    void SetRewardUI( CharacterInfoWrapper characterObject )
    {
        bool isLevelUp = false;
        uint levelUpExp = 0;

        // Compares the stored character with its post-stage data. If the level rose, gained exp is
        // the rest of the old level plus the exp into the new level. Example: Lv 5 with 80 exp,
        // 100 needed, ending at Lv 6 with 30 gives 20 + 30 = 50. Otherwise it is the plain
        // difference: 30 to 70 gives 40.
        if ( MonoSingleton<ActorManager>.Instance.TeamManager.GetCharacterEquipPosition( characterObject.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber ) == TMConstants.EquipPosition.CHAMP_SLOT )
        {
            CharacterInfoWrapper curCharacterInfo = MonoSingleton<ActorManager>.Instance.GetMyChamp( characterObject.Serial );

            if ( ( uint )curCharacterInfo.Lv < ( uint )characterObject.Lv )
            {
                isLevelUp = true;

                levelUpExp = MonoSingleton<StatManager>.Instance.GetLevelUpExp( ( uint )curCharacterInfo.Lv, Constants.ExpType.Champ ) - ( uint )curCharacterInfo.Exp;
                levelUpExp += ( uint )characterObject.Exp;
            }
            else
                levelUpExp = ( uint )characterObject.Exp - ( uint )curCharacterInfo.Exp;

            m_ChampRewardUI.SetInfo(
                characterObject,
                levelUpExp,
                ( uint )curCharacterInfo.Exp,
                ( uint )characterObject.Exp,
                MonoSingleton<StatManager>.Instance.GetLevelUpExp( (uint)characterObject.Lv, Constants.ExpType.Champ ),
                isLevelUp );
        }
        else
        {
            // Characters outside the champion slot are placed by equip position. Positions outside
            // 0 to 2 are ignored.
            int characterCardIndex = MonoSingleton<ActorManager>.Instance.TeamManager.GetCharacterEquipPosition2Int( characterObject.Serial, MonoSingleton<AccountManager>.Instance.DelegateTeamNumber );

            if ( characterCardIndex < 0 || characterCardIndex >= 3 )
                return;

            // The minimon is looked up by the character's Id, whereas the champion branch looks it
            // up by Serial.
            CharacterInfoWrapper curCharacterInfo = MonoSingleton<ActorManager>.Instance.GetMyMinimon( ( uint )characterObject.Id );

            if ( ( uint )curCharacterInfo.Lv < ( uint )characterObject.Lv )
            {
                isLevelUp = true;

                levelUpExp = MonoSingleton<StatManager>.Instance.GetLevelUpExp( ( uint )curCharacterInfo.Lv, Constants.ExpType.Minimon ) - ( uint )curCharacterInfo.Exp;
                levelUpExp += ( uint )characterObject.Exp;
            }
            else
                levelUpExp = ( uint )characterObject.Exp - ( uint )curCharacterInfo.Exp;

            // The bar's maximum is the level-up requirement at the new level.
            m_MinimonRewardUI[characterCardIndex].Open();
            m_MinimonRewardUI[characterCardIndex].SetInfo(
                characterObject,
                levelUpExp,
                ( uint )curCharacterInfo.Exp,
                ( uint )characterObject.Exp,
                MonoSingleton<StatManager>.Instance.GetLevelUpExp( (uint)characterObject.Lv, Constants.ExpType.Minimon ),
                isLevelUp );
        }
    }

    void SetRewardUI( ulong serial, CharacterRewardUI characterRewardUI, uint gainExp, uint bonusExp, bool champ )
    {
        // A zero serial means the slot is empty, so its panel is closed.
        if ( serial == 0 )
        {
            characterRewardUI.Close();
            return;
        }

        CharacterInfoWrapper characterObject = null;

        // The champion and minimons are looked up in different collections. If the serial is not
        // found, the panel is hidden.
        if ( champ )
            characterObject = MonoSingleton<ActorManager>.Instance.GetMyChamp( serial );
        else
            characterObject = MonoSingleton<ActorManager>.Instance.GetMyMinimon( serial );

        if ( characterObject == null )
        {
            characterRewardUI.Close();
            return;
        }

        characterRewardUI.Open();
        characterRewardUI.SetInfo( characterObject, gainExp, bonusExp, champ );
    }

    void SetStarCount(uint count)
    {
        // Maps the grade to a star count. 3 or more lights all three stars, 2 lights two, and 1 or
        // 0 lights one.
        if ( count > 2 )
        {
            m_sprStar1.gameObject.SetActive(true);
            m_sprStar2.gameObject.SetActive(true);
            m_sprStar3.gameObject.SetActive(true);
        }
        else if ( count > 1 )
        {
            m_sprStar1.gameObject.SetActive(true);
            m_sprStar2.gameObject.SetActive(true);
            m_sprStar3.gameObject.SetActive(false);
        }
        else
        {
            m_sprStar1.gameObject.SetActive(true);
            m_sprStar2.gameObject.SetActive(false);
            m_sprStar3.gameObject.SetActive(false);
        }
    }

    public void OnClickReturnToHouse()
    {
        MonoSingleton<GameManager>.Instance.ChangeLobbyScene( Constants.SceneChangeReason.None, true );
    }

    public void OnClickReturn()
    {
        MonoSingleton<GameManager>.Instance.ChangeLobbyScene( Constants.SceneChangeReason.None, false );
    }

    public void OnClickReplay()
    {
        MonoSingleton<StageManager>.Instance.RequestReplayStage();
    }

    public void OnClickPrevStage()
    {
        MonoSingleton<StageManager>.Instance.RequestStartPrevStage();
    }

    public void OnClickNextStage()
    {
        MonoSingleton<StageManager>.Instance.RequestStartNextStage();
    }

    public void OnClickReSelect()
    {
        // Reselecting needs at least 10 crystals. It swaps the appear panel for the two-card
        // reselect panel and hides every button and the prompt until ReSelectProcess restores
        // them.
        if ( MonoSingleton<AccountManager>.Instance.Crystal >= 10 )
        {
            m_AppearRoot.SetActive( false );
            m_ReselectRoot.SetActive( true );

            m_btnReselect.gameObject.SetActive( false );
            m_lblText.gameObject.SetActive( false );
            m_btnReturn.gameObject.SetActive( false );
            m_btnLobby.gameObject.SetActive( false );
            m_btnRetry.gameObject.SetActive( false );
            m_btnPrevStage.gameObject.SetActive( false );
            m_btnNextStage.gameObject.SetActive( false );
        }
        else
        {
            // Without enough crystals only a message popup from the string table opens, and the
            // panels are left as they were.
            MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                MonoSingleton<UIManager>.Instance.GetUIString( 60176, Constants.Language.Count ),
                PopupWindow.PopupType.OK, null, null, null, null, "symbol_system" );
        }
    }

    public void OnClickCard1()
    {
        // Card buttons pass a 0-based slot index into SelectProcess. The reward shown depends on
        // FlipCard, not on this index.
        StartCoroutine( SelectProcess( 0 ) );
    }

    public void OnClickCard2()
    {
        StartCoroutine( SelectProcess( 1 ) );
    }

    public void OnClickCard3()
    {
        StartCoroutine( SelectProcess( 2 ) );
    }

    void RewardTitlePopupEnd()
    {
        // Named in the title popup as the handler for both its buttons, so closing the popup
        // either way ends the wait in SelectProcess.
        m_IsRewardTitlePopupEnd = true;
    }

    public void OnClickReSelectCard1()
    {
        StartCoroutine( ReSelectProcess( 0 ) );
    }

    public void OnClickReSelectCard2()
    {
        StartCoroutine( ReSelectProcess( 1 ) );
    }

    IEnumerator SelectProcess( int selectedIndex )
    {
        // Ignores clicks while a pick is already running.
        if ( m_IsSelectProcessing )
            yield break;

        m_IsSelectProcessing = true;

        // Turns on the block overlay to stop clicks until the sequence ends.
        m_BlockObject.SetActive( true );

        // The short waits let the flip animation start before the front is swapped in, then give
        // the picked card a moment before the others turn over.
        m_CardObjects[selectedIndex].transform.FindChild("Root").animation.Play( "FlipSelect" );

        yield return new WaitForSeconds( 0.05f );

        // The picked card always gets m_arrReward[0], whichever slot was clicked.
        FlipCard( selectedIndex, 0 );

        yield return new WaitForSeconds( 0.4f );

		List<int> listIndex = new List<int>();

		for(int i=0; i < 3; i++)
		{
			if(i != selectedIndex)
			{
				// The unpicked cards' roots play the plain flip, and their indices are collected
				// for the shuffled reveal below.
				m_CardObjects[i].animation.Play("FlipNormal");
				listIndex.Add(i);
			}
		}

		yield return new WaitForSeconds(0.05f);

        // 남은 두 개의 카드중 랜덤으로 순번 뒤집기
		Util.Shuffle(listIndex);

        // Position i in the shuffled list gets reward i + 1, so the two remaining cards show
        // rewards 2 and 3 in random order.
        for(int i=0; i < listIndex.Count; i++)
        {
            FlipCard(listIndex[i], i + 1);
        }

		// Only the picked card's open face, character or item, gets the frame highlight.
		CharacterCardWindow charCardwindow = m_CardObjects[selectedIndex].transform.GetComponentInChildren<CharacterCardWindow>();
		if(null != charCardwindow)
			charCardwindow.SetFrameEffectActive(true);
		ItemCardWindow itemCardwindow = m_CardObjects[selectedIndex].transform.GetComponentInChildren<ItemCardWindow>();
		if(null != itemCardwindow)
			itemCardwindow.SetFrameEffectActive(true);

        // Opens the earned-title popup once. If the title ID is not in the table, the wait is
        // cleared so that the loop below does not block.
        if ( !m_IsRewardTitlePopupEnd )
        {
            TitleInfo titleInfo = MonoSingleton<TitleManager>.Instance.GetTitleInfo( m_RewardTitleID );
            if ( titleInfo != null )
            {
                MonoSingleton<UIManager>.Instance.PopupWindow.Open(
                    string.Format( MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_EARN_TITLE, Constants.Language.Count ), MonoSingleton<UIManager>.Instance.GetUIString( titleInfo.Name, Constants.Language.Count ) ),
                    PopupWindow.PopupType.OK, this.gameObject, "RewardTitlePopupEnd", "RewardTitlePopupEnd", null, "symbol_system" );
            }
            else
            {
                m_IsRewardTitlePopupEnd = true;
            }
        }

        // Polls each frame until RewardTitlePopupEnd runs. The block overlay stays active the
        // whole time.
        while ( !m_IsRewardTitlePopupEnd )
            yield return null;

        m_BlockObject.SetActive( false );
        m_btnReturn.gameObject.SetActive( true );
        m_btnLobby.gameObject.SetActive( true );

        // Goblin stages do not offer a reselect. Every other stage shows the reselect button and
        // the pick-more prompt.
        if ( m_StageInfo.StageType != Constants.StageType.Goblin )
        {
            m_btnReselect.gameObject.SetActive( true );
            m_lblText.gameObject.SetActive( true );
            m_lblText.text = MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_Reward_SelectMoreCard, Constants.Language.Count );
        }
        else
        {
            m_btnReselect.gameObject.SetActive( false );
            m_lblText.gameObject.SetActive( false );
        }

        // Retry, previous and next buttons appear only when the stage manager reports that the
        // target exists.
        if ( MonoSingleton<StageManager>.Instance.HasRetryStage() )
            m_btnRetry.gameObject.SetActive( true );

        if ( MonoSingleton<StageManager>.Instance.HasPrevStage() )
            m_btnPrevStage.gameObject.SetActive( true );

        if ( MonoSingleton<StageManager>.Instance.HasNextStage() )
            m_btnNextStage.gameObject.SetActive( true );

        // Fires only after the buttons are shown. It runs on every completed pick, including any
        // later one.
        if ( OnCompleteSelectProcess != null )
            OnCompleteSelectProcess();

        // Clears the guard last, so clicks during the popup wait are ignored.
        m_IsSelectProcessing = false;
    }

    IEnumerator ReSelectProcess( int selectedIndex )
    {
        if ( m_IsReSelectProcessing )
            yield break;

        m_IsReSelectProcessing = true;

        // The reselect request is sent to the server before the flip animation, so the request
        // goes out even though the cards are revealed from rewards already stored.
        MonoSingleton<NetworkManager>.Instance.RequestReselectStageReward( m_StageID );

        m_BlockObject.SetActive( true );

        m_ReselectCardObjects[selectedIndex].transform.FindChild("Root").animation.Play( "FlipSelect" );

        yield return new WaitForSeconds( 0.05f );

        // The picked reselect card shows m_arrReward[1].
        FlipCard( selectedIndex, 1, true );

        yield return new WaitForSeconds( 0.4f );

        List<int> listIndex = new List<int>();

        for (int i=0; i < 2; i++ )
        {
            if (i != selectedIndex)
            {
                m_ReselectCardObjects[i].animation.Play("FlipNormal");
                listIndex.Add(i);
            }
        }

        yield return new WaitForSeconds( 0.05f );

        // With two reselect cards there is exactly one unpicked index, and it gets m_arrReward[2].
        FlipCard( listIndex[0], 2, true );

        // Lifts the block overlay and shows the exit buttons with the same retry, previous and
        // next checks as SelectProcess. The reselect button stays hidden, so only one reselect is
        // offered.
        m_BlockObject.SetActive( false );
        m_btnReturn.gameObject.SetActive( true );
        m_btnLobby.gameObject.SetActive( true );

        if ( MonoSingleton<StageManager>.Instance.HasRetryStage() )
            m_btnRetry.gameObject.SetActive( true );

        if ( MonoSingleton<StageManager>.Instance.HasPrevStage() )
            m_btnPrevStage.gameObject.SetActive( true );

        if ( MonoSingleton<StageManager>.Instance.HasNextStage() )
            m_btnNextStage.gameObject.SetActive( true );

        m_IsReSelectProcessing = false;
    }

    void FlipCard( int index, int rewardIndex, bool reselect = false )
    {
        // Reveals a card by hiding its back and loading the chosen reward onto the matching
        // panel's faces. The reselect flag selects the two-card arrays.
        if ( reselect )
        {
            m_ReselectBackCardObjects[index].SetActive( false );
            SetRewardInfo( m_arrReward[rewardIndex], m_ReselectCharacterCardWindows[index], m_ReselectItemCardWindows[index] );
            // Both faces are reset to unit scale after loading, so the visible face always ends at
            // full size whatever the flip animation left.
            m_ReselectCharacterCardWindows[index].transform.localScale = Vector3.one;
            m_ReselectItemCardWindows[index].transform.localScale = Vector3.one;
        }
        else
        {
            m_BackCardObjects[index].SetActive( false );
            SetRewardInfo( m_arrReward[rewardIndex], m_AppearCharacterCardWindows[index], m_AppearItemCardWindows[index] );
            m_AppearCharacterCardWindows[index].transform.localScale = Vector3.one;
            m_AppearItemCardWindows[index].transform.localScale = Vector3.one;
        }
    }
}
