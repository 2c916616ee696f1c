using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Travel window: the continent map with its stage list, and the content windows it hosts (arena,
/// world boss, day-of-week stage, infinity tower, guild raid, abyss). The sub-windows are its
/// children, found by name. The server replies for those contents come here from StageManager
/// and the network listener, and are handed on to the window that shows them.
/// </summary>
public class StageWindow : BaseWindow
{
	/// <summary>
	/// DEFAULT shows the map alone, STAGE_SELECT the map with the stage list of the selected
	/// continent.
	/// </summary>
	public enum Mode
	{
		DEFAULT,
		STAGE_SELECT,
	}

	GameObject m_goRoot = null;
	ContinentWindow m_ContinentWindow = null;
	StageListWindow m_StageListWindow = null;
	StageDetailWindow m_StageDetailWindow = null;
	StageInfoWindow m_StageInfoWindow = null;
	ArenaWindow m_ArenaWindow = null;
	WorldBossWindow m_WorldBossWindow = null;
	WeekStageWindow m_WeekStageWindow = null;
	InfinityWarWindow m_InfinityWarWindow = null;
	GuildRaidWindow m_GuildRaidWindow = null;
	GuildRaidReadyWindow m_GuildRaidReadyWindow = null;
	GuildInfoWindow m_GuildInfoWindow = null;
	AbyssWindow m_AbyssWindow = null;

	Mode m_Mode = Mode.DEFAULT;

	public ContinentWindow ContinentWindow { get { return m_ContinentWindow; } }
	public StageInfoWindow StageInfoWindow { get { return m_StageInfoWindow; } }
	public InfinityWarWindow InfinityWarWindow { get { return m_InfinityWarWindow; } }
	public GuildRaidReadyWindow GuildRaidReadyWindow { get { return m_GuildRaidReadyWindow; } }
	public GuildInfoWindow GuildInfoWindow { get { return m_GuildInfoWindow; } }
	public AbyssWindow AbyssWindow { get { return m_AbyssWindow; } }

	protected override void Init()
	{
		base.Init();

		Transform tr = transform;
		m_goRoot = tr.Find("Root").gameObject;
		m_ContinentWindow = tr.Find("ContinentWindow").GetComponent<ContinentWindow>();
		m_StageListWindow = tr.Find("StageListWindow").GetComponent<StageListWindow>();
		m_StageInfoWindow = tr.Find("StageInfoWindow").GetComponent<StageInfoWindow>();
		m_StageDetailWindow = tr.Find("StageInfoWindow/StageDetailWindow").GetComponent<StageDetailWindow>();
		m_ArenaWindow = tr.Find("ArenaWindow").GetComponent<ArenaWindow>();
		m_WorldBossWindow = tr.Find("WorldBossWindow").GetComponent<WorldBossWindow>();
		m_WeekStageWindow = tr.Find("WeekStageWindow").GetComponent<WeekStageWindow>();
		m_InfinityWarWindow = tr.Find("InfinityWarWindow").GetComponent<InfinityWarWindow>();
		m_GuildRaidWindow = tr.Find("GuildRaidWindow").GetComponent<GuildRaidWindow>();
		m_GuildRaidReadyWindow = tr.Find("GuildRaidReadyWindow").GetComponent<GuildRaidReadyWindow>();
		m_GuildInfoWindow = tr.Find("GuildInfoWindow").GetComponent<GuildInfoWindow>();
		m_AbyssWindow = tr.Find("AbyssWindow").GetComponent<AbyssWindow>();
	}

	/// <summary>
	/// Opens on the map. The story progress and pages, and the stage records until they are answered,
	/// are asked for; the replies (or, within the request cooldown, the held data) refresh the window.
	/// </summary>
	public override void Open()
	{
		base.Open();

		ChangeMode(Mode.DEFAULT);
		MonoSingleton<NetworkManager>.Instance.RequestStoryModeLastStage();
		MonoSingleton<NetworkManager>.Instance.RequestStoryModePageList();
		if (!MonoSingleton<StageManager>.Instance.IsResponseStageBookInfo())
			MonoSingleton<StageManager>.Instance.RequestStageBookInfo();
	}

	/// <summary>
	/// Opens on the content of the given stage: its content window for arena, tower, world boss,
	/// guild raid and day-of-week stages, otherwise the stage list of its continent and difficulty.
	/// </summary>
	public void Open(BaseStageInfo baseStageInfo)
	{
		Open();
		if (baseStageInfo == null)
			return;

		switch (baseStageInfo.StageType)
		{
			case Constants.StageType.Arena: m_ArenaWindow.Open(true); break;
			case Constants.StageType.InfinityWar: m_InfinityWarWindow.Open(true); break;
			case Constants.StageType.WorldBoss: m_WorldBossWindow.Open(true); break;
			case Constants.StageType.GuildRaid: m_GuildRaidWindow.Open(true); break;
			case Constants.StageType.Week: m_WeekStageWindow.Open(true); break;
			default:
				{
					StageInfo stageInfo = baseStageInfo as StageInfo;
					if (stageInfo != null)
					{
						MonoSingleton<StageManager>.Instance.Difficulty = stageInfo.StageDifficulty;
						ChangeContinent((Constants.ContinentType)stageInfo.ContinentIndex);
					}
					ChangeMode(Mode.STAGE_SELECT);
				}
				break;
		}
	}

	/// <summary>
	/// Content windows close first, since their Close switches the mode back here.
	/// </summary>
	public override void Close()
	{
		if (!m_Init)
			Init();

		m_ArenaWindow.Close();
		m_WorldBossWindow.Close();
		m_WeekStageWindow.Close();
		m_InfinityWarWindow.Close();
		m_GuildRaidWindow.Close();
		m_AbyssWindow.Close();
		m_GuildRaidReadyWindow.Close();
		m_GuildInfoWindow.Close();
		m_StageInfoWindow.Close();
		m_StageListWindow.Close();
		m_ContinentWindow.Close();

		base.Close();
	}

	/// <summary>
	/// is_on is set while a content window covers the map: the map, its buttons and the stage list
	/// are hidden then. Back on the map, the continent map is rebuilt (its figure goes with it when
	/// closed) and the stage list shows in STAGE_SELECT.
	/// </summary>
	public void ChangeMode(Mode mode, bool is_on = false)
	{
		if (!m_Init)
			Init();

		m_Mode = mode;
		m_goRoot.SetActive(!is_on);

		if (is_on)
		{
			m_StageInfoWindow.Close();
			m_StageListWindow.Close();
			m_ContinentWindow.Close();
			return;
		}

		if (!m_ContinentWindow.IsOpen())
		{
			m_ContinentWindow.Open();
			m_ContinentWindow.RefreshWindow();
		}

		if (m_Mode == Mode.STAGE_SELECT)
		{
			m_StageListWindow.Open(false);
		}
		else
		{
			m_StageInfoWindow.Close();
			m_StageListWindow.Close();
		}
	}

	/// <summary>
	/// Selects a continent and moves the map to it; the stage list redraws itself where needed.
	/// </summary>
	public void ChangeContinent(Constants.ContinentType type)
	{
		if (!m_Init)
			Init();

		MonoSingleton<StageManager>.Instance.SelectedContinent = type;
		m_ContinentWindow.SetMoveScreen(type);
		m_ContinentWindow.SetContinentSelect();
	}

	/// <summary>
	/// Redraws what shows the stage data: the map's levels and locks, the stage list and a story
	/// stage's entry count. Nothing happens while the window is closed.
	/// </summary>
	public void RefreshWindow(bool bResetPos = true)
	{
		if (!IsOpen())
			return;

		if (m_ContinentWindow.IsOpen())
		{
			m_ContinentWindow.SetStageLevel();
			m_ContinentWindow.SetContinent();
		}

		if (m_StageListWindow.IsOpen())
		{
			m_StageListWindow.RefreshWindow(bResetPos);
		}

		if (m_StageInfoWindow.IsOpen())
		{
			m_StageInfoWindow.RefreshEntryCount();
		}
	}

	public void OpenStageInfoWindow(StageInfo stageInfo)
	{
		if (stageInfo == null)
			return;

		m_StageInfoWindow.Open();
		m_StageInfoWindow.SetInfo(stageInfo);
		m_StageDetailWindow.Open();
	}

	/// <summary>
	/// The star reward of the stage list: claimed when the current tier is complete, otherwise
	/// shown.
	/// </summary>
	public void OpenRewardWindow()
	{
		AchievementManager achievementManager = MonoSingleton<AchievementManager>.Instance;
		AC.P_ACCOUNT_LOGIN_ACK.Types.S_ACHIEVEMENT achievement = achievementManager.GetAchievement(Constants.AchievementCompleteType.ClearStarCount, Constants.AchievementType.StageStars);
		AchievementInfo info = (achievement != null) ? achievementManager.GetAchievementInfo(achievement.Id) : achievementManager.InitialStageStarAchievementInfo;
		if (info == null)
			return;

		if (achievement != null && achievementManager.IsReceivableAchievement(info))
		{
			MonoSingleton<NetworkManager>.Instance.RequestAchievementReward((uint)MonoSingleton<AccountManager>.Instance.Guid, achievement.Id);
			return;
		}

		RewardWindow rewardWindow = MonoSingleton<UIManager>.Instance.RewardWindow;
		rewardWindow.ClearRewards();
		rewardWindow.AddReward(info.Reward1Type, info.Reward1Value);
		rewardWindow.AddReward(info.Reward2Type, info.Reward2Value);
		rewardWindow.Open();
	}

	public void RefreshStarInfoSelectedGrid(uint iAchievementID)
	{
		if (m_StageListWindow.IsOpen())
			m_StageListWindow.SetStarInfo();
	}

	public void RefreshStageSelectedGrid(uint iAchievementID)
	{
		if (m_StageListWindow.IsOpen())
			m_StageListWindow.ChangeStageList(iAchievementID);
	}

	public void ResponseArenaInfo(int point, uint totalUser, int myRank, uint win, uint lose, uint straightWin)
	{
		m_ArenaWindow.SetInfo(point, totalUser, myRank, win, lose, straightWin);
	}

	public void ResponseArenaRankerList(List<WelviVik.S_RANKER> listRanker)
	{
		m_ArenaWindow.SetRankerList(listRanker);
	}

	public void ResponseArenaShopBuy()
	{
		m_ArenaWindow.RefreshMedalShopInfo();
	}

	public void ResponseWorldBossInfo(ulong point, uint totalUser, int myRank, uint tryCount, uint bossHP, uint bossMaxHP, uint bossID, uint bossLevel, bool canPlay, int description)
	{
		m_WorldBossWindow.SetInfo(point, totalUser, myRank, tryCount, bossHP, bossMaxHP, bossID, bossLevel, canPlay, description);
	}

	public void ResponseWorldBossRankerList(List<WelviVik.S_RANKER> listRanker)
	{
		m_WorldBossWindow.SetRankerList(listRanker);
	}

	public void ResponseWeekStageInfo()
	{
		m_WeekStageWindow.SetInfo();
	}

	public void ResponseTowerInfo(uint clearInfinityWarStageID)
	{
		m_InfinityWarWindow.SetTowerInfo(clearInfinityWarStageID);
	}

	public void ResponseGuildRaidRankList(List<AC.S_GUILD_RANK> listTodayRank, List<AC.S_GUILD_RANK> listYesterdayRank)
	{
		m_GuildRaidWindow.SetGuildRankList(listTodayRank, listYesterdayRank);
	}

	public void ResponseStoryModeInfo()
	{
		RefreshWindow(false);
	}

	/// <summary>
	/// A character unlocked by story pages is shown on its card.
	/// </summary>
	public void ResponseGetCharacter(int characterID)
	{
		ActorInfo actorInfo = MonoSingleton<ActorManager>.Instance.GetActorInfo(characterID);
		if (actorInfo == null)
			return;

		MonoSingleton<CardWindowManager>.Instance.LoadCard(new CardParam(actorInfo));
	}

	/// <summary>
	/// Content buttons of the map; a content still locked by the account level shows when it
	/// opens.
	/// </summary>
	bool IsContentOpen(Constants.AccountReward content)
	{
		if (MonoSingleton<UIManager>.Instance.AccountRewardManager.IsPossible(content))
			return true;

		MonoSingleton<UIManager>.Instance.ShowPopNotOpen(content);
		return false;
	}

	public void OnClickArena()
	{
		if (IsContentOpen(Constants.AccountReward.Arena))
			m_ArenaWindow.Open(true);
	}

	public void OnClickWorldBoss()
	{
		if (IsContentOpen(Constants.AccountReward.WorldBoss))
			m_WorldBossWindow.Open(true);
	}

	public void OnClickWeekStage()
	{
		if (IsContentOpen(Constants.AccountReward.Week))
			m_WeekStageWindow.Open(true);
	}

	public void OnClickInfinityWar()
	{
		if (IsContentOpen(Constants.AccountReward.HeroTower))
			m_InfinityWarWindow.Open(true);
	}

	public void OnClickAbyss()
	{
		if (IsContentOpen(Constants.AccountReward.AbyssCrack))
			m_AbyssWindow.Open();
	}

	public void OnClickGuildRaid()
	{
		m_GuildRaidWindow.Open(true);
	}

	public void OnClickGuildRaidReady()
	{
		m_GuildRaidReadyWindow.Open();
	}

	public void OnClickStageList()
	{
		ChangeMode(Mode.STAGE_SELECT);
	}
}
