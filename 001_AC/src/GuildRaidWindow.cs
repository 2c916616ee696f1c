/*
 * Runs the guild raid lobby: the guild's rank and score, the player's score and remaining tries, a
 * reward tier bar with a chest icon, the day's boss model, a rolling notice and three ranking
 * tabs. Open switches the stage window to default mode and asks NetworkManager for raid info and
 * top ranks. Refresh then reads everything from StageManager, either at once from Open or later
 * through SetGuildRankList. Update keeps the notice rolling, the three tab arrays are indexed by
 * TabType, and Close hides the reward popup, destroys the boss model and returns the stage window
 * to stage select.
 */
using UnityEngine;
using AC;
using System.Collections.Generic;
using System;

public class GuildRaidWindow : BaseWindow {

	public enum TabType
	{
		GuildMember = 0 ,
		TodayRank ,
		YesterdayRank ,
		Count ,
	}
	/// <summary>
	/// Number of rolling notices; the third, the time left until reset, is picked only when that
	/// time could be computed.
	/// </summary>
	const int m_NoticeCount = 3;

	UILabel m_lblGuildRank;
	UILabel m_lblGuildScore;
	UILabel m_lblMyScore;
	UILabel m_lblTryCount;
	UILabel m_lblJoinCount;

	UILabel m_lblRewardGrade;
	UILabel m_lblRewardProgress;
	UISprite m_spRewardChest;
	UISlider m_slRewardProgress;

	UILabel m_lblNotice;
	Animation m_NoticeAnimation;

	Actor m_Boss;
	UnityEngine.Transform m_tranBossPosition;

	GuildRaidWindow.TabType m_TabType;
	/// <summary>
	/// These three arrays share the TabType order, so index 0 is members, 1 today's ranks and 2
	/// yesterday's ranks; Init must fill each index in that order.
	/// </summary>
	UnityEngine.GameObject[] m_goSelect = new UnityEngine.GameObject[ (int)GuildRaidWindow.TabType.Count ];
	CustomScrollView[] m_scvTab = new CustomScrollView[ (int)GuildRaidWindow.TabType.Count ];
	UnityEngine.GameObject[] m_goScrollbar = new UnityEngine.GameObject[ (int)GuildRaidWindow.TabType.Count ];

	UnityEngine.GameObject m_goRewardLock;

	GuildRaidRewardInfoPopup m_GuildRaidRewardInfoPopup;
	public GuildRaidRewardInfoPopup GuildRaidRewardInfoPopup { get { return m_GuildRaidRewardInfoPopup; } }

	protected override void Init()
	{
		base.Init();

		UnityEngine.Transform tran = base.transform;

		m_lblGuildRank = tran.Find("Root/LabelGuildRank").GetComponent<UILabel>();
		m_lblGuildScore = tran.Find("Root/LabelGuildScore").GetComponent<UILabel>();
		m_lblMyScore = tran.Find("Root/LabelMyScore").GetComponent<UILabel>();

		m_lblTryCount = tran.Find("Root/LabelChallenge").GetComponent<UILabel>();
		m_lblJoinCount = tran.Find("Root/LabelTotal").GetComponent<UILabel>();

		m_lblRewardGrade = tran.Find("Root2/RewardProgressBar/LabelRewardClass").GetComponent<UILabel>();
		m_lblRewardProgress = tran.Find("Root2/RewardProgressBar/LabelProgress").GetComponent<UILabel>();
		m_spRewardChest = tran.Find("Root2/RewardProgressBar/RewardRank").GetComponent<UISprite>();
		m_slRewardProgress = tran.Find("Root2/RewardProgressBar").GetComponent<UISlider>();

		m_goSelect[0] = tran.Find("Root2/ButtonGuildMemberRank/Sellcet").gameObject;
		m_goSelect[1] = tran.Find("Root2/ButtonGuildRaidRank/Sellect").gameObject;
		m_goSelect[2] = tran.Find("Root2/ButtonGuildRaidPassRank/Sellect").gameObject;

		m_goRewardLock = tran.Find("Root2/RewardProgressBar/RewardRankLock").gameObject;

		m_lblNotice = tran.Find("Root2/Scroll View/LabelNotice").GetComponent<UILabel>();
		m_NoticeAnimation = tran.Find("Root2/Scroll View").animation; 

		m_tranBossPosition = tran.Find("ActorBossPosition");

		m_scvTab[0] = tran.Find("Root2/ScrollViewGuildMemberRank").GetComponent<CustomScrollView>();
		m_scvTab[1] = tran.Find("Root2/ScrollViewGuildRaidRank").GetComponent<CustomScrollView>();
		m_scvTab[2] = tran.Find("Root2/ScrollViewGuildRaidPassRank").GetComponent<CustomScrollView>();

		m_goScrollbar[0] = tran.Find("Root2/ScrollBarGuildMemberRank").gameObject;
		m_goScrollbar[1] = tran.Find("Root2/ScrollBarGuildRaidRank").gameObject;
		m_goScrollbar[2] = tran.Find("Root2/ScrollBarGuildRaidPassRank").gameObject;

		m_GuildRaidRewardInfoPopup = tran.Find("GuildRaidRewadPopup").GetComponent<GuildRaidRewardInfoPopup>();
	}

	/// <summary>
	/// When both network calls return false, the window is refreshed from the data StageManager
	/// already holds. When either returns true, the labels are cleared instead and are filled once
	/// Refresh runs later.
	/// </summary>
	public void Open(bool forceRequestGuildRaidInfo = false )
	{
		base.Open();

		MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.DEFAULT , true  );

		bool clearInfo = true;

		if( MonoSingleton<NetworkManager>.Instance.RequestGuildRaidInfo( forceRequestGuildRaidInfo ) == false )
		{
			if( MonoSingleton<NetworkManager>.Instance.RequestGuildRaidTopRank() == false )
			{
				Refresh();
				clearInfo = false;
			}
		}

		if( clearInfo )
		{
			ClearInfo();	
		}
	}

	void Update()
	{
		NoticeProcess();
	}

	/// <summary>
	/// Each time the scroll animation stops, one notice is picked at random and written to the
	/// label, and the animation is played again.
	/// </summary>
	void NoticeProcess()
	{
		if( m_NoticeAnimation == null || m_lblNotice == null )
		{
			return;
		}

		if( m_NoticeAnimation.isPlaying == false )
		{
			int selectIndex = 0;
			string strRestTime = string.Empty;

			if( MonoSingleton<StageManager>.Instance.GuildRaidInfo != null )
			{
				// The reset point is the next midnight of server time: at 21:30 it is 00:00 the
				// next day, leaving 2 hours 30 minutes for the notice.
				DateTime serverTime = MonoSingleton<TimeManager>.Instance.GetKSTServerTime();

				DateTime resetTimePoint = serverTime;
				resetTimePoint = resetTimePoint.AddDays(1);
				// Rebuilding from year, month and day drops the time of day.
				resetTimePoint = new DateTime( resetTimePoint.Year, resetTimePoint.Month, resetTimePoint.Day );

				long ticksRest = resetTimePoint.Ticks - serverTime.Ticks;

				if( ticksRest > 0L )
				{
					System.TimeSpan ts = new System.TimeSpan( ticksRest );
					strRestTime =  string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_RollingNotice_1 , Constants.Language.Count),
					                             ts.Hours, ts.Minutes );

					// Random.Range on ints excludes the upper bound, so this picks 0, 1 or 2,
					// while the other branches pick only 0 or 1 and never the rest-time notice.
					selectIndex = UnityEngine.Random.Range( 0 , GuildRaidWindow.m_NoticeCount );	
				}
				else
				{
					selectIndex = UnityEngine.Random.Range( 0 , GuildRaidWindow.m_NoticeCount - 1 );	
				}
			}
			else
			{
				selectIndex = UnityEngine.Random.Range( 0 , GuildRaidWindow.m_NoticeCount - 1 );
			}

			m_lblNotice.text = string.Empty;

			switch( selectIndex )
			{
			case 0:
				{
					m_lblNotice.text = MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_RollingNotice_2, Constants.Language.Count ) ;
				}
				break;

			case 1:
				{
					m_lblNotice.text = MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_RollingNotice_3 , Constants.Language.Count ) ;
				}
				break;

			case 2:
				{
					m_lblNotice.text = strRestTime;
				}
				break;

			default:
				{
					m_lblNotice.text = string.Empty ;
				}
				break;
			}

			m_NoticeAnimation.Play ();

			if( m_lblNotice != null )
			{
				m_lblNotice.enabled = true;
			}
		}
	}

	/// <summary>
	/// Shows the scroll view, scroll bar and highlight for the given tab and hides those of the
	/// other two.
	/// </summary>
	void SetActiveTab( GuildRaidWindow.TabType tabType )
	{
		for( int i = 0 ; i < (int)GuildRaidWindow.TabType.Count ; i++ )
		{
			if ( i == (int)tabType )
			{
				m_scvTab[i].gameObject.SetActive(true);
				m_goScrollbar[i].SetActive(true);
				m_goSelect[i].SetActive(true);
			}
			else
			{
				m_scvTab[i].gameObject.SetActive(false);
				m_goScrollbar[i].SetActive(false);
				m_goSelect[i].SetActive(false);
			}
		}
	}

	public void OnClickGuildRaidMemberTab()
	{
		m_TabType = GuildRaidWindow.TabType.GuildMember;
		SetActiveTab( m_TabType );
	}

	public void OnClickTodayRank()
	{
		m_TabType = GuildRaidWindow.TabType.TodayRank;
		SetActiveTab( m_TabType );
	}

	public void OnClickYesterdayRank()
	{
		m_TabType = GuildRaidWindow.TabType.YesterdayRank;
		SetActiveTab( m_TabType );
	}

	/// <summary>
	/// A non-empty list rebuilds the tab with its count and row filler, and the member tab also
	/// restores its scroll position. An empty list skips the rebuild and falls through to RemoveAll
	/// on that tab.
	/// </summary>
	void InitScrollView( GuildRaidWindow.TabType tabType )
	{
		switch( tabType )
		{
		case GuildRaidWindow.TabType.GuildMember:
			
			if( MonoSingleton<StageManager>.Instance.ListGuildRaidMemberRank.Count > 0 )
			{
				m_scvTab[(int)tabType].Init( MonoSingleton<StageManager>.Instance.ListGuildRaidMemberRank.Count, ChangeGuildRaidMemberGrid );
				
				m_scvTab[(int)tabType].UpdateCurrentPosition();
				return;
			}

			break;

		case GuildRaidWindow.TabType.TodayRank:

			if( MonoSingleton<StageManager>.Instance.TodayGuildRankerList.Count > 0 )
			{
				m_scvTab[(int)tabType].Init( MonoSingleton<StageManager>.Instance.TodayGuildRankerList.Count, ChangeTodayRaidRankerGuildGrid );
				return;
			}

			break;

		case GuildRaidWindow.TabType.YesterdayRank:
			
			if( MonoSingleton<StageManager>.Instance.YesterdayGuildRankerList.Count > 0 )
			{
				m_scvTab[(int)tabType].Init( MonoSingleton<StageManager>.Instance.YesterdayGuildRankerList.Count, ChangeYesterdayRaidRankerGuildGrid );

				return;
			}

			break;
		}

		m_scvTab[(int)tabType].RemoveAll();
	}

	public void ChangeTodayRaidRankerGuildGrid ( UIListItem item, int index )
	{
		ChangeRaidRankerGuildGrid( item, index,  MonoSingleton<StageManager>.Instance.TodayGuildRankerList );
	}

	public void ChangeYesterdayRaidRankerGuildGrid ( UIListItem item, int index )
	{
		ChangeRaidRankerGuildGrid( item, index, MonoSingleton<StageManager>.Instance.YesterdayGuildRankerList );
	}

	/// <summary>
	/// Shared row filler for both rank tabs. Indices beyond the list are ignored, and a row is
	/// marked as the player's own when its guild Guid equals the player's guild Guid; the third
	/// argument is always true here.
	/// </summary>
	public void ChangeRaidRankerGuildGrid( UIListItem item, int index, List<S_GUILD_RANK> listGuild )
	{
		if( index >= listGuild.Count )
		{
			return ;
		}

		S_GUILD_RANK guildRank = listGuild[ index ];

		GuildRankGrid gridGuildRank = item.Target.GetComponent<GuildRankGrid>();

		gridGuildRank.SetInfo( 
		                      guildRank,
		                        MonoSingleton<GuildManager>.Instance.GuildGuid == guildRank.Guid ? true : false,  
		                      true );

	}


	public void ChangeGuildRaidMemberGrid ( UIListItem item, int index )
	{
		if( index >= MonoSingleton<StageManager>.Instance.ListGuildRaidMemberRank.Count )
		{
			return ;
		}

		S_GUILD_MEMBER guildMember = MonoSingleton<StageManager>.Instance.ListGuildRaidMemberRank[ index ];

		GuildRaidMemberGrid gridGuildMember = item.Target.GetComponent<GuildRaidMemberGrid>();
		
		// A member row is marked as the player's own when its nickname compares equal to the
		// account nickname.
		gridGuildMember.SetInfo( guildMember , string.Compare( guildMember.Nick, MonoSingleton<AccountManager>.Instance.Nickname ) == 0 ? true : false );

	}

	/// <summary>
	/// The IsOpen check makes a second Close do nothing, so the popup, boss and stage mode are
	/// handled once per open.
	/// </summary>
	public override void Close()
	{
		if( this.IsOpen() == false )
		{
			return ;
		}

		base.Close ();

		if( m_GuildRaidRewardInfoPopup != null  && m_GuildRaidRewardInfoPopup.IsOpen() == true )
		{
			m_GuildRaidRewardInfoPopup.Close();
		}

		ClearBoss();

		MonoSingleton<UIManager>.Instance.StageWindow.ChangeMode(StageWindow.Mode.STAGE_SELECT, false );
	}

	/// <summary>
	/// Blanks every text label and empties the slider; the chest icon, lock, tabs and boss are left
	/// as they were.
	/// </summary>
	void ClearInfo()
	{
		m_lblGuildRank.text = string.Empty;
		m_lblGuildScore.text = string.Empty;
		m_lblMyScore.text = string.Empty;
		m_lblTryCount.text = string.Empty;
		m_lblJoinCount.text = string.Empty;
		m_lblRewardGrade.text = string.Empty;
		m_lblRewardProgress.text = string.Empty;
		m_slRewardProgress.value = 0.0f;
	}

	/// <summary>
	/// Rebuilds every label from StageManager data for the current account. Stage info comes from
	/// the raid's day of week, so with no raid info the rank, tries, tier bar and boss are skipped,
	/// and the tier defaults below are shown.
	/// </summary>
	public void Refresh()
	{
		uint point = MonoSingleton<StageManager>.Instance.GetGuildRaidPointByUserGuid( (uint)MonoSingleton<AccountManager>.Instance.Guid ); 

		m_lblMyScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_MyScore , Constants.Language.Count), 
		                                  point );

		int joinCount = MonoSingleton<StageManager>.Instance.GetGuildRaidJoinCount();

		// Shows the join count against the number of entries in the member ranking list.
		m_lblJoinCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_JoinCount , Constants.Language.Count),
		                                    joinCount, MonoSingleton<StageManager>.Instance.ListGuildRaidMemberRank.Count );
		

		uint guildTotalPoint = MonoSingleton<StageManager>.Instance.GetMyGuildRaidTotalPoint();

		m_lblGuildScore.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_GuildScore , Constants.Language.Count), 
		                                     guildTotalPoint );



		GuildRaidStageInfo guildRaidStageInfo = null; 

		if( MonoSingleton<StageManager>.Instance.GuildRaidInfo != null )
		{
			guildRaidStageInfo = MonoSingleton<StageManager>.Instance.GetGuildRaidStageInfoByDayOfWeek( MonoSingleton<StageManager>.Instance.GuildRaidInfo.DayOfWeek );

			int guildRank = MonoSingleton<StageManager>.Instance.GuildRaidInfo.GuildRank;

			// A rank of zero or below is shown as no rank.
			if( guildRank <= 0 )
			{
				m_lblGuildRank.text = MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_Rank_Absence , Constants.Language.Count ); 
			}
			else
			{
				m_lblGuildRank.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_GuildRank , Constants.Language.Count ), 
				                                    guildRank ); 
			}
		}

		string chestIcon = "chest_d";
		int gradeIndex = 0;
		string progressText = "0%";
		float progress = 0.0f;
		bool rewardLocked = false;

		if( guildRaidStageInfo != null )
		{
			uint tryCount = MonoSingleton<StageManager>.Instance.GetGuildRaidTryCountByUserGuid( (uint)MonoSingleton<AccountManager>.Instance.Guid );

			// Remaining tries are clamped at zero: 3 allowed and 5 used gives -2, shown as 0.
			int remainTryCount = guildRaidStageInfo.TryCount - (int)tryCount;

			if( remainTryCount < 0 )
			{
				remainTryCount = 0;
			}

			m_lblTryCount.text = string.Format(MonoSingleton<UIManager>.Instance.GetUIString( StringTableId.UI_GuildRaid_RemainTryCount , Constants.Language.Count) ,
			                                   remainTryCount ); 

			// Tiers are tested from S down, so the highest threshold reached wins. Progress is the
			// share of the way from that tier's threshold to the next one: with B at 1000, A at
			// 3000 and 1500 points, (1500 - 1000) / (3000 - 1000) = 0.25, shown as 25%. At S
			// progress stays 0, and below D the lock is shown with the D chest.
			if( guildRaidStageInfo.Reward_S <= guildTotalPoint )
			{
				chestIcon = "chest_s";
				gradeIndex = (int)RaidReward.RewardGrade.RewardClassS;
			}
			else if( guildRaidStageInfo.Reward_A <= guildTotalPoint )
			{
				chestIcon = "chest_a";
				gradeIndex = (int)RaidReward.RewardGrade.RewardClassA;
				progress = (float)( (long)guildTotalPoint - guildRaidStageInfo.Reward_A ) / (float)( guildRaidStageInfo.Reward_S - guildRaidStageInfo.Reward_A );
			}
			else if( guildRaidStageInfo.Reward_B <= guildTotalPoint )
			{
				chestIcon = "chest_b";
				gradeIndex = (int)RaidReward.RewardGrade.RewardClassB;
				progress = (float)( (long)guildTotalPoint - guildRaidStageInfo.Reward_B ) / (float)( guildRaidStageInfo.Reward_A - guildRaidStageInfo.Reward_B );
			}
			else if( guildRaidStageInfo.Reward_C <= guildTotalPoint )
			{
				chestIcon = "chest_c";
				gradeIndex = (int)RaidReward.RewardGrade.RewardClassC;
				progress = (float)( (long)guildTotalPoint - guildRaidStageInfo.Reward_C ) / (float)( guildRaidStageInfo.Reward_B - guildRaidStageInfo.Reward_C );
			}
			else if( guildRaidStageInfo.Reward_D <= guildTotalPoint )
			{
				chestIcon = "chest_d";
				gradeIndex = (int)RaidReward.RewardGrade.RewardClassD;
				progress = (float)( (long)guildTotalPoint - guildRaidStageInfo.Reward_D ) / (float)( guildRaidStageInfo.Reward_C - guildRaidStageInfo.Reward_D );
			}
			else
			{
				rewardLocked  = true ;
			}

			// The percentage is truncated, not rounded: 0.257 gives 25%.
			progressText =  ((int)(progress *100)).ToString() + "%"; 

			ActorInfo bossInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo( guildRaidStageInfo.BossID );

			if( bossInfo != null )
			{
				// The boss model is reloaded only when none exists or the day's boss differs, so
				// repeated refreshes reuse it.
				if( m_Boss == null || m_Boss.ActorInfo.ID != bossInfo.ID )
				{
					ClearBoss();
					m_Boss = MonoSingleton<ActorManager>.Instance.LoadCharacter( m_tranBossPosition, bossInfo, bossInfo.UIScale );
				}
			}
		}

		m_goRewardLock.SetActive( rewardLocked );
		m_lblRewardGrade.text = MonoSingleton<UIManager>.Instance.GetRewardGradeString( gradeIndex );
		m_lblRewardProgress.text = progressText;
		m_slRewardProgress.value = progress;
		m_spRewardChest.spriteName = chestIcon;

		// The tab chosen last stays visible; m_TabType starts as the member tab.
		SetActiveTab( m_TabType );

		// All three tabs are rebuilt on each refresh, not just the visible one.
		InitScrollView( GuildRaidWindow.TabType.GuildMember );
		InitScrollView( GuildRaidWindow.TabType.TodayRank );
		InitScrollView( GuildRaidWindow.TabType.YesterdayRank );
	}

	/// <summary>
	/// The boss model is destroyed with the window so it is not left in the scene.
	/// </summary>
	void OnDestroy()
	{
		ClearBoss();
	}

	/// <summary>
	/// Destroys the spawned boss and clears the field so Refresh will load a new one.
	/// </summary>
	void ClearBoss()
	{
		if( m_Boss != null )
		{
			GameObject.Destroy( m_Boss.gameObject );
			m_Boss = null;
		}
	}

	/// <summary>
	/// Refresh reads both rank lists from StageManager.
	/// </summary>
	public void SetGuildRankList(List<S_GUILD_RANK> listTodayRank, List<S_GUILD_RANK> listYesterdayRank )
	{
		Refresh();
	}

	/// <summary>
	/// The reward claim is only requested here; this call does not change the window.
	/// </summary>
	public void OnClickReward()
	{
		MonoSingleton<NetworkManager>.Instance.RequestGuildRaidReward();
	}

	public void OnClickRewardInfo()
	{
		if( m_GuildRaidRewardInfoPopup != null )
		{
			m_GuildRaidRewardInfoPopup.Open();
		}
	}
}
